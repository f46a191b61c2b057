/*
 * Builds an ActivateTempTargetPrioSupportZoneModel from an Args object through the implicit
 * conversion that both Create overloads use. Fourteen values go to the constructor by position,
 * ending with targetSupplierModel and accuracyImprovementPercent. After that, rateModifier,
 * lifespanFrames, showBuffIcon and isGlobal are each written only when nonzero or true. OnCreate
 * runs last on the model, and each conversion builds a new instance.
 */
#nullable enable
using System.Runtime.CompilerServices;
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.TowerFilters;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extensions for <see cref="ActivateTempTargetPrioSupportZoneModel"/>
/// </summary>
public static class CreateActivateTempTargetPrioSupportZoneModelExt
{
    /// <summary>
    /// Creates a new <see cref="ActivateTempTargetPrioSupportZoneModel"/> using <see cref="Args"/>
    /// </summary>
    public static ActivateTempTargetPrioSupportZoneModel Create() => new Args();

    /// <summary>
    /// Creates a new <see cref="ActivateTempTargetPrioSupportZoneModel"/> using <see cref="Args"/>
    /// </summary>
    public static ActivateTempTargetPrioSupportZoneModel Create(Args args) => args;

    /// <summary>
    /// Args for CreateActivateTempTargetPrioSupportZoneModel
    /// </summary>
    public class Args : ModelArgs<ActivateTempTargetPrioSupportZoneModel>
    {
        public static implicit operator ActivateTempTargetPrioSupportZoneModel(Args args)
        {
            // These arguments are matched by position, not by name, so their order must follow the
            // constructor. An unset targetSupplierModel, displayModel or filters is passed as
            // null.
            var model = new ActivateTempTargetPrioSupportZoneModel(args.name, args.mutatorId, args.isUnique, args.range, args.maxNumTowersModified, args.canEffectThisTower, args.lifespan, args.displayModel, args.buffLocsName, args.buffIconName, args.filters, args.useTowerRange, args.targetSupplierModel, args.accuracyImprovementPercent);
            // rateModifier is not a constructor parameter. It is written only when nonzero, so
            // rateModifier = 0.5 replaces the constructor's value, while 0 leaves it unchanged.
            if (args.rateModifier != 0)
                model.rateModifier = args.rateModifier;
            // The same rule holds for lifespanFrames and the two flags: a zero or false never
            // overrides the value already on the model.
            if (args.lifespanFrames != 0)
                model.lifespanFrames = args.lifespanFrames;
            if (args.showBuffIcon)
                model.showBuffIcon = args.showBuffIcon;
            if (args.isGlobal)
                model.isGlobal = args.isGlobal;
            // This comes after all four optional writes, so the hook sees the final rateModifier
            // and flag values on the model it receives.
            args.OnCreate(model);
            return model;
        }

        /// <summary />
        public float range { get; set; } = 0;

        /// <summary />
        public float rateModifier { get; set; } = 0;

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
        public TargetSupplierModel targetSupplierModel { get; set; } = null!;

        /// <summary />
        public float accuracyImprovementPercent { get; set; } = 0;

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
