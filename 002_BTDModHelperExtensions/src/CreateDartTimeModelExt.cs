/*
 * Builds a DartTimeModel by passing bloonSpeed, towerAttackSpeed and duration to the constructor.
 * It then attaches the bloon behavior and the two time-slow mutators when they are given, and runs
 * the shared OnCreate hook. Both Create overloads reach this through the implicit conversion of
 * Args.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppAssets.Scripts.Models.Powers;
using Il2CppAssets.Scripts.Models.Powers.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateDartTimeModelExt
{
    public static DartTimeModel Create() => new Args();
    public static DartTimeModel Create(Args args) => args;

    public class Args : ModelArgs<DartTimeModel>
    {
        public float bloonSpeed { get; set; } = 0f;
        public float towerAttackSpeed { get; set; } = 0f;
        public float duration { get; set; } = 0f;
        public DartTimeBloonBehaviorModel? dartTimeBloonBehaviorModel { get; set; } = null;
        public DartTimeModel.BloonTimeSlowMutatorClass? bloonTimeSlowMutator { get; set; } = null;
        public DartTimeModel.TowerTimeSlowMutatorClass? towerTimeSlowMutator { get; set; } = null;

        public static implicit operator DartTimeModel(Args args)
        {
            var model = new DartTimeModel(args.name, args.bloonSpeed, args.towerAttackSpeed, args.duration);
            // Each of these three references is checked on its own. Setting only
            // towerTimeSlowMutator replaces just that one and leaves the bloon behavior and bloon
            // mutator as the constructor made them.
            if (args.dartTimeBloonBehaviorModel is not null) model.dartTimeBloonBehaviorModel = args.dartTimeBloonBehaviorModel;
            if (args.bloonTimeSlowMutator is not null) model.bloonTimeSlowMutator = args.bloonTimeSlowMutator;
            if (args.towerTimeSlowMutator is not null) model.towerTimeSlowMutator = args.towerTimeSlowMutator;

            args.OnCreate(model);
            return model;
        }
    }
}
