/*
 * Builds a DartTimeBloonBehaviorModel from the name alone, calling the constructor and then the
 * shared OnCreate hook when either Create overload converts its Args.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateDartTimeBloonBehaviorModelExt
{
    public static DartTimeBloonBehaviorModel Create() => new Args();
    public static DartTimeBloonBehaviorModel Create(Args args) => args;

    public class Args : ModelArgs<DartTimeBloonBehaviorModel>
    {
        public static implicit operator DartTimeBloonBehaviorModel(Args args)
        {
            var model = new DartTimeBloonBehaviorModel(args.name);

            args.OnCreate(model);
            return model;
        }
    }
}
