/*
 * Builds an ActivateVisibilitySupportZoneModel from an Args object through the implicit conversion
 * that both Create overloads use. The constructor receives twelve values in its parameter order.
 * lifespanFrames, showBuffIcon and isGlobal are then written only when nonzero or true. OnCreate
 * is called with the finished model, and every conversion builds a new instance.
 */
#nullable enable
using System.Runtime.CompilerServices;
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.TowerFilters;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extensions for <see cref="ActivateVisibilitySupportZoneModel"/>
/// </summary>
public static class CreateActivateVisibilitySupportZoneModelExt
{
    /// <summary>
    /// Creates a new <see cref="ActivateVisibilitySupportZoneModel"/> using <see cref="Args"/>
    /// </summary>
    public static ActivateVisibilitySupportZoneModel Create() => new Args();

    /// <summary>
    /// Creates a new <see cref="ActivateVisibilitySupportZoneModel"/> using <see cref="Args"/>
    /// </summary>
    public static ActivateVisibilitySupportZoneModel Create(Args args) => args;

    /// <summary>
    /// Args for CreateActivateVisibilitySupportZoneModel
    /// </summary>
    public class Args : ModelArgs<ActivateVisibilitySupportZoneModel>
    {
        public static implicit operator ActivateVisibilitySupportZoneModel(Args args)
        {
            // The order is positional: range and maxNumTowersModified follow isUnique, and
            // useTowerRange comes after filters. Unset displayModel and filters go in as null.
            var model = new ActivateVisibilitySupportZoneModel(args.name, args.mutatorId, args.isUnique, args.range, args.maxNumTowersModified, args.canEffectThisTower, args.lifespan, args.displayModel, args.buffLocsName, args.buffIconName, args.filters, args.useTowerRange);
            // Only a nonzero lifespanFrames is written. lifespanFrames = 20 replaces the
            // constructor's value, while 0 keeps it. The flags below are copied only when true.
            if (args.lifespanFrames != 0)
                model.lifespanFrames = args.lifespanFrames;
            if (args.showBuffIcon)
                model.showBuffIcon = args.showBuffIcon;
            if (args.isGlobal)
                model.isGlobal = args.isGlobal;
            // The hook runs after every assignment, on the same object that is returned.
            args.OnCreate(model);
            return model;
        }

        /// <summary />
        public float range { get; set; } = 0;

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
