/*
 * Builds an ActivateSlowZoneOnAbilityModel from an Args object through the implicit conversion,
 * which both Create overloads use. Twelve values go to the constructor by position. The bloonTags
 * array and the slowMutator are then assigned only when they are non-null. OnCreate gets the model
 * last, and each conversion makes a new model.
 */
#nullable enable
using System.Runtime.CompilerServices;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Filters;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extensions for <see cref="ActivateSlowZoneOnAbilityModel"/>
/// </summary>
public static class CreateActivateSlowZoneOnAbilityModelExt
{
    /// <summary>
    /// Creates a new <see cref="ActivateSlowZoneOnAbilityModel"/> using <see cref="Args"/>
    /// </summary>
    public static ActivateSlowZoneOnAbilityModel Create() => new Args();

    /// <summary>
    /// Creates a new <see cref="ActivateSlowZoneOnAbilityModel"/> using <see cref="Args"/>
    /// </summary>
    public static ActivateSlowZoneOnAbilityModel Create(Args args) => args;

    /// <summary>
    /// Args for CreateActivateSlowZoneOnAbilityModel
    /// </summary>
    public class Args : ModelArgs<ActivateSlowZoneOnAbilityModel>
    {
        public static implicit operator ActivateSlowZoneOnAbilityModel(Args args)
        {
            // The single bloonTag string goes through the constructor, and the bloonTags array is
            // handled separately below. Filters left unset are passed as null.
            var model = new ActivateSlowZoneOnAbilityModel(args.name, args.lifetime, args.zoneRadius, args.mutationId, args.isUnique, args.filters, args.speedScale, args.speedChange, args.bindRadiusToTowerRange, args.radiusOffset, args.bloonTag, args.inclusive);
            // Assigned only when set, so a null array never overwrites what the constructor stored
            // for bloonTags.
            if (args.bloonTags != null)
                model.bloonTags = args.bloonTags;
            // The same null guard applies to the mutator, so the model's own value stays unless a
            // mutator is given.
            if (args.slowMutator != null)
                model.slowMutator = args.slowMutator;
            // The hook runs only after both optional assignments, so it sees their final state.
            args.OnCreate(model);
            return model;
        }

        /// <summary />
        public float zoneRadius { get; set; } = 0;

        /// <summary />
        public float lifetime { get; set; } = 0;

        /// <summary />
        public string mutationId { get; set; } = "";

        /// <summary />
        public bool isUnique { get; set; } = false;

        /// <summary />
        public FilterModel[] filters { get; set; } = null!;

        /// <summary />
        public float speedScale { get; set; } = 0;

        /// <summary />
        public float speedChange { get; set; } = 0;

        /// <summary />
        public bool bindRadiusToTowerRange { get; set; } = false;

        /// <summary />
        public float radiusOffset { get; set; } = 0;

        /// <summary />
        public string bloonTag { get; set; } = "";

        /// <summary />
        public string[] bloonTags { get; set; } = null!;

        /// <summary />
        public bool inclusive { get; set; } = false;

        /// <summary />
        public SlowBloonsZoneModel.Mutator slowMutator { get; set; } = null!;
    }
}
