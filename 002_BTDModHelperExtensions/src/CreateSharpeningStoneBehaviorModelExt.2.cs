/*
 * Builds a SharpeningStoneBehaviorModel from Args in two stages. Nine values go to the
 * constructor, then four optional fields (buffDisplayModel, sharpProperty, mutator and
 * mutatorGreater) are copied onto the model only when they differ from their defaults, and
 * OnCreate runs last.
 */
using Il2Cpp;
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Models.GeraldoItems;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSharpeningStoneBehaviorModelExt
{
    public static SharpeningStoneBehaviorModel Create()
    {
        return new Args();
    }

    public static SharpeningStoneBehaviorModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Arguments class for <see cref="SharpeningStoneBehaviorModel"/>
    /// </summary>
    /// <inheritdoc cref="ModelArgs{T}"/>
    public class Args : ModelArgs<SharpeningStoneBehaviorModel>
    {
        public float pierceIncrease { get; set; } = 0;

        /// <summary>
        /// buffDisplayPath and effectAtTowerId each default to a new PrefabReference with an empty
        /// guidRef, separate for every Args instance.
        /// </summary>
        public PrefabReference buffDisplayPath { get; set; } = new() { guidRef = "" };

        public string buffLocsName { get; set; } = "";

        public string buffIconName { get; set; } = "";

        public DisplayModel buffDisplayModel { get; set; } = null;

        /// <summary>
        /// None doubles as the unset marker, so passing BloonProperties.None leaves the
        /// constructor's value in place instead of assigning None.
        /// </summary>
        public BloonProperties sharpProperty { get; set; } = BloonProperties.None;

        public PrefabReference effectAtTowerId { get; set; } = new() { guidRef = "" };

        public float bonusPierceAtLevel { get; set; } = 0;

        public float bonusPierce { get; set; } = 0;

        public int rounds { get; set; } = 0;

        public SharpeningStoneBehaviorModel.SharpeningStoneMutator mutator { get; set; } = null;

        public SharpeningStoneBehaviorModel.SharpeningStoneMutator mutatorGreater { get; set; } = null;

        public static implicit operator SharpeningStoneBehaviorModel(Args args)
        {
            // The argument order differs from the property order: effectAtTowerId comes right
            // after buffIconName, and buffDisplayModel and sharpProperty are not constructor
            // arguments.
            var model = new SharpeningStoneBehaviorModel(args.name, args.pierceIncrease, args.buffDisplayPath,
                args.buffLocsName, args.buffIconName, args.effectAtTowerId, args.bonusPierceAtLevel,
                args.bonusPierce, args.rounds);

            if (args.buffDisplayModel != null) model.buffDisplayModel = args.buffDisplayModel;
            if (args.sharpProperty != BloonProperties.None) model.sharpProperty = args.sharpProperty;
            // mutator and mutatorGreater are checked separately, so either can be supplied alone.
            if (args.mutator != null) model.mutator = args.mutator;
            if (args.mutatorGreater != null) model.mutatorGreater = args.mutatorGreater;
            args.OnCreate(model);

            return model;
        }
    }
}
