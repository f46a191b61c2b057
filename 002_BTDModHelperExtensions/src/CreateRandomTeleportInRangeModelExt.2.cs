/*
 * Builds a RandomTeleportInRangeModel from Args. Most settings go to the constructor, and
 * targetRadiusSquared is applied afterwards as an optional override. Both Create overloads run the
 * same implicit conversion.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateRandomTeleportInRangeModelExt
{
    public static RandomTeleportInRangeModel Create() => new Args();
    public static RandomTeleportInRangeModel Create(Args args) => args;
    public class Args : ModelArgs<RandomTeleportInRangeModel>
    {
        public float minDistance { get; set; } = 0;
        public float maxDistance { get; set; } = 0;
        public float targetRadiusSquared { get; set; } = 0;
        public bool isSelectable { get; set; } = false;
        public float pointDistance { get; set; } = 0;
        public bool ignoreTerrain { get; set; } = false;
        public float idealDistanceWithinTrack { get; set; } = 0;
        public Il2CppAssets.Scripts.Models.Audio.SoundModel teleportSound { get; set; } = null;
        public EffectModel disappearEffectModel { get; set; } = null;
        public EffectModel reappearEffectModel { get; set; } = null;
        public static implicit operator RandomTeleportInRangeModel(Args args)
        {
            // Constructor order differs from property order: isSelectable comes right after
            // maxDistance, and targetRadiusSquared is not passed here.
            var instance = new RandomTeleportInRangeModel(args.name, args.minDistance, args.maxDistance, args.isSelectable, args.pointDistance, args.ignoreTerrain, args.idealDistanceWithinTrack, args.teleportSound, args.disappearEffectModel, args.reappearEffectModel) { };
            // Zero counts as unset, so with the default 0 the instance keeps the value the
            // constructor chose. For example, 25 replaces that value, but 0 cannot.
            if (args.targetRadiusSquared != 0) instance.targetRadiusSquared = args.targetRadiusSquared;
            args.OnCreate(instance);
            return instance;
        }
    }
}
