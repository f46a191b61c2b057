using Il2CppAssets.Scripts.Models.Towers.Filters;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// A ModelExt class to use when creating the model, allowing you to use auto-complete to see what variables you may want to set
/// </summary>
public static class CreateAddBonusDamagePerHitToBloonModelExt
{
    /// <summary>
    /// Creates the model, just like you would with 'new AddBonusDamagePerHitToBloonModel'
    /// </summary>
    public static AddBonusDamagePerHitToBloonModel Create() => new Args();
    
    /// <summary>
    /// Creates the model, just like you would with 'new AddBonusDamagePerHitToBloonModel'
    /// </summary>
    /// <param name="args">Arguments (Variables) to set in the model</param>
    public static AddBonusDamagePerHitToBloonModel Create(Args args) => args;
    
    /// <summary>
    /// An argument class for creating a model, allowing you to set variable initially
    /// </summary>
    public class Args : ModelArgs<AddBonusDamagePerHitToBloonModel>
    {
        /// <summary>
        /// Perform an implicit conversion, so there's not an unnecessary .Create call
        /// </summary>
        public static implicit operator AddBonusDamagePerHitToBloonModel(Args args)
        {
            // All constructor values come straight from Args, so unset strings are "" and an unset
            // filter is null.
            AddBonusDamagePerHitToBloonModel model = new AddBonusDamagePerHitToBloonModel(args.name, args.mutationId, args.priority, args.lifespan, args.perHitDamageAddition, args.layers, args.isUnique, args.lastAppliesFirst, args.cascadeMutators, args.overlayType, args.dontRemoveOnBloonDegrade, args.filter);
            // lifespanFrames only overrides the constructor when non-zero, so 0 keeps whatever the
            // constructor worked out, presumably from lifespan.
            if (args.lifespanFrames != default)
            {
                model.lifespanFrames = args.lifespanFrames;
            }
            // A non-null _mutator replaces the constructor's mutator, so values like priority and
            // perHitDamageAddition given above may no longer be what the model uses.
            if (!(args._mutator is null))
            {
                model._mutator = args._mutator;
            }
            // Zero counts as not given, so collisionPass can only be set to a non-zero value here.
            if (args.collisionPass != default)
            {
                model.collisionPass = args.collisionPass;
            }
            // Called after all overrides, so the hook's changes are the last ones made.
            args.OnCreate(model);
            return model;
        }
        /// <summary>
        /// The id of the mutator to apply. If applying the same mutator again while it still active update its timer if current time - start time &lt; lifespanframes. Otherwise restart its timer
        /// </summary>
        public string mutationId { get; set; } = "";
        /// <summary>
        /// The priority of a mutator. Higher values are always applied last. For example if two mutators change speed damage and the higher one should overwrite the lower, then the value for the higher one is higher.  Set to zero to be a base mutator if its not based on any other already applied mutator
        /// </summary>
        public int priority { get; set; } = default;
        /// <summary>
        /// The lifespan of a mutator in seconds
        /// </summary>
        public float lifespan { get; set; } = default;
        /// <summary>
        /// The lifespan of a mutator in frames
        /// </summary>
        public int lifespanFrames { get; set; } = default;
        /// <summary>
        /// For damage this is a generic flat addition applied to damage if it hits. Therefore its not per pierce, but per hit
        /// </summary>
        public float perHitDamageAddition { get; set; } = default;
        /// <summary>
        /// Passed to the constructor unchanged; 0 when unset.
        /// </summary>
        public int layers { get; set; } = default;
        /// <summary>
        /// When false can apply multiple times
        /// </summary>
        public bool isUnique { get; set; } = false;
        /// <summary>
        /// Passed to the constructor unchanged; false when unset.
        /// </summary>
        public bool lastAppliesFirst { get; set; } = false;
        /// <summary>
        /// If false only apply the the base mutator of this one. If true apply base mutator and all its child mutators
        /// </summary>
        public bool cascadeMutators { get; set; } = false;
        /// <summary>
        /// Sent as an empty string when unset.
        /// </summary>
        public string overlayType { get; set; } = "";
        /// <summary>
        /// Passed to the constructor unchanged; false when unset.
        /// </summary>
        public bool dontRemoveOnBloonDegrade { get; set; } = false;
        /// <summary>
        /// The specific case for which this behavior should be applied
        /// </summary>
        public FilterModel filter { get; set; } = null;
        /// <summary>
        /// Not used
        /// </summary>
        public AddBonusDamagePerHitToBloonModel.Mutator _mutator { get; set; } = null;
        /// <summary>
        /// Not used
        /// </summary>
        public int collisionPass { get; set; } = default;
    }
}
