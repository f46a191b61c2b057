/*
 * Builds a SilasApplyRimeModel projectile behavior from one large settings object, through an
 * implicit conversion that both Create overloads use. The settings include speed modifiers per
 * bloon class, rime and freeze parameters, bloon behaviors, a damage model, a grow block model,
 * and an explosion projectile and emission. Most of these go to the constructor. freezeLifespan,
 * the two mutators and the collision pass are applied afterwards only when set, and OnCreate then
 * receives the model.
 */
using Il2CppAssets.Scripts.Models.Bloons;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for <see cref="SilasApplyRimeModel"/>
/// </summary>
public static class CreateSilasApplyRimeModelExt
{
    /// <inheritdoc cref="CreateSilasApplyRimeModelExt.Args"/>
    public static SilasApplyRimeModel Create() => new Args();

    /// <inheritdoc cref="CreateSilasApplyRimeModelExt.Args"/>
    public static SilasApplyRimeModel Create(Args args) => args;

    /// <summary>
    /// Args for creating a <see cref="SilasApplyRimeModel"/>
    /// </summary>
    public class Args : ModelArgs<SilasApplyRimeModel>
    {
        /// <summary>
        /// speedModifier
        /// </summary>
        public float speedModifier { get; set; } = default;

        /// <summary>
        /// moabSpeedModifier
        /// </summary>
        public float moabSpeedModifier { get; set; } = default;

        /// <summary>
        /// ddtSpeedModifier
        /// </summary>
        public float ddtSpeedModifier { get; set; } = default;

        /// <summary>
        /// bfbSpeedModifier
        /// </summary>
        public float bfbSpeedModifier { get; set; } = default;

        /// <summary>
        /// zomgSpeedModifier
        /// </summary>
        public float zomgSpeedModifier { get; set; } = default;

        /// <summary>
        /// rimeMutationId
        /// </summary>
        public string rimeMutationId { get; set; } = "";

        /// <summary>
        /// rimeOverlayType
        /// </summary>
        public string rimeOverlayType { get; set; } = "";

        /// <summary>
        /// canAttackWhiteBloons
        /// </summary>
        public bool canAttackWhiteBloons { get; set; } = default;
        
        /// <summary>
        /// behaviors
        /// </summary>
        public BloonBehaviorModel[]? behaviors { get; set; } = default;

        /// <summary>
        /// mutationPrio
        /// </summary>
        public int mutationPrio { get; set; } = default;

        /// <summary>
        /// freezeSpeed
        /// </summary>
        public float freezeSpeed { get; set; } = default;

        /// <summary>
        /// freezeLayers
        /// </summary>
        public int freezeLayers { get; set; } = default;

        /// <summary>
        /// freezeMutationId
        /// </summary>
        public string freezeMutationId { get; set; } = "";

        /// <summary>
        /// freezePercentChanceToFreeze
        /// </summary>
        public float freezePercentChanceToFreeze { get; set; } = default;

        /// <summary>
        /// freezeEnablePercentChangeToFreeze
        /// </summary>
        public bool freezeEnablePercentChangeToFreeze { get; set; } = default;

        /// <summary>
        /// damageModel
        /// </summary>
        public DamageModel? damageModel { get; set; } = default;

        /// <summary>
        /// canFreezeMoabs
        /// </summary>
        public bool canFreezeMoabs { get; set; } = default;

        /// <summary>
        /// freezeCascadeMutators
        /// </summary>
        public bool freezeCascadeMutators { get; set; } = default;

        /// <summary>
        /// growBlockModel
        /// </summary>
        public GrowBlockModel? growBlockModel { get; set; } = default;

        /// <summary>
        /// freezeApplyAfterDamage
        /// </summary>
        public bool freezeApplyAfterDamage { get; set; } = default;

        /// <summary>
        /// freezeLifespan
        /// </summary>
        public float freezeLifespan
        {
            get;
            set;
        } = default;

        /// <summary>
        /// freezeOverlayType
        /// </summary>
        public string freezeOverlayType { get; set; } = "";

        /// <summary>
        /// freezeLifeSpanBase
        /// </summary>
        public float freezeLifeSpanBase { get; set; } = default;

        /// <summary>
        /// explosionProjectileModel
        /// </summary>
        public ProjectileModel? explosionProjectileModel { get; set; } = default;

        /// <summary>
        /// explosionEmissionModel
        /// </summary>
        public EmissionModel? explosionEmissionModel { get; set; } = default;

        /// <summary>
        /// _mutator
        /// </summary>
        public SilasApplyRimeModel.Mutator _mutator { get; set; } = default;

        /// <summary>
        /// _freezeMutator
        /// </summary>
        public FreezeModel.Mutator _freezeMutator { get; set; } = default;

        /// <summary>
        /// collisionPass
        /// </summary>
        public int collisionPass { get; set; } = 0;


        /// <inheritdoc />
        public static implicit operator SilasApplyRimeModel(Args args)
        {
            // The constructor order does not follow the property order: mutationPrio, declared
            // right after behaviors, goes last, and freezeOverlayType comes before
            // freezeApplyAfterDamage and freezeLifeSpanBase. Many neighbouring arguments share a
            // type, such as the five speed-modifier floats and several bools, so a misordered
            // argument still compiles. The five reference-typed settings carry the null-forgiving
            // operator only to silence warnings, and they reach the constructor as null when
            // unset.
            var model = new SilasApplyRimeModel(args.name, args.speedModifier, args.moabSpeedModifier,
                args.ddtSpeedModifier,
                args.bfbSpeedModifier, args.zomgSpeedModifier, args.rimeMutationId, args.rimeOverlayType,
                args.canAttackWhiteBloons,
                args.behaviors!, args.freezeSpeed, args.freezeLayers, args.freezeMutationId,
                args.freezePercentChanceToFreeze, args.freezeEnablePercentChangeToFreeze, args.damageModel!,
                args.canFreezeMoabs, args.freezeCascadeMutators, args.growBlockModel!, args.freezeOverlayType,
                args.freezeApplyAfterDamage, args.freezeLifeSpanBase, args.explosionProjectileModel!,
                args.explosionEmissionModel!,
                args.mutationPrio);
            // freezeLifespan is separate from freezeLifeSpanBase, which goes to the constructor.
            // Only a nonzero freezeLifespan, say 2.5, overwrites the model's value, while 0 leaves
            // it as it is.
            if (args.freezeLifespan != default)
                model.freezeLifespan = args.freezeLifespan;
            // The mutators default to null, so null means unset and the model keeps whatever
            // mutator it already holds. The ! on null only silences a nullable warning.
            if (args._mutator != null!)
                model._mutator = args._mutator;
            // The freeze mutator follows the same rule: only a non-null value replaces the
            // model's.
            if (args._freezeMutator != null!)
                model._freezeMutator = args._freezeMutator;
            // A collisionPass of 0 is treated as unset: a value of 1 is assigned, while 0 is
            // skipped.
            if (args.collisionPass != default)
                model.collisionPass = args.collisionPass;
            // This call comes after all post-construction assignments, so the hook sees the final
            // freezeLifespan, mutators and collision pass.
            args.OnCreate(model);
            return model;
        }
    }
}
