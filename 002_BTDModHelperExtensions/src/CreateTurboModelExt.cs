/*
 * Builds a TurboModel from a multiplier, a projectile display, lifespan and damage and radius
 * bonuses. The implicit operator passes most Args values to the constructor, then applies two
 * optional overrides.
 */
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Creates TurboModels.
/// Args class is CreateTurboModelExt.Args.
/// </summary>
public static class CreateTurboModelExt
{
    public static TurboModel Create() => new Args();

    public static TurboModel Create(Args args) => args;

    public class Args : ModelArgs<TurboModel>
    {
        public float multiplier { get; set; } = 0;
        public AssetPathModel projectileDisplay { get; set; } = null!;
        public bool dontBlockActivation { get; set; } = false;
        public float lifespan { get; set; } = 0;
        public int lifespanFrames { get; set; } = 0;
        public int extraDamage { get; set; } = 0;
        public float projectileRadiusScaleBonus { get; set; } = 0;
        public bool dontRemoveMutatorOnDestroy { get; set; } = false;
        /// <summary>
        /// This is separate from lowercase lifespan: lifespan goes to the constructor, while
        /// Lifespan is only assigned after construction.
        /// </summary>
        public float Lifespan { get; set; } = 0;

        public static implicit operator TurboModel(Args args)
        {
            // The constructor order is not the property order: lifespan comes before multiplier,
            // and dontBlockActivation comes last.
            var model = new TurboModel(
                args.name, args.lifespan, args.multiplier, args.projectileDisplay, args.extraDamage,
                args.projectileRadiusScaleBonus, args.dontRemoveMutatorOnDestroy, args.dontBlockActivation);
            if (args.lifespanFrames != 0) model.lifespanFrames = args.lifespanFrames;
            // Zero means unset for both overrides. For example, lifespan 10 with Lifespan 0 leaves
            // the constructor's result, while Lifespan 5 assigns 5 after construction.
            if (args.Lifespan != 0) model.Lifespan = args.Lifespan;
            args.OnCreate(model);
            return model;
        }
    }
}
