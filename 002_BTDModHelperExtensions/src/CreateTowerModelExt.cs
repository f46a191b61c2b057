/*
 * Lets mod code build a game TowerModel from a settable options object in which every option
 * starts at a default. Converting the options object to TowerModel, either implicitly or through
 * Create, runs the game's long constructor and then patches a few members afterwards. Those
 * members are written only when the caller moved them off their default, so otherwise the
 * constructor's own values stand. The conversion ends with OnCreate, which refreshes target
 * providers once targetTypes is in place. Each conversion builds a new model, so one Args object
 * can yield several towers.
 */
using System;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Map;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppAssets.Scripts.Models.Towers;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Mods;
using Il2CppAssets.Scripts.Models.Towers.Upgrades;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTowerModelExt
{
    /// <summary>
    /// Options object: each property feeds either one constructor argument or one assignment made
    /// after construction in the conversion below.
    /// </summary>
    public class Args : ModelArgs<TowerModel>
    {
        public float cost { get; set; } = 100;
        public float range { get; set; } = 1;
        public bool ignoreBlockers { get; set; }
        public bool isGlobalRange { get; set; }
        public int tier { get; set; }
        public int[]? tiers { get; set; }
        public TowerSet towerSet { get; set; }
        public string towerTheme { get; set; } = "";
        /// <summary>
        /// Reference defaults carry an empty guidRef rather than null, and each Args instance gets
        /// its own reference objects because property initializers run per instance.
        /// </summary>
        public SpriteReference icon { get; set; } = new()
        {
            guidRef = ""
        };
        public PrefabReference icon3D { get; set; } = new()
        {
            guidRef = ""
        };
        public SpriteReference portrait { get; set; } = new()
        {
            guidRef = ""
        };
        public SpriteReference instaIcon { get; set; } = new()
        {
            guidRef = ""
        };
        public AreaType[]? areaTypes { get; set; }
        public ApplyModModel[]? mods { get; set; }
        public bool ignoreTowerForSelection { get; set; }
        public FootprintModel? footprint { get; set; }
        public bool dontDisplayUpgrades { get; set; }
        public SpriteReference emoteSpriteSmall { get; set; } = new()
        {
            guidRef = ""
        };
        public SpriteReference emoteSpriteLarge { get; set; } = new()
        {
            guidRef = ""
        };
        public bool doesntRotate { get; set; }
        public bool hideInfoButton { get; set; }
        public float bonusSelectionRadius { get; set; }
        public UpgradePathModel[]? upgrades { get; set; }
        public string[]? appliedUpgrades { get; set; }
        public TargetType[]? targetTypes { get; set; }
        public UpgradePathModel? paragonUpgrade { get; set; }
        public bool isSubTower { get; set; }
        public bool isBakable { get; set; }

        public string? powerName { get; set; }
        public bool showPowerTowerBuffs { get; set; }
        public float animationSpeed { get; set; } = 1;
        public string towerSelectionMenuThemeId { get; set; } = "Default";
        public PrefabReference secondarySelectionMenu { get; set; } = new()
        {
            guidRef = ""
        };
        public bool ignoreCoopAreas { get; set; }
        public bool ignoreAreaChanges { get; set; }
        public bool canAlwaysBeSold { get; set; }
        public bool blockSelling { get; set; }
        public bool isParagon { get; set; }
        public bool ignoreMaxSellPercent { get; set; }
        public bool isStunned { get; set; }
        public bool ignoreStun { get; set; }
        public bool isPrimedForRedeploy { get; set; }
        public string? geraldoItemName { get; set; }
        public float sellbackModifierAdd { get; set; }

        public string? skinName { get; set; }

        public bool? isBeastHandlerPet { get; set; }

        public bool? selectParentOnSelected { get; set; }

        public bool dontAddMutatorsFromParent { get; set; }

        public bool showBuffs { get; set; } = true;
        public bool destroyTowerOnRedistribution { get; set; }
        public float displayScale { get; set; } = 1;
        /// <summary>
        /// Unlike the other nullable options, this one defaults to an empty string, so the
        /// conversion always assigns it unless the caller sets it to null.
        /// </summary>
        public string? beastHandlerLeashMutationId { get; set; } = "";

        public bool loadedFromSave { get; set; }

        public bool useAirUnitHeight { get; set; }

        public bool isTransformedTower { get; set; }

        public bool cantBeStunned { get; set; }
        public bool cantBeFrozen { get; set; }

        public PowerProTowerModel? _powerProTowerModel { get; set; }

        /// <summary>
        /// Passed straight into the constructor; its default of -1 differs from the zero that the
        /// other int options start with.
        /// </summary>
        public int frontierId { get; set; } = -1;
        public TowerModel.TowerSize towerSize { get; set; }

        public string baseId { get; set; } = "";
        public PrefabReference display { get; set; } = new()
        {
            guidRef = ""
        };

        public Model[]? behaviors { get; set; }

        public float radius { get; set; } = 0.7f;

        public float cachedThrowMarkerHeight { get; set; }

        /// <summary>
        /// Applied only when nonzero; left at 0, the model keeps whatever value the constructor
        /// left, so setting radius alone does not require setting this.
        /// </summary>
        public float RadiusSquared { get; set; }

        public static implicit operator TowerModel(Args args)
        {
            // Arguments are positional and must follow the constructor's parameter order; the
            // literal 0f fills one slot that no Args property controls.
            var model = new TowerModel(args.name, args.baseId, args.towerSet, args.towerTheme, args.display,
                args.cost, args.radius, args.range, args.ignoreBlockers, args.isGlobalRange, args.tier, args.tiers,
                args.appliedUpgrades, args.upgrades, args.paragonUpgrade, args.behaviors, args.areaTypes, args.icon,
                args.icon3D, args.portrait, args.instaIcon, args.mods, args.ignoreTowerForSelection, args.isSubTower,
                args.isBakable, args.footprint, args.dontDisplayUpgrades, args.powerName, args.animationSpeed,
                args.emoteSpriteSmall, args.emoteSpriteLarge, args.doesntRotate, args.showPowerTowerBuffs,
                args.towerSelectionMenuThemeId, args.ignoreCoopAreas, args.canAlwaysBeSold, args.blockSelling,
                args.isParagon, args.sellbackModifierAdd, args.geraldoItemName, args.ignoreMaxSellPercent,
                args.isStunned, args.ignoreStun, args.dontAddMutatorsFromParent, args.displayScale, args.showBuffs,
                args.destroyTowerOnRedistribution, args.secondarySelectionMenu, args.useAirUnitHeight, args.skinName,
                args.frontierId, args.ignoreAreaChanges, args.hideInfoButton, args.isTransformedTower, 0f,
                args.cantBeStunned, args.isPrimedForRedeploy, args.bonusSelectionRadius, args.cantBeFrozen);

            // The assignments below run only when the caller changed the option from its default,
            // so otherwise the constructor's values survive. For example, a towerSize equal to the
            // enum's zero member, a loadedFromSave of false or a cachedThrowMarkerHeight of 0 can
            // never be applied here.
            if (args.targetTypes != null) model.targetTypes = args.targetTypes;
            // Wrapped in the Il2Cpp Nullable, so a C# null leaves the model's field untouched
            // while true and false are both written.
            if (args.isBeastHandlerPet.HasValue)
                model.isBeastHandlerPet = new Il2CppSystem.Nullable<bool>(args.isBeastHandlerPet.Value);
            if (args.selectParentOnSelected.HasValue)
                model.selectParentOnSelected = new Il2CppSystem.Nullable<bool>(args.selectParentOnSelected.Value);
            if (args.beastHandlerLeashMutationId != null)
                model.beastHandlerLeashMutationId = args.beastHandlerLeashMutationId;
            if (args.loadedFromSave) model.loadedFromSave = args.loadedFromSave;
            if (args._powerProTowerModel != null) model._powerProTowerModel = args._powerProTowerModel;
            if (args.towerSize != default) model.towerSize = args.towerSize;
            if (args.cachedThrowMarkerHeight != 0) model.cachedThrowMarkerHeight = args.cachedThrowMarkerHeight;
            if (args.RadiusSquared != 0) model.RadiusSquared = args.RadiusSquared;

            // Runs after every field is set, so the override sees the final targetTypes.
            args.OnCreate(model);
            return model;
        }

        internal override void OnCreate(TowerModel result)
        {
            // Refreshes the tower's target providers from the finished model; this is the only
            // step taken after the tower is built.
            result.UpdateTargetProviders();
        }
    }
    
    /// <summary>
    /// Converts a default Args, so the tower costs 100 and has range 1, radius 0.7 and animation
    /// speed 1.
    /// </summary>
    public static TowerModel Create() => new Args();
    /// <summary>
    /// Returns a new model on each call through the implicit conversion.
    /// </summary>
    public static TowerModel Create(Args args) => args;
}
