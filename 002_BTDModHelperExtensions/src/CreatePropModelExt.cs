/*
 * Builds a PropModel from code. The Args conversion works in two stages. First, seventeen values
 * go to the constructor positionally, among them id, tags, the icon and display references, areas,
 * collections, behaviors and radius. Then the rest are assigned as properties, each only when it
 * differs from its default. OnCreate runs after every assignment, so it sees the finished model,
 * and managed arrays are cast to the Il2Cpp array types the model uses.
 */
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Models.Map;
using Il2CppAssets.Scripts.Models.MapEditorBehaviors;
using Il2CppAssets.Scripts.Models.Towers;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreatePropModelExt
{
    /// <summary>
    /// Creates a new PropModel to be used through code
    /// </summary>
    public static PropModel Create() => new Args();

    /// <summary>
    /// Creates a new PropModel to be used through code
    /// </summary>
    /// <param name="args">The arguments for creating the model</param>
    /// <returns>Create</returns>
    public static PropModel Create(Args args) => args;

    public class Args : ModelArgs<PropModel>
    {
        /// <summary>
        /// Zero cast to MapEditorItemTag, and passed to the constructor with no default check.
        /// </summary>
        public MapEditorItemTag tags { get; set; } = (MapEditorItemTag)(0L);

        public string[] collections { get; set; } = null;

        public AreaType[] areaTypes { get; set; } = null;

        public AreaModel[] areas { get; set; } = null;

        public bool loadedFromSave { get; set; } = false;

        public string areaName { get; set; } = "";

        public string propSelectionMenuThemeId { get; set; } = "";

        public FootprintModel footprint { get; set; } = null;

        public PropSetType propSetType { get; set; } = (PropSetType)0;

        public string linkedToTrophyStoreItemId { get; set; } = "";

        public bool hasAnimationController { get; set; } = false;

        public bool isSightAndPlacementBlockingDisabled { get; set; } = false;

        public bool isAnimatorDisabledByDefault { get; set; } = false;

        public DisplayModel displayModel { get; set; } = null;

        public bool dontDestroyTowers { get; set; } = false;

        public TargetType[] targetTypes { get; set; } = null;

        public TargetType[] TargetTypes { get; set; } = null;

        public int id { get; set; } = 0;

        public bool isNewItem { get; set; } = false;

        public bool isPremiumItem { get; set; } = false;

        public bool isGroupedWithVarients { get; set; } = false;

        public ItemVarientData itemVarientData { get; set; } = null;

        public SpriteReference icon { get; set; } = new()
        {
            guidRef = ""
        };

        public string baseId { get; set; } = "";

        public PrefabReference display { get; set; } = new()
        {
            guidRef = ""
        };

        public Model[] behaviors { get; set; } = null;

        /// <summary>
        /// Unlike most fields here, radius defaults to 5 rather than zero, and it always goes to
        /// the constructor, so leaving it unset still gives a radius of 5.
        /// </summary>
        public float radius { get; set; } = 5f;

        public float cachedThrowMarkerHeight { get; set; } = 0f;

        /// <summary>
        /// Nothing in this conversion squares radius. RadiusSquared is written only when the caller
        /// sets it non-zero, so setting radius to 10 does not by itself set it to 100.
        /// </summary>
        public float RadiusSquared { get; set; } = 0f;

        public bool IsSubEntity { get; set; } = false;

        public static implicit operator PropModel(Args args)
        {
            // The positional order must match the constructor's. Areas, collections and behaviors
            // are cast from managed arrays, and no null check is made before these casts.
            var model = new PropModel(args.name, args.id, args.tags, args.icon, args.display, (Il2CppReferenceArray<AreaModel>)args.areas, args.propSetType, args.linkedToTrophyStoreItemId, args.hasAnimationController, args.isSightAndPlacementBlockingDisabled, (Il2CppStringArray)args.collections, args.isNewItem, args.isPremiumItem, args.itemVarientData, (Il2CppReferenceArray<Model>)args.behaviors, args.dontDestroyTowers, args.radius);
            // From here on, a property is written only when it differs from its default: null for
            // references and arrays, false for bools, zero for numbers. A default value leaves the
            // constructor's value untouched.
            if (args.areaTypes != null) model.areaTypes = (Il2CppStructArray<AreaType>)args.areaTypes;
            if (args.loadedFromSave) model.loadedFromSave = args.loadedFromSave;
            // String fields are tested against null, not against their empty-string default, so
            // areaName, propSelectionMenuThemeId and baseId are written with an empty string
            // unless the caller sets them to null.
            if (args.areaName != null) model.areaName = args.areaName;
            if (args.propSelectionMenuThemeId != null) model.propSelectionMenuThemeId = args.propSelectionMenuThemeId;
            if (args.footprint != null) model.footprint = args.footprint;
            if (args.isAnimatorDisabledByDefault) model.isAnimatorDisabledByDefault = args.isAnimatorDisabledByDefault;
            if (args.displayModel != null) model.displayModel = args.displayModel;
            // targetTypes and TargetTypes are separate Args fields and each is written on its own.
            // When both are set, targetTypes is assigned first and TargetTypes second.
            if (args.targetTypes != null) model.targetTypes = (Il2CppReferenceArray<TargetType>)args.targetTypes;
            if (args.TargetTypes != null) model.TargetTypes = (Il2CppReferenceArray<TargetType>)args.TargetTypes;
            if (args.isGroupedWithVarients) model.isGroupedWithVarients = args.isGroupedWithVarients;
            if (args.baseId != null) model.baseId = args.baseId;
            if (args.cachedThrowMarkerHeight != 0f) model.cachedThrowMarkerHeight = args.cachedThrowMarkerHeight;
            if (args.RadiusSquared != 0f) model.RadiusSquared = args.RadiusSquared;
            if (args.IsSubEntity) model.IsSubEntity = args.IsSubEntity;
            args.OnCreate(model);
            return model;
        }
    }
}
