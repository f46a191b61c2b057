/*
 * Builds a CreateEffectOnExpireModel from code. The Args conversion hands the asset reference,
 * lifespan, fullscreen mode, rotation and target-position flags and effect model to the
 * constructor in one call. It then sets collisionPass only when it is non-zero, and calls OnCreate
 * last so it sees the fully configured model.
 */
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateProjectilesCreateEffectOnExpireModelExt
{
    /// <summary>
    /// Creates a new CreateEffectOnExpireModel to be used through code
    /// </summary>
    public static CreateEffectOnExpireModel Create() => new Args();

    /// <summary>
    /// Creates a new CreateEffectOnExpireModel to be used through code
    /// </summary>
    /// <param name="args">The arguments for creating the model</param>
    /// <returns>Create</returns>
    public static CreateEffectOnExpireModel Create(Args args) => args;

    public class Args : ModelArgs<CreateEffectOnExpireModel>
    {
        /// <summary>
        /// The initializer runs once per Args instance, so each instance gets its own
        /// PrefabReference with an empty guidRef, and editing one instance's reference does not
        /// touch another's.
        /// </summary>
        public PrefabReference assetId { get; set; } = new()
        {
            guidRef = ""
        };

        public float lifespan { get; set; } = 0f;

        public Fullscreen fullscreen { get; set; } = (Fullscreen)0;

        public bool randomRotation { get; set; } = false;

        public EffectModel effectModel { get; set; } = null;

        public bool useTargetPosition { get; set; } = false;

        public int collisionPass { get; set; } = 0;

        public static implicit operator CreateEffectOnExpireModel(Args args)
        {
            var model = new CreateEffectOnExpireModel(args.name, args.assetId, args.lifespan, args.fullscreen, args.randomRotation, args.effectModel, args.useTargetPosition);
            // A collision pass of 0 is skipped, which leaves the constructor's value in place.
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }
    }
}
