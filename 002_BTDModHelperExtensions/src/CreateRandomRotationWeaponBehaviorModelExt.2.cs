/*
 * Builds a RandomRotationWeaponBehaviorModel from an Args object whose only input is the inherited
 * name. Both Create overloads return the result of the implicit conversion below.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateRandomRotationWeaponBehaviorModelExt
{
    public static RandomRotationWeaponBehaviorModel Create() => new Args();
    public static RandomRotationWeaponBehaviorModel Create(Args args) => args;
    public class Args : ModelArgs<RandomRotationWeaponBehaviorModel>
    {
        public static implicit operator RandomRotationWeaponBehaviorModel(Args args)
        {
            // OnCreate is called only after construction, so it receives the finished instance.
            var instance = new RandomRotationWeaponBehaviorModel(args.name);
            args.OnCreate(instance);
            return instance;
        }
    }
}
