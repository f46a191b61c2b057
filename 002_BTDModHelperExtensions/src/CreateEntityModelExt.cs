/*
 * Builds an EntityModel from a base id, a display prefab, optional behaviors and a radius. It then
 * copies three extra fields only when they differ from their defaults, before OnCreate runs.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Entities;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateEntityModelExt
{
    public static EntityModel Create() => new Args();

    public static EntityModel Create(Args args) => (EntityModel)args;

    public class Args : ModelArgs<EntityModel>
    {
        public string baseId { get; set; } = "";

        /// <summary>
        /// The initializer runs once per Args instance, so each Args gets its own PrefabReference
        /// with an empty guidRef.
        /// </summary>
        public PrefabReference display { get; set; } = new PrefabReference { guidRef = "" };

        public Model[]? behaviors { get; set; }

        public float radius { get; set; } = default!;

        public float cachedThrowMarkerHeight { get; set; } = default!;

        public float RadiusSquared { get; set; } = default!;

        public bool IsSubEntity { get; set; } = default!;

        public static implicit operator EntityModel(Args args)
        {
            var model = new EntityModel(args.name, args.baseId, args.display,
                (Il2CppReferenceArray<Model>?)args.behaviors, args.radius);

            if (args.cachedThrowMarkerHeight != default)
                model.cachedThrowMarkerHeight = args.cachedThrowMarkerHeight;
            // This is a float compared with 0, so both 0 and -0 keep the constructor's
            // RadiusSquared, while 4.5 would overwrite it; the value is not derived from radius
            // here.
            if (args.RadiusSquared != default) model.RadiusSquared = args.RadiusSquared;
            // Only true is copied, so false leaves whatever value the constructor set.
            if (args.IsSubEntity != default) model.IsSubEntity = args.IsSubEntity;
            args.OnCreate(model);
            return model;
        }
    }
}
