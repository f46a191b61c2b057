/*
 * Builds a TranceBloonModel from Args: name and eight settings go straight to the constructor,
 * then mutator and collisionPass are copied onto the model only when set, and the OnCreate hook
 * receives the result last.
 */
#pragma warning disable

using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTranceBloonModelExt
{
    public static TranceBloonModel Create() => new Args();

    public static TranceBloonModel Create(Args args) => args;

    public class Args : ModelArgs<TranceBloonModel>
    {
        public static implicit operator TranceBloonModel(Args args)
        {
            var model = new TranceBloonModel(
                args.name,
                args.speedMultiplier,
                args.duration,
                args.orbitRadius,
                args.radiusBloonSizeMultiplier,
                args.cooldown,
                args.fakeDamage,
                args.moabOrbitSpeed,
                args.maxDotDamage)
            {
            };
            // A null mutator or a zero collisionPass leaves the constructor's value in place; for
            // example collisionPass = 2 is written, while collisionPass = 0 is skipped.
            if (args.mutator != null) model.mutator = args.mutator;
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }

        public float speedMultiplier { get; set; } = 0;
        public float moabOrbitSpeed { get; set; } = 0;
        public float duration { get; set; } = 0;
        public float orbitRadius { get; set; } = 0;
        public float radiusBloonSizeMultiplier { get; set; } = 0;
        public float cooldown { get; set; } = 0;
        public DamageModel? fakeDamage { get; set; } = null;
        /// <summary>
        /// maxDotDamage is an int while the other numeric settings are floats; it goes to the
        /// constructor unchecked, so a zero is passed through as is.
        /// </summary>
        public int maxDotDamage { get; set; } = 0;
        public OrbitBloonProjectileMutator? mutator { get; set; } = null;
        public int collisionPass { get; set; } = 0;
    }
}
