/*
 * Builds a CreateDistanceProjectileOnExhaustFractionModel, the builder with the most inputs here:
 * a projectile and emission pair, two fractions, three per-interval amounts and three flags. Every
 * value except collisionPass goes into one positional constructor call, whose order differs from
 * the order the properties are declared in. collisionPass is applied afterwards only when
 * non-zero, and then the shared hook runs on the finished model.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;


namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension class for the construction of CreateDistanceProjectileOnExhaustFractionModel.
/// </summary>
public static class CreateCreateDistanceProjectileOnExhaustFractionModelExt
{
    /// <summary>
    /// Creates a new CreateDistanceProjectileOnExhaustFractionModel instance.
    /// </summary>
    /// <returns>A new CreateDistanceProjectileOnExhaustFractionModel instance.</returns>
    public static CreateDistanceProjectileOnExhaustFractionModel
        Create() => new Args();

    /// <summary>
    /// Creates a new CreateDistanceProjectileOnExhaustFractionModel instance using the specified arguments.
    /// </summary>
    /// <param name="args">Arguments for the CreateDistanceProjectileOnExhaustFractionModel construction.</param>
    /// <returns>A new CreateDistanceProjectileOnExhaustFractionModel instance constructed using the given arguments.</returns>
    public static CreateDistanceProjectileOnExhaustFractionModel
        Create(Args args) => args;

    /// <summary>
    /// Arguments class for the construction of CreateDistanceProjectileOnExhaustFractionModel.
    /// </summary>
    public class Args : ModelArgs<CreateDistanceProjectileOnExhaustFractionModel>
    {
        /// <summary>
        /// Projectile and emission both default to null and are forwarded unchanged; this builder
        /// does no null check on either.
        /// </summary>
        public ProjectileModel projectile { get; set; } = null;
        public EmissionModel emission { get; set; } = null;
        public float fraction { get; set; } = 0f;
        /// <summary>
        /// durationfraction is passed fifth to the constructor, directly after fraction; both are
        /// floats, so swapping them would still compile.
        /// </summary>
        public float durationfraction { get; set; } = 0f;
        public bool canCreateInBetweenRounds { get; set; } = false;
        public bool collideOnSubProjectile { get; set; } = false;
        public bool passOnCollidedWith { get; set; } = false;
        /// <summary>
        /// The three per-interval values are declared after the flags but passed before them, as
        /// constructor arguments six to eight.
        /// </summary>
        public float distanceInterval { get; set; } = 0f;
        public float piercePerInterval { get; set; } = 0f;
        public float radiusPerInterval { get; set; } = 0f;
        public int collisionPass { get; set; } = 0;

        /// <summary>
        /// Conversion to CreateDistanceProjectileOnExhaustFractionModel.
        /// </summary>
        /// <param name="args">Arguments for construction.</param>
        public static implicit operator CreateDistanceProjectileOnExhaustFractionModel(Args args)
        {
            // The argument order is name, projectile, emission, fraction, durationfraction,
            // distanceInterval, piercePerInterval, radiusPerInterval, canCreateInBetweenRounds,
            // collideOnSubProjectile, passOnCollidedWith. Several neighbouring arguments share a
            // type, so a reordering mistake here would compile silently.
            CreateDistanceProjectileOnExhaustFractionModel createDistanceProjectileOnExhaustFractionModel =
                new CreateDistanceProjectileOnExhaustFractionModel(args.name, args.projectile, args.emission, args.fraction, args.durationfraction, args.distanceInterval, args.piercePerInterval, args.radiusPerInterval, args.canCreateInBetweenRounds, args.collideOnSubProjectile, args.passOnCollidedWith);

            // Zero means unset: collisionPass 3 replaces the model's value, while 0 leaves
            // whatever the constructor set.
            if (args.collisionPass != 0)
                createDistanceProjectileOnExhaustFractionModel.collisionPass = args.collisionPass;

            // Runs after the optional collisionPass, so the hook sees every value this builder
            // applies.
            args.OnCreate(createDistanceProjectileOnExhaustFractionModel);

            return createDistanceProjectileOnExhaustFractionModel;
        }
    }
}
