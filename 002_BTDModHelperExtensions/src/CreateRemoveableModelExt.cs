/*
 * Builds a RemoveableModel from many named settings, converting each optional float and bool into
 * the runtime's own Nullable type before calling the constructor. Plain values are passed straight
 * through in the constructor's parameter order. ids is written afterwards only when given, and
 * OnCreate runs last on the finished model.
 */
using Il2CppAssets.Scripts;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Map;
using Il2CppAssets.Scripts.Simulation.SMath;
using Il2CppSystem.Collections.Generic;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRemoveableModelExt
{
    public static RemoveableModel Create() =>
        new Args();
    public static RemoveableModel Create(Args args) =>
        args;

    public class Args : ModelArgs<RemoveableModel>
    {
        public bool isActive { get; set; } = false;
        public AreaType defaultType { get; set; } = 0;
        public string objecName { get; set; } = "";
        public string menuName { get; set; } = "";
        public string textKey { get; set; } = "";
        public string menuDescription { get; set; } = "";
        public int removealCost { get; set; } = 0;
        public bool useRemovealCostIncreaseModifier { get; set; } = false;
        public float removealCostIncreaseModifier { get; set; } = 0;
        public Vector3 position { get; set; } = new();
        public bool denySellIfStackedTowers { get; set; } = false;
        public bool destroyArea { get; set; } = false;
        public string modPathId { get; set; } = "";
        public float? modPathBloonHeightOffset { get; set; } = null;
        public float? modPathMoabHeightOffset { get; set; } = null;
        public float? modPathBloonScale { get; set; } = null;
        public float? modPathMoabScale { get; set; } = null;
        public bool? modPathBloonInvulnerability { get; set; } = null;
        public bool? modPathMoabInvulnerability { get; set; } = null;
        public GameType[] disableInGameTypes { get; set; } = null;
        public List<ObjectId> ids { get; set; } = null;

        /// <summary>
        /// A set value is boxed as an Il2CppSystem.Object and unboxed into
        /// Il2CppSystem.Nullable&lt;float&gt;, while an unset value passes null to Unbox. For
        /// example, 1.5f is boxed and unboxed, whereas null skips boxing entirely.
        /// </summary>
        private static Il2CppSystem.Nullable<float> ToIl2Cpp(float? value) =>
            Il2CppSystem.Nullable<float>.Unbox(value.HasValue ? (Il2CppSystem.Object) value.Value : null);

        /// <summary>
        /// Same conversion for bool?, used by the two invulnerability flags. Here false is a real
        /// value and gets boxed, so only null counts as unset, unlike the bool properties elsewhere
        /// that are skipped when false.
        /// </summary>
        private static Il2CppSystem.Nullable<bool> ToIl2Cpp(bool? value) =>
            Il2CppSystem.Nullable<bool>.Unbox(value.HasValue ? (Il2CppSystem.Object) value.Value : null);

        public static implicit operator RemoveableModel(Args args)
        {
            // Arguments are positional, and their order differs from the property order above:
            // objecName comes before isActive, and textKey after destroyArea. Reordering here
            // would silently send values to the wrong parameters wherever the types match.
            var model = new RemoveableModel(
                args.name,
                args.objecName,
                args.isActive,
                args.defaultType,
                args.removealCost,
                args.useRemovealCostIncreaseModifier,
                args.removealCostIncreaseModifier,
                args.menuName,
                args.menuDescription,
                args.position,
                args.denySellIfStackedTowers,
                args.destroyArea,
                args.textKey,
                args.modPathId,
                ToIl2Cpp(args.modPathBloonHeightOffset),
                ToIl2Cpp(args.modPathMoabHeightOffset),
                ToIl2Cpp(args.modPathBloonScale),
                ToIl2Cpp(args.modPathMoabScale),
                ToIl2Cpp(args.modPathBloonInvulnerability),
                ToIl2Cpp(args.modPathMoabInvulnerability),
                args.disableInGameTypes
            );
            // Only a non-null list is assigned; otherwise the model keeps the ids its constructor
            // left.
            if (args.ids != null) model.ids = args.ids;

            args.OnCreate(model);
            return model;
        }
    }
}
