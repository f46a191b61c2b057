/*
 * Builds a RushChallengeManagerModel from Args. This constructor takes no name, so name and
 * destroyOnDegradeModel are assigned after construction, each only when non-null, before OnCreate
 * receives the model.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppAssets.Scripts.Models.SimulationBehaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
namespace BTD_Mod_Helper.Extensions;
public static class CreateRushChallengeManagerModelExt
{
    public static RushChallengeManagerModel Create() => new Args();

    public static RushChallengeManagerModel Create(Args args) => args;

    public class Args : ModelArgs<RushChallengeManagerModel>
    {
        public string targetBloonName { get; set; } = "";
        public float badHealthMutliplier { get; set; } = 0;
        public float badSpeedMutliplier { get; set; } = 0;
        public float badScaleMutliplier { get; set; } = 0;
        public int numAllowedLeaks { get; set; } = 0;
        public int numRoundsBeforeSpawningTarget { get; set; } = 0;
        public DestroyOnDegradeModel destroyOnDegradeModel { get; set; } = null!;

        public static implicit operator RushChallengeManagerModel(Args args)
        {
            // The constructor order is speed, scale, health, which differs from the property order
            // of health, speed, scale. All three are floats, so reordering here would swap values
            // without a compile error.
            var model = new RushChallengeManagerModel(
                args.targetBloonName,
                args.badSpeedMutliplier,
                args.badScaleMutliplier,
                args.badHealthMutliplier,
                args.numAllowedLeaks,
                args.numRoundsBeforeSpawningTarget);
            if (args.destroyOnDegradeModel != null)
                model.destroyOnDegradeModel = args.destroyOnDegradeModel;
            if (args.name != null)
                model.name = args.name;
            args.OnCreate(model);
            return model;
        }
    }
}
