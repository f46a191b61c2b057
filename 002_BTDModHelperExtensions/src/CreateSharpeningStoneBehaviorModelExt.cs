/*
 * Builds a SharpeningStoneBehaviorModel. Nine values go through the constructor: name, pierce
 * increase, buff display path, buff locs and icon names, the effect prefab, the two bonus pierce
 * values and rounds. Four more fields are written afterwards only when given: buffDisplayModel,
 * sharpProperty and the two mutators. Create returns Args, and the implicit operator performs the
 * build, with the caller's OnCreate step running after all fields are set.
 */
using Il2Cpp;
using Il2CppAssets.Scripts.Models.GeraldoItems;
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSharpeningStoneBehaviorModelExt
{
    /// <summary>
    /// Create a new instance of <see cref="SharpeningStoneBehaviorModel"/> with default values.
    /// </summary>
    public static SharpeningStoneBehaviorModel Create() => new Args();

    /// <summary>
    /// Create a new instance of <see cref="SharpeningStoneBehaviorModel"/> with the given arguments.
    /// Accepts either an instance or lambda creating the instance
    /// <code>
    /// none.Create(instance);
    /// none.Create(_ => instance.property = value);
    /// none.Create(_ =>
    /// {
    ///     instance1.property = value1;
    ///     instance2.property = value2;
    ///     instance3.property = value3;
    /// });
    /// // Note, no ";" at the end if the lambda is a single statement
    /// </code>
    /// </summary>
    public static SharpeningStoneBehaviorModel Create(Args args) => args;

    public class Args : ModelArgs<SharpeningStoneBehaviorModel>
    {
        public float pierceIncrease { get; set; } = 0;
        /// <summary>
        /// The prefab reference defaults are fresh objects per Args, so they are not shared between
        /// callers.
        /// </summary>
        public PrefabReference buffDisplayPath { get; set; } = new() { guidRef = "" };
        public string buffLocsName { get; set; } = "";
        public string buffIconName { get; set; } = "";
        public DisplayModel buffDisplayModel { get; set; } = null!;
        /// <summary>
        /// Starts at the BloonProperties value 0, which the operator treats as unset.
        /// </summary>
        public BloonProperties sharpProperty { get; set; } = (BloonProperties)0;
        public PrefabReference effectAtTowerId { get; set; } = new() { guidRef = "" };
        public float bonusPierceAtLevel { get; set; } = 0;
        public float bonusPierce { get; set; } = 0;
        public int rounds { get; set; } = 0;
        public SharpeningStoneBehaviorModel.SharpeningStoneMutator mutator { get; set; } = null!;
        /// <summary>
        /// Both mutators default to null and are never constructor arguments.
        /// </summary>
        public SharpeningStoneBehaviorModel.SharpeningStoneMutator mutatorGreater { get; set; } = null!;

        public static implicit operator SharpeningStoneBehaviorModel(Args args)
        {
            // The constructor skips buffDisplayModel and sharpProperty even though they are
            // declared between its other arguments. Passing them positionally would shift every
            // later value.
            var instance = new SharpeningStoneBehaviorModel(args.name, args.pierceIncrease, args.buffDisplayPath, args.buffLocsName, args.buffIconName, args.effectAtTowerId, args.bonusPierceAtLevel, args.bonusPierce, args.rounds);
            if (args.buffDisplayModel != null) instance.buffDisplayModel = args.buffDisplayModel;
            // Only a nonzero flag value is written. For example, casting 2 to BloonProperties sets
            // it, while the default 0 keeps the constructor's value.
            if (args.sharpProperty != 0) instance.sharpProperty = args.sharpProperty;
            // Each mutator is assigned independently, so a caller can set mutatorGreater without
            // mutator.
            if (args.mutator != null) instance.mutator = args.mutator;
            if (args.mutatorGreater != null) instance.mutatorGreater = args.mutatorGreater;
            args.OnCreate(instance);
            return instance;
        }
    }
}
