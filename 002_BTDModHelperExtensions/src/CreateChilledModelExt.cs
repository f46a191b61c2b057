/*
 * Builds a ChilledModel from a property bag in which every field defaults to zero, false, an empty
 * string or null, so callers set only the values they need. Both Create overloads return an Args,
 * and C# applies the implicit operator at that return, which is where the model is actually
 * constructed. The operator calls the ChilledModel constructor with the positional values and then
 * writes the fields the constructor does not take. Last, it passes the finished model to OnCreate
 * from the ModelArgs base. Every conversion builds a new model.
 */
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using static Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.ChilledModel;

// ReSharper disable CheckNamespace
// ReSharper disable BuiltInTypeReferenceStyle
// ReSharper disable RedundantNameQualifier
// ReSharper disable RedundantUsingDirective

#pragma warning disable CS0108, CS0114, CS8618
namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension class for ChilledModel
/// </summary>
public static class CreateChilledModelExt
{
    /// <summary>
    /// Create a ChilledModel with default Args
    /// </summary>
    /// <returns>The created ChilledModel</returns>
    public static ChilledModel Create() => new Args();

    /// <summary>
    /// Create a ChilledModel with the supplied Args
    /// </summary>
    /// <param name="args">Create the ChilledModel using these Args</param>
    /// <returns>The created ChilledModel</returns>
    public static ChilledModel Create(Args args) => args;

    /// <summary>
    /// Args class which mirrors the constructor for ChilledModel but with default values
    /// </summary>
    public class Args : ModelArgs<ChilledModel>
    {
        /// <inheritdoc cref="ChilledModel.chilledDuration"/>
        public float chilledDuration { get; set; } = 0;
        /// <inheritdoc cref="ChilledModel.slowDuration"/>
        public float slowDuration { get; set; } = 0;
        /// <inheritdoc cref="ChilledModel.pierceCost"/>
        public float pierceCost { get; set; } = 0;
        /// <inheritdoc cref="ChilledModel.multiplier"/>
        public float multiplier { get; set; } = 0;
        /// <inheritdoc cref="ChilledModel.radiusMultiplier"/>
        public float radiusMultiplier { get; set; } = 0;
        /// <inheritdoc cref="ChilledModel.slowRadius"/>
        public float slowRadius { get; set; } = 0;
        /// <inheritdoc cref="ChilledModel.affectMoab"/>
        public bool affectMoab { get; set; } = false;
        /// <inheritdoc cref="ChilledModel.moabStageOneSlowMod"/>
        public float moabStageOneSlowMod { get; set; } = 0;
        /// <inheritdoc cref="ChilledModel.moabStageTwoSlowMod"/>
        public float moabStageTwoSlowMod { get; set; } = 0;
        /// <inheritdoc cref="ChilledModel.shrapnelRange"/>
        public float shrapnelRange { get; set; } = 0;
        /// <inheritdoc cref="ChilledModel.shrapnelCount"/>
        public int shrapnelCount { get; set; } = 0;
        /// <inheritdoc cref="ChilledModel.projectile"/>
        public ProjectileModel projectile { get; set; } = null!;
        /// <inheritdoc cref="ChilledModel.emission"/>
        public EmissionModel emission { get; set; } = null!;
        /// <inheritdoc cref="ChilledModel.effect"/>
        public EffectModel effect { get; set; } = null!;
        /// <inheritdoc cref="ChilledModel.overlayStageTwo"/>
        public string overlayStageTwo { get; set; } = "";
        /// <inheritdoc cref="ChilledModel.overlayStageThree"/>
        public string overlayStageThree { get; set; } = "";
        /// <inheritdoc cref="ChilledModel.pierceEffect"/>
        public EffectModel pierceEffect { get; set; } = null!;
        /// <inheritdoc cref="ChilledModel.lifespanFrames"/>
        public int lifespanFrames { get; set; } = 0;
        /// <inheritdoc cref="ChilledModel.slowMutator"/>
        public ChilledModel.SlowMutator slowMutator { get; set; } = null!;
        /// <inheritdoc cref="ChilledModel.Lifespan"/>
        public float Lifespan { get; set; } = 0;
        /// <inheritdoc cref="ChilledModel.overlayType"/>
        public string overlayType { get; set; } = "";
        /// <inheritdoc cref="ProjectileBehaviorModel.collisionPass"/>
        public int collisionPass { get; set; } = 0;

        /// <summary>
        /// Converts these Args to a ChilledModel
        /// </summary>
        /// <param name="args">The Args to convert</param>
        public static implicit operator ChilledModel(Args args)
        {
            // The positional order here differs from the order of the properties above: multiplier
            // comes before pierceCost, and overlayType comes before the two stage overlays. Any
            // edit has to follow the constructor signature, not the property list. affectMoab is
            // not taken from args in this call and is applied below. A null args throws at the
            // first member access.
            ChilledModel model = new ChilledModel(args.name, args.chilledDuration, args.slowDuration,
                args.multiplier, args.pierceCost, args.radiusMultiplier, args.slowRadius, args.overlayType,
                args.overlayStageTwo, args.overlayStageThree, false, args.moabStageOneSlowMod, args.moabStageTwoSlowMod,
                args.shrapnelRange, args.shrapnelCount, args.projectile, args.emission, args.effect, args.pierceEffect);
            // Only non-default values are written after construction. With affectMoab = true the
            // field becomes true, while false leaves whatever the constructor stored, so these
            // Args cannot force the field back to false.
            if (args.affectMoab != false)
                model.affectMoab = args.affectMoab;
            // The same rule applies here: lifespanFrames = 0 means the constructed value is kept,
            // so zero frames cannot be imposed through Args.
            if (args.lifespanFrames != 0)
                model.lifespanFrames = args.lifespanFrames;
            if (args.slowMutator != null)
                model.slowMutator = args.slowMutator;
            // Lifespan is written after lifespanFrames, so when both are non-zero, this assignment
            // is the later of the two.
            if (args.Lifespan != 0)
                model.Lifespan = args.Lifespan;
            // collisionPass comes from the ProjectileBehaviorModel base and is not a constructor
            // argument. For example, a value of 1 is copied, while 0 keeps the constructed value.
            if (args.collisionPass != 0)
                model.collisionPass = args.collisionPass;
            // OnCreate runs only after every field above is set, so it sees the final values.
            args.OnCreate(model);
            return model;
        }
    }
}
