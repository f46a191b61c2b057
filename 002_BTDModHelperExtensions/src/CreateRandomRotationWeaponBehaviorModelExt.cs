/*
 * Builds a RandomRotationWeaponBehaviorModel from an Args object that carries only a name. Both
 * Create overloads return through the implicit conversion, which constructs the model and then
 * passes it to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRandomRotationWeaponBehaviorModelExt
{
    public static RandomRotationWeaponBehaviorModel Create()
    {
        return new Args();
    }

    public static RandomRotationWeaponBehaviorModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<RandomRotationWeaponBehaviorModel>
    {
        public static implicit operator RandomRotationWeaponBehaviorModel(Args args)
        {
            var result = new RandomRotationWeaponBehaviorModel(args.name);

            args.OnCreate(result);
            return result;
        }
    }
}
