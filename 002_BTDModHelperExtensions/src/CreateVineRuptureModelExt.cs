/*
 * Builds a VineRuptureModel from an effect, an interval, two projectile models, an emission and
 * four sounds. The implicit operator in Args passes the effect, interval, both projectiles and the
 * sounds to the constructor. It then overrides intervalFrames and emission only when they were
 * given, and runs OnCreate last. Create() converts default Args and Create(Args) the caller's, so
 * every call yields a new model.
 */
using Il2CppAssets.Scripts.Models.Audio;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;

namespace BTD_Mod_Helper.Extensions;

public static class CreateVineRuptureModelExt
{
    /// <summary>
    /// Creates a VineRuptureModel (Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.VineRuptureModel) from the args provided.
    /// </summary>
    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.VineRuptureModel
        Create()
    {
        return new Args();
    }

    /// <summary>
    /// Creates a VineRuptureModel (Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.VineRuptureModel) from the args provided.
    /// </summary>
    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.VineRuptureModel
        Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.VineRuptureModel>
    {
        public Il2CppAssets.Scripts.Models.Effects.EffectModel effectModel { get; set; } = null!;

        public float interval { get; set; } = 0f;

        /// <summary>
        /// Applied only when non-zero, so 0 cannot be forced. With the default, the model keeps
        /// whatever intervalFrames its constructor set.
        /// </summary>
        public int intervalFrames { get; set; } = 0;

        public Il2CppAssets.Scripts.Models.Towers.Projectiles.ProjectileModel projectileModel { get; set; } =
            null!;

        public Il2CppAssets.Scripts.Models.Towers.Projectiles.ProjectileModel projectileModelHardThorns
        {
            get;
            set;
        } = null!;

        public Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions.SingleEmissionModel emission { get; set; } =
            null!;

        /// <summary>
        /// The four sounds are passed in order sound1 to sound4 and are null unless set.
        /// </summary>
        public Il2CppAssets.Scripts.Models.Audio.SoundModel sound1 { get; set; } = null!;

        public Il2CppAssets.Scripts.Models.Audio.SoundModel sound2 { get; set; } = null!;

        public Il2CppAssets.Scripts.Models.Audio.SoundModel sound3 { get; set; } = null!;

        public Il2CppAssets.Scripts.Models.Audio.SoundModel sound4 { get; set; } = null!;

        public static implicit operator Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.VineRuptureModel(
            Args args)
        {
            var model = new Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.VineRuptureModel(
                args.name, args.effectModel, args.interval, args.projectileModel, args.projectileModelHardThorns,
                args.sound1, args.sound2, args.sound3, args.sound4);

            // Example: interval 1.5 with intervalFrames 0 leaves the constructor's frame count,
            // while intervalFrames 90 replaces it with 90 whatever interval says.
            if (args.intervalFrames != 0) model.intervalFrames = args.intervalFrames;

            // Not a constructor parameter; a null emission is skipped rather than written.
            if (args.emission != null!) model.emission = args.emission;

            args.OnCreate(model);

            return model;
        }
    }
};
