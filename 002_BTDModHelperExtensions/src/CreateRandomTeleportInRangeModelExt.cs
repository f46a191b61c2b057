/*
 * Builds a RandomTeleportInRangeModel. The distances, the selection and terrain flags, the ideal
 * track distance, a sound and two effects all go through the constructor. targetRadiusSquared is
 * applied afterwards, and only when it is non-zero. OnCreate is called last, so it sees the final
 * radius value.
 */
using Il2CppAssets.Scripts.Models.Audio;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRandomTeleportInRangeModelExt
{
    public static RandomTeleportInRangeModel Create()
    {
        return new Args();
    }

    public static RandomTeleportInRangeModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<RandomTeleportInRangeModel>
    {
        public float minDistance { get; set; } = 0;
        public float maxDistance { get; set; } = 0;
        public float targetRadiusSquared { get; set; } = 0;
        public bool isSelectable { get; set; } = false;
        public float pointDistance { get; set; } = 0;
        public bool ignoreTerrain { get; set; } = false;
        public float idealDistanceWithinTrack { get; set; } = 0;
        public SoundModel teleportSound { get; set; } = null;
        public EffectModel disappearEffectModel { get; set; } = null;
        public EffectModel reappearEffectModel { get; set; } = null;

        public static implicit operator RandomTeleportInRangeModel(Args args)
        {
            var result = new RandomTeleportInRangeModel(args.name, args.minDistance, args.maxDistance,
                args.isSelectable,
                args.pointDistance, args.ignoreTerrain, args.idealDistanceWithinTrack, args.teleportSound,
                args.disappearEffectModel, args.reappearEffectModel);
            // A zero value is treated as unset and leaves the constructor's own radius in place,
            // so a radius of exactly 0 cannot be forced through Args. Any other value, for example
            // 25, overwrites it.
            if (args.targetRadiusSquared != 0) result.targetRadiusSquared = args.targetRadiusSquared;

            args.OnCreate(result);
            return result;
        }
    }
}
