/*
 * Builds a ChangeSpeedBasedOnCurrentHealthModel from two health points and a speed multiplier for
 * each. All four are passed with the inherited name to the game constructor, and then OnCreate
 * runs. Every conversion of an Args creates a new model.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateChangeSpeedBasedOnCurrentHealthModelExt
{
    public static Il2CppAssets.Scripts.Models.Bloons.Behaviors.ChangeSpeedBasedOnCurrentHealthModel Create()
    {
        return new Args();
    }

    public static Il2CppAssets.Scripts.Models.Bloons.Behaviors.ChangeSpeedBasedOnCurrentHealthModel Create(
        this Args args)
    {
        return args;
    }

    public class Args
        : ModelArgs<Il2CppAssets.Scripts.Models.Bloons.Behaviors.ChangeSpeedBasedOnCurrentHealthModel>
    {
        public static implicit operator Il2CppAssets.Scripts.Models.Bloons.Behaviors
            .ChangeSpeedBasedOnCurrentHealthModel(Args args)
        {
            // The constructor takes both health values before both multipliers, so
            // pointASpeedMultiplier is the fourth argument, not the third.
            var model = new Il2CppAssets.Scripts.Models.Bloons.Behaviors.ChangeSpeedBasedOnCurrentHealthModel(args.name,
                args.pointAHealth, args.pointBHealth, args.pointASpeedMultiplier, args.pointBSpeedMultiplier);
            args.OnCreate(model);
            return model;
        }

        public int pointAHealth { get; set; } = 0;

        public int pointBHealth { get; set; } = 0;

        public float pointASpeedMultiplier { get; set; } = 0;

        public float pointBSpeedMultiplier { get; set; } = 0;
    }
}
