/*
 * Builds a VineRuptureModel from an effect, an interval, two projectile models and four sounds. It
 * then overrides intervalFrames and emission when they are given, and runs OnCreate. Every
 * reference property defaults to null, so Create() passes null for all of them.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Audio;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppAssets.Scripts.Models.Effects;

namespace BTD_Mod_Helper.Extensions;

#nullable disable
public static class CreateVineRuptureModelExt
{
    public static VineRuptureModel Create() => new CreateVineRuptureModelExt.Args();
    public static VineRuptureModel Create(CreateVineRuptureModelExt.Args args) => args;
    public class Args : ModelArgs<VineRuptureModel>
    {
        public static implicit operator VineRuptureModel(Args args)
        {
            // The projectiles go in as projectileModel and then projectileModelHardThorns,
            // followed by sounds one through four in order.
            var result = new VineRuptureModel(
                args.name,
                args.effectModel,
                args.interval,
                args.projectileModel,
                args.projectileModelHardThorns,
                args.sound1,
                args.sound2,
                args.sound3,
                args.sound4
                );
            // interval goes to the constructor, but intervalFrames is separate. It replaces the
            // result's intervalFrames only when non-zero: 30 is written, while 0 leaves the value
            // present after construction.
            if (args.intervalFrames != 0) 
                result.intervalFrames = args.intervalFrames;
            // The SingleEmissionModel is set only when the caller supplies one.
            if (args.emission != null) 
                result.emission = args.emission;
            args.OnCreate(result);
            return result;
        }

        public EffectModel effectModel { get; set; } = null;
        
        public float interval { get; set; } = 0;

        public int intervalFrames { get; set; } = 0;

        public ProjectileModel projectileModel { get; set; } = null;

        public ProjectileModel projectileModelHardThorns { get; set; } = null;

        public SingleEmissionModel emission { get; set; } = null;

        public SoundModel sound1 { get; set; } = null;

        public SoundModel sound2 { get; set; } = null;

        public SoundModel sound3 { get; set; } = null;

        public SoundModel sound4 { get; set; } = null;
    }
}
