/*
 * Builds a UseAttackRotationModel, whose constructor takes only a name. Both Create overloads
 * convert an Args implicitly into a new model.
 */
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Creates UseAttackRotationModels.
/// Args class is CreateUseAttackRotationModelExt.Args.
/// </summary>
public static class CreateUseAttackRotationModelExt
{
    public static UseAttackRotationModel Create() => new Args();

    public static UseAttackRotationModel Create(Args args) => args;

    public class Args : ModelArgs<UseAttackRotationModel>
    {
        public static implicit operator UseAttackRotationModel(Args args)
        {
            // A null name is passed straight into the constructor here.
            var model = new UseAttackRotationModel(
                args.name);
            args.OnCreate(model);
            return model;
        }
    }
}
