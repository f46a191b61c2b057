/*
 * Builds a BlastapopoulosRushBehaviorModel from an Args bag. The implicit conversion hands every
 * property straight to the constructor and then calls OnCreate, with no field writes after
 * construction. Create() uses the defaults: zero health and multipliers, and null action arrays.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBlastapopoulosRushBehaviorModelExt
{
    public class Args : ModelArgs<BlastapopoulosRushBehaviorModel>
    {
        public int baseHealth { get; set; } = 0;
        public float healthMultiplier { get; set; } = 0;
        public float speedMultiplier { get; set; } = 0;
        public string[] onKillActions { get; set; } = null;
        public string[] onMilestoneActions { get; set; } = null;
        public string[] onLivesLostActions { get; set; } = null;

        public static implicit operator BlastapopoulosRushBehaviorModel(Args args)
        {
            // The ! on the three action arrays only quiets nullable warnings, and nothing here
            // checks them for null.
            BlastapopoulosRushBehaviorModel model = new BlastapopoulosRushBehaviorModel(args.name, args.baseHealth, args.healthMultiplier, args.speedMultiplier, args.onKillActions!, args.onMilestoneActions!, args.onLivesLostActions!);
            args.OnCreate(model);
            return model;
        }
    }
    
    public static BlastapopoulosRushBehaviorModel Create() => new Args();
    public static BlastapopoulosRushBehaviorModel Create(Args args) => args;
}
