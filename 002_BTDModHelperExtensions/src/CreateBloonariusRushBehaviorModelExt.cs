/*
 * Builds a BloonariusRushBehaviorModel from an Args object through its implicit conversion, which
 * both Create overloads rely on. Every property goes to the constructor, with numbers defaulting
 * to 0 and collections to null. OnCreate then receives the finished model.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBloonariusRushBehaviorModelExt
{
    public static BloonariusRushBehaviorModel Create()
    {
        return new Args();
    }

    public static BloonariusRushBehaviorModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<BloonariusRushBehaviorModel>
    {
        /// <summary>
        /// The spawn lists are Il2CppSystem List instances rather than managed lists, so callers
        /// must build them with that collection type.
        /// </summary>
        public Il2CppSystem.Collections.Generic.List<string> strongSpawns { get; set; } = null;

        public int strongAmount { get; set; } = 0;

        public Il2CppSystem.Collections.Generic.List<string> weakSpawns { get; set; } = null;

        public int weakAmount { get; set; } = 0;

        public Il2CppSystem.Collections.Generic.List<string> bleedSpawns { get; set; } = null;

        public int bleedAmount { get; set; } = 0;

        public float bleedFrequency { get; set; } = 0;

        public int baseHealth { get; set; } = 0;

        public float healthMultiplier { get; set; } = 0;

        public float speedMultiplier { get; set; } = 0;

        public string[] onKillActions { get; set; } = null;

        public string[] onMilestoneActions { get; set; } = null;

        public string[] onLivesLostActions { get; set; } = null;

        public static implicit operator BloonariusRushBehaviorModel(Args args)
        {
            // Arguments are positional. The spawn lists and amounts come after the action arrays,
            // an order unlike the declaration order above.
            var model = new BloonariusRushBehaviorModel(args.name, args.baseHealth, args.healthMultiplier,
                args.speedMultiplier, args.onKillActions, args.onMilestoneActions, args.onLivesLostActions,
                args.strongSpawns, args.weakSpawns, args.bleedSpawns, args.strongAmount,
                args.weakAmount, args.bleedAmount, args.bleedFrequency);
            args.OnCreate(model);
            return model;
        }
    }
}
