/*
 * Produces an AreaTextureModel. The constructor receives ten values, and eight further fields are
 * then assigned. Each of those assignments is conditional on the property being non-null, nonzero
 * or true. OnCreate runs last.
 */
using Il2CppAssets.Scripts.Models.MapEditorBehaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;
using Il2CppAssets.Scripts.Models.Map;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Models.Entities;
using Il2CppAssets.Scripts.Models;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAreaTextureModelExt
{
    // Constructors
    public static AreaTextureModel Create() => new CreateAreaTextureModelExt.Args();
    
    public static AreaTextureModel Create(Args args) => args;
    
    public class Args : ModelArgs<AreaTextureModel>
    {
        public SpriteShapeReference spriteShape { get; set; } = null;
        public AreaType areaType { get; set; } = default;
        public bool isTowerPlacementBlockingOnly { get; set; } = false;
        /// <summary>
        /// Defaults to a newly created SpriteReference rather than null, so the constructor
        /// receives an object even when icon is never set.
        /// </summary>
        public SpriteReference icon { get; set; } = new SpriteReference{guidRef = ""};
        public bool isRemoveableArea { get; set; } = false;
        public int id { get; set; } = 0;
        public bool isNewItem { get; set; } = false;
        public bool isPremiumItem { get; set; } = false;
        public bool isGroupedWithVarients { get; set; } = false;
        public ItemVarientData itemVarientData { get; set; } = null;
        public string baseId { get; set; } = "";
        public PrefabReference display { get; set; } = new PrefabReference{guidRef = ""};
        public Model[] behaviors { get; set; } = null;
        public float radius { get; set; } = 0.0f;
        public float cachedThrowMarkerHeight { get; set; } = 0.0f;
        public float RadiusSquared { get; set; } = 0.0f;
        public bool IsSubEntity { get; set; } = false;
        
        public static implicit operator AreaTextureModel(Args args)
        {
            // The constructor takes id second and icon third, which is not the property order.
            // Properties that do not appear here are applied afterwards.
            var result = new AreaTextureModel(
                args.name,
                args.id,
                args.icon,
                args.spriteShape,
                args.areaType,
                args.isTowerPlacementBlockingOnly,
                args.isNewItem,
                args.isPremiumItem,
                args.itemVarientData,
                args.isRemoveableArea
            );

            // The boolean fields, this one and IsSubEntity, are copied only when true. Setting
            // false leaves the constructor's value.
            if (args.isGroupedWithVarients) result.isGroupedWithVarients = args.isGroupedWithVarients;
            // baseId defaults to a non-null string, and display defaults to a new PrefabReference.
            // Both assignments therefore run unless the caller sets the property to null.
            if (args.baseId is not null) result.baseId = args.baseId;
            if (args.display != null) result.display = args.display;
            // behaviors defaults to null, so by default the model keeps its constructor value.
            if (args.behaviors != null) result.behaviors = args.behaviors;
            // radius, cachedThrowMarkerHeight and RadiusSquared are each copied only when nonzero,
            // and each is checked on its own. Setting radius does not change RadiusSquared.
            if (args.radius != 0) result.radius = args.radius;
            if (args.cachedThrowMarkerHeight != 0) result.cachedThrowMarkerHeight = args.cachedThrowMarkerHeight;
            if (args.RadiusSquared != 0) result.RadiusSquared = args.RadiusSquared;
            if (args.IsSubEntity) result.IsSubEntity = args.IsSubEntity;

            args.OnCreate(result);
            return result;
        }
    }
}
