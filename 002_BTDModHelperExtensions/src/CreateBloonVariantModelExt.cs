/*
 * Builds a BloonVariantModel from named Args properties. Create() converts a default Args, and
 * Create(Args) converts the given one. The implicit conversion passes most properties to the
 * constructor by position. It then copies bloonIdPrefix and name, which the constructor does not
 * take, and hands the model to OnCreate.
 */
using Il2Cpp;
using Il2CppAssets.Scripts.Data.Legends;
using Il2CppAssets.Scripts.Models.Bloons;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors.Triggers;
using Il2CppAssets.Scripts.Simulation.Objects;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBloonVariantModelExt
{
    public static BloonVariantModel Create()
    {
        return new Args();
    }

    public static BloonVariantModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<BloonVariantModel>
    {
        public string id { get; set; } = "";

        public string bloonIdPrefix { get; set; } = "";
        /// <summary>
        /// Defaults to 0, an enum value with no flag bits set.
        /// </summary>
        public BloonBasicTypeFlag affectedBasicTypes { get; set; } = 0;

        public BloonKindVariantFlag affectedProperties { get; set; } = 0;

        public string[] affectedLegendsBloons { get; set; } = null;

        public LegendsType[] affectedBloonsInLegend { get; set; } = null;

        public string[] addTags { get; set; } = null;

        public string[] addBloonOverlays { get; set; } = null;

        public BloonBehaviorModel[] addBloonBehaviorModels { get; set; } = null;

        public BloonBehaviorTriggerModel[] addBloonTriggerModels { get; set; } = null;

        public BloonBehaviorActionModel[] addBloonActionModels { get; set; } = null;

        public BehaviorMutator[] addMutators { get; set; } = null;

        public bool applyToChildren { get; set; } = false;

        public bool dontShowInSandbox { get; set; } = false;

        public bool dontShowInSandboxOnRelease { get; set; } = false;

        /// <summary>
        /// Each conversion builds a new model, so converting the same Args twice yields two
        /// separate models and calls OnCreate twice.
        /// </summary>
        public static implicit operator BloonVariantModel(Args args)
        {
            var model = new BloonVariantModel(args.id, args.affectedBasicTypes, args.affectedProperties,
                args.affectedLegendsBloons, args.affectedBloonsInLegend, args.addTags, args.addBloonOverlays,
                args.addBloonBehaviorModels, args.addBloonTriggerModels,
                args.addBloonActionModels, args.addMutators, args.applyToChildren,
                args.dontShowInSandbox, args.dontShowInSandboxOnRelease);
            // The default empty string is not null, so bloonIdPrefix is always overwritten unless
            // a caller sets it to null. Only then does the constructor's value stay.
            if (args.bloonIdPrefix != null)
                model.bloonIdPrefix = args.bloonIdPrefix;
            if (args.name != null)
                model.name = args.name;
            args.OnCreate(model);
            return model;
        }
    }
}
