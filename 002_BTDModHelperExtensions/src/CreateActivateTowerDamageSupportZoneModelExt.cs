/*
 * Builds an ActivateTowerDamageSupportZoneModel from an Args object using the implicit conversion
 * that both Create overloads rely on. Fifteen values are passed to the constructor. Unlike in the
 * other support zone builders, filters comes last, after useTowerRange. Then lifespanFrames,
 * showBuffIcon and isGlobal are set only when nonzero or true, and OnCreate receives the finished
 * model.
 */
#nullable enable
using System.Runtime.CompilerServices;
using Il2Cpp;
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.TowerFilters;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extensions for <see cref="ActivateTowerDamageSupportZoneModel"/>
/// </summary>
public static class CreateActivateTowerDamageSupportZoneModelExt
{
    /// <summary>
    /// Creates a new <see cref="ActivateTowerDamageSupportZoneModel"/> using <see cref="Args"/>
    /// </summary>
    public static ActivateTowerDamageSupportZoneModel Create() => new Args();

    /// <summary>
    /// Creates a new <see cref="ActivateTowerDamageSupportZoneModel"/> using <see cref="Args"/>
    /// </summary>
    public static ActivateTowerDamageSupportZoneModel Create(Args args) => args;

    /// <summary>
    /// Args for CreateActivateTowerDamageSupportZoneModel
    /// </summary>
    public class Args : ModelArgs<ActivateTowerDamageSupportZoneModel>
    {
        public static implicit operator ActivateTowerDamageSupportZoneModel(Args args)
        {
            // immuneBloonProperties defaults to the BloonProperties value 0 and is passed as is.
            // Because the call is positional, damageIncrease must stay between isUnique and range,
            // and filters must stay last.
            var model = new ActivateTowerDamageSupportZoneModel(args.name, args.mutatorId, args.isUnique, args.damageIncrease, args.range, args.maxNumTowersModified, args.canEffectThisTower, args.lifespan, args.displayModel, args.buffLocsName, args.buffIconName, args.immuneBloonProperties, args.replaceImmuneBloonProperties, args.useTowerRange, args.filters);
            // A zero lifespanFrames or a false flag is skipped, so the constructor's value is left
            // alone. For example, lifespanFrames = 60 is written and 0 is ignored.
            if (args.lifespanFrames != 0)
                model.lifespanFrames = args.lifespanFrames;
            if (args.showBuffIcon)
                model.showBuffIcon = args.showBuffIcon;
            if (args.isGlobal)
                model.isGlobal = args.isGlobal;
            // The hook gets the same instance that is then returned, after all the assignments.
            args.OnCreate(model);
            return model;
        }

        /// <summary />
        public float range { get; set; } = 0;

        /// <summary />
        public float damageIncrease { get; set; } = 0;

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
        public BloonProperties immuneBloonProperties { get; set; } = 0;

        /// <summary />
        public bool replaceImmuneBloonProperties { get; set; } = false;

        /// <summary />
        public bool useTowerRange { get; set; } = false;

        /// <summary />
        public TowerFilterModel[] filters { get; set; } = null!;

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
