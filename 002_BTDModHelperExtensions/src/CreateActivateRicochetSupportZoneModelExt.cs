/*
 * Builds an ActivateRicochetSupportZoneModel from an Args object whose properties start at zero,
 * false, empty string or null. Both Create overloads go through the implicit conversion. It passes
 * eighteen values to the model constructor, copies three more only when they are not at their
 * defaults, then calls OnCreate and returns the model. Each conversion constructs a new model, so
 * converting one Args twice gives two models and calls OnCreate twice.
 */
#nullable enable
using System.Runtime.CompilerServices;
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.TowerFilters;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extensions for <see cref="ActivateRicochetSupportZoneModel"/>
/// </summary>
public static class CreateActivateRicochetSupportZoneModelExt
{
    /// <summary>
    /// Creates a new <see cref="ActivateRicochetSupportZoneModel"/> using <see cref="Args"/>
    /// </summary>
    public static ActivateRicochetSupportZoneModel Create() => new Args();

    /// <summary>
    /// Creates a new <see cref="ActivateRicochetSupportZoneModel"/> using <see cref="Args"/>
    /// </summary>
    public static ActivateRicochetSupportZoneModel Create(Args args) => args;

    /// <summary>
    /// Args for CreateActivateRicochetSupportZoneModel
    /// </summary>
    public class Args : ModelArgs<ActivateRicochetSupportZoneModel>
    {
        /// <summary>
        /// Create() converts a fresh Args, so every property is at its default, and Create(Args)
        /// reaches this operator simply by returning args as the model type.
        /// </summary>
        public static implicit operator ActivateRicochetSupportZoneModel(Args args)
        {
            // The arguments are positional, so they follow the constructor's parameter order and
            // not the order the properties are declared in. For example, mutatorId and isUnique
            // come before range. Unset displayModel and filters go in as null.
            var model = new ActivateRicochetSupportZoneModel(args.name, args.mutatorId, args.isUnique, args.range, args.maxNumTowersModified, args.canEffectThisTower, args.lifespan, args.distance, args.minDistance, args.maxBounces, args.targetType, args.delay, args.expireIfNoTargetFound, args.displayModel, args.buffLocsName, args.buffIconName, args.filters, args.useTowerRange);
            // Only a nonzero value is written: lifespanFrames = 30 replaces what the constructor
            // set, while 0 leaves that value alone.
            if (args.lifespanFrames != 0)
                model.lifespanFrames = args.lifespanFrames;
            // The two flags are copied only when true, so setting either to false never clears a
            // value the constructor chose.
            if (args.showBuffIcon)
                model.showBuffIcon = args.showBuffIcon;
            if (args.isGlobal)
                model.isGlobal = args.isGlobal;
            // This runs after every assignment, so the hook sees the finished model, and the
            // object it changes is the one returned.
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
        public float distance { get; set; } = 0;

        /// <summary />
        public float minDistance { get; set; } = 0;

        /// <summary />
        public int maxBounces { get; set; } = 0;

        /// <summary />
        public string targetType { get; set; } = "";

        /// <summary />
        public float delay { get; set; } = 0;

        /// <summary />
        public bool expireIfNoTargetFound { get; set; } = false;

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
