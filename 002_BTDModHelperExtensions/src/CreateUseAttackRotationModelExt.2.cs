/*
 * Creates a UseAttackRotationModel, which needs only a name. Both Create overloads go through the
 * implicit conversion, and the parameterless one uses a fresh Args carrying the ModelArgs
 * defaults.
 */
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateUseAttackRotationModelExt
{
    public static UseAttackRotationModel Create() => new CreateUseAttackRotationModelExt.Args();
    public static UseAttackRotationModel Create(CreateUseAttackRotationModelExt.Args args) => args;
    public class Args : ModelArgs<UseAttackRotationModel>
    {
        public static implicit operator UseAttackRotationModel(Args args)
        {
            var result = new UseAttackRotationModel(
                args.name
                );
            args.OnCreate(result);
            return result;
        }
    }
}
