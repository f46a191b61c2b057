/*
 * Builds an ActivateSpreadSupportZoneModel from an Args object whose properties default to zero,
 * false, empty string or null. Both Create overloads use the implicit conversion. It passes
 * thirteen values to the constructor in its parameter order, then sets lifespanFrames,
 * showBuffIcon and isGlobal only when they are nonzero or true. Finally it hands the model to
 * OnCreate, and each conversion returns a new model.
 */
#nullable enable
using System.Runtime.CompilerServices;
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.TowerFilters;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extensions for <see cref="ActivateSpreadSupportZoneModel"/>
/// </summary>
public static class CreateActivateSpreadSupportZoneModelExt
{
    /// <summary>
    /// Creates a new <see cref="ActivateSpreadSupportZoneModel"/> using <see cref="Args"/>
    /// </summary>
    public static ActivateSpreadSupportZoneModel Create() => new Args();

    /// <summary>
    /// Creates a new <see cref="ActivateSpreadSupportZoneModel"/> using <see cref="Args"/>
    /// </summary>
    public static ActivateSpreadSupportZoneModel Create(Args args) => args;

    /// <summary>
    /// Args for CreateActivateSpreadSupportZoneModel
    /// </summary>
    public class Args : ModelArgs<ActivateSpreadSupportZoneModel>
    {
        public static implicit operator ActivateSpreadSupportZoneModel(Args args)
        {
            // Positional order matters here: spreadModifier sits between isUnique and range, which
            // is not the order the properties are declared in. displayModel and filters are passed
            // as null when unset.
            var model = new ActivateSpreadSupportZoneModel(args.name, args.mutatorId, args.isUnique, args.spreadModifier, args.range, args.maxNumTowersModified, args.canEffectThisTower, args.lifespan, args.displayModel, args.buffLocsName, args.buffIconName, args.filters, args.useTowerRange);
            // If lifespanFrames is 0 or the two flags are false, the constructor's values stay in
            // place. For example, lifespanFrames = 12 is written and 0 is skipped.
            if (args.lifespanFrames != 0)
                model.lifespanFrames = args.lifespanFrames;
            if (args.showBuffIcon)
                model.showBuffIcon = args.showBuffIcon;
            if (args.isGlobal)
                model.isGlobal = args.isGlobal;
            // This is called after all the assignments, with the same instance that is then
            // returned.
            args.OnCreate(model);
            return model;
        }

        /// <summary />
        public float range { get; set; } = 0;

        /// <summary />
        public float spreadModifier { get; set; } = 0;

        /// <summary />
        public float maxNumTowersModified { get; set; } = 0;

        /// <summary />
        public string mutatorId { get; set; } = "";

        /// <summary />
        public bool isUnique { get; set; } = false;

        /// <summary />
        public bool canEffectThisTower { get; set; } = false;

        /// <summary />
        public float lifespan { get; set; } = 0;

        /// <summary />
        public float lifespanFrames { get; set; } = 0;

        /// <summary />
        public DisplayModel displayModel { get; set; } = null!;

        /// <summary />
        public TowerFilterModel[] filters { get; set; } = null!;

        /// <summary />
        public bool useTowerRange { get; set; } = false;

        /// <summary />
        public bool showBuffIcon { get; set; } = false;

        /// <summary />
        public bool isGlobal { get; set; } = false;

        /// <summary />
        public string buffLocsName { get; set; } = "";

        /// <summary />
        public string buffIconName { get; set; } = "";
    }
}
