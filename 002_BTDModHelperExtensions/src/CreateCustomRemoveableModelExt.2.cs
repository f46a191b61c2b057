/*
 * Builds a CustomRemoveableModel through the implicit operator on Args, with Create() converting a
 * default Args and Create(Args) converting a caller-filled one. The operator feeds most properties
 * by position into the constructor, turning each managed nullable into an Il2Cpp nullable on the
 * way. disableInGameTypes and ids are applied afterwards, and only when they are not null. The
 * finished model then goes through OnCreate and is returned.
 */
using Il2CppAssets.Scripts.Models.Map;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Simulation.SMath;
using Il2CppAssets.Scripts;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCustomRemoveableModelExt
{
    /// <summary>
    /// A default Args leaves removeableAreaData, disableInGameTypes and ids null. The first is
    /// passed to the constructor anyway, and the other two are skipped.
    /// </summary>
    public static CustomRemoveableModel Create() =>
        new Args();

    public static CustomRemoveableModel Create(Args args) => args;

    public class Args : ModelArgs<CustomRemoveableModel>
    {
        /// <summary>
        /// Although this is declared first, it is passed second to last, just before
        /// onTriggerFramesToWait.
        /// </summary>
        public RemovableAreaData removeableAreaData { get; set; } = null!;
        public int onTriggerFramesToWait { get; set; } = 0;
        public bool isActive { get; set; } = false;
        public AreaType defaultType { get; set; } = 0;
        public string objecName { get; set; } = "";
        public string menuName { get; set; } = "";
        public string textKey { get; set; } = "";
        public string menuDescription { get; set; } = "";
        public int removealCost { get; set; } = 0;
        public Vector3 position { get; set; }
        public bool denySellIfStackedTowers { get; set; } = false;
        public bool destroyArea { get; set; } = false;
        public string modPathId { get; set; } = "";
        /// <summary>
        /// Null means no value. The conversion below only boxes a value when HasValue is true, and
        /// otherwise hands null to Unbox.
        /// </summary>
        public float? modPathBloonHeightOffset { get; set; }
        public float? modPathMoabHeightOffset { get; set; }
        public float? modPathBloonScale { get; set; }
        public float? modPathMoabScale { get; set; }
        public bool? modPathBloonInvulnerability { get; set; }
        public bool? modPathMoabInvulnerability { get; set; }
        public GameType[] disableInGameTypes { get; set; } = null!;
        public Il2CppSystem.Collections.Generic.List<ObjectId> ids { get; set; } = null!;

        public static implicit
            operator CustomRemoveableModel(Args args)
        {
            // The order here must match the constructor's parameters. The shared leading arguments
            // run from name to modPathId, then come the six converted nullables, then
            // removeableAreaData and onTriggerFramesToWait. Each nullable, for example
            // modPathBloonScale = 1.5f, is boxed as an Il2CppSystem.Object and unboxed into
            // Il2CppSystem.Nullable<float>. An unset one goes through the null branch instead.
            var model = new CustomRemoveableModel(args.name,
                args.objecName,
                args.isActive,
                args.defaultType,
                args.removealCost,
                args.menuName,
                args.menuDescription,
                args.position, args.denySellIfStackedTowers,
                args.destroyArea,
                args.textKey,
                args.modPathId,
                Il2CppSystem.Nullable<float>.Unbox(args.modPathBloonHeightOffset.HasValue
                    ? (Il2CppSystem.Object) args.modPathBloonHeightOffset.Value
                    : null),
                Il2CppSystem.Nullable<float>.Unbox(args.modPathMoabHeightOffset.HasValue
                    ? (Il2CppSystem.Object) args.modPathMoabHeightOffset.Value
                    : null),
                Il2CppSystem.Nullable<float>.Unbox(args.modPathBloonScale.HasValue
                    ? (Il2CppSystem.Object) args.modPathBloonScale.Value
                    : null),
                Il2CppSystem.Nullable<float>.Unbox(args.modPathMoabScale.HasValue
                    ? (Il2CppSystem.Object) args.modPathMoabScale.Value
                    : null),
                Il2CppSystem.Nullable<bool>.Unbox(args.modPathBloonInvulnerability.HasValue
                    ? (Il2CppSystem.Object) args.modPathBloonInvulnerability.Value
                    : null),
                Il2CppSystem.Nullable<bool>.Unbox(args.modPathMoabInvulnerability.HasValue
                    ? (Il2CppSystem.Object) args.modPathMoabInvulnerability.Value
                    : null),
                args.removeableAreaData,
                args.onTriggerFramesToWait);
            
            // disableInGameTypes is not a constructor argument here, so it is assigned afterwards.
            // The null check leaves the model's own value in place when the caller left the
            // default.
            if(args.disableInGameTypes != null)
                model.disableInGameTypes = args.disableInGameTypes;
            // Same rule for ids: the caller's list replaces the model's value only when one was
            // supplied.
            if (args.ids != null)
                model.ids = args.ids;

            // Called after both optional overrides, so OnCreate sees the model in its final form.
            args.OnCreate(model);
            return model;
        }
    }
}
