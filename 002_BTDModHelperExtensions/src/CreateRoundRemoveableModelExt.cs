/*
 * Builds a RoundRemoveableModel from a bag of settable properties, so callers set only the values
 * they need and the rest keep their defaults. Create() converts a fresh Args with every default,
 * and Create(Args) converts the caller's Args. Both go through the implicit operator, which calls
 * the model's constructor, copies ids if set, and passes the model to OnCreate before returning
 * it.
 */
using Il2CppAssets.Scripts;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Map;
using Il2CppAssets.Scripts.Simulation.SMath;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppNinjaKiwi.Common.ResourceUtils;
using System;
namespace BTD_Mod_Helper.Extensions;
public static class CreateRoundRemoveableModelExt
{
    /// <summary>
    /// The new Args is converted on return by the implicit operator, so the model gets only the
    /// defaults declared below.
    /// </summary>
    public static RoundRemoveableModel Create() => new Args();

    /// <summary>
    /// A null args would throw at the operator's first property read.
    /// </summary>
    public static RoundRemoveableModel Create(Args args) => args;

    public class Args : ModelArgs<RoundRemoveableModel>
    {
        public string activateWhileRemovingName { get; set; } = "";
        public int durationRounds { get; set; } = 0;
        public int cashReward { get; set; } = 0;
        /// <summary>
        /// This property has no initializer, and neither does position, so both start at Vector3's
        /// default unless set.
        /// </summary>
        public Vector3 objectPosition { get; set; }
        public PrefabReference cashTextAssetId { get; set; } = new() { guidRef = "" };
        public float cashTextLifespan { get; set; } = 0;
        public string objecName { get; set; } = "";
        public bool isActive { get; set; } = false;
        public AreaType defaultType { get; set; } = default;
        public int removealCost { get; set; } = 0;
        public string menuName { get; set; } = "";
        public string textKey { get; set; } = "";
        public string menuDescription { get; set; } = "";
        public Vector3 position { get; set; }
        public bool denySellIfStackedTowers { get; set; } = false;
        public bool destroyArea { get; set; } = false;
        public string modPathId { get; set; } = "";
        /// <summary>
        /// The six nullable modPath settings stay null when unset, and the operator passes that
        /// absence on rather than a number.
        /// </summary>
        public float? modPathBloonHeightOffset { get; set; }
        public float? modPathMoabHeightOffset { get; set; }
        public float? modPathBloonScale { get; set; }
        public float? modPathMoabScale { get; set; }
        public bool? modPathBloonInvulnerability { get; set; }
        public bool? modPathMoabInvulnerability { get; set; }
        public GameType[] disableInGameTypes { get; set; } = null!;

        /// <summary>
        /// This is copied onto the model only when set, so the default null leaves model.ids as the
        /// constructor left it.
        /// </summary>
        public Il2CppSystem.Collections.Generic.List<ObjectId> ids { get; set; } = null!;

        public static implicit operator RoundRemoveableModel(Args args)
        {
            // Arguments follow the constructor's parameter order, not the property order: position
            // comes before objectPosition, and textKey comes after destroyArea. Moving one would
            // silently swap values of the same type. Each float? or bool? is boxed as an
            // Il2CppSystem.Object and unboxed into an Il2CppSystem.Nullable, with null passed when
            // the value is empty. For example, modPathBloonScale = 1.5f arrives as a nullable
            // holding 1.5.
            var model = new RoundRemoveableModel(
                args.name,
                args.activateWhileRemovingName,
                args.durationRounds,
                args.cashReward,
                args.cashTextAssetId,
                args.cashTextLifespan,
                args.objecName,
                args.isActive,
                args.defaultType,
                args.removealCost,
                args.menuName,
                args.menuDescription,
                args.position,
                args.objectPosition,
                args.denySellIfStackedTowers,
                args.destroyArea,
                args.textKey,
                args.modPathId,
                Il2CppSystem.Nullable<float>.Unbox(args.modPathBloonHeightOffset.HasValue
                    ? (Il2CppSystem.Object)args.modPathBloonHeightOffset.Value
                    : null),
                Il2CppSystem.Nullable<float>.Unbox(args.modPathMoabHeightOffset.HasValue
                    ? (Il2CppSystem.Object)args.modPathMoabHeightOffset.Value
                    : null),
                Il2CppSystem.Nullable<float>.Unbox(args.modPathBloonScale.HasValue
                    ? (Il2CppSystem.Object)args.modPathBloonScale.Value
                    : null),
                Il2CppSystem.Nullable<float>.Unbox(args.modPathMoabScale.HasValue
                    ? (Il2CppSystem.Object)args.modPathMoabScale.Value
                    : null),
                Il2CppSystem.Nullable<bool>.Unbox(args.modPathBloonInvulnerability.HasValue
                    ? (Il2CppSystem.Object)args.modPathBloonInvulnerability.Value
                    : null),
                Il2CppSystem.Nullable<bool>.Unbox(args.modPathMoabInvulnerability.HasValue
                    ? (Il2CppSystem.Object)args.modPathMoabInvulnerability.Value
                    : null),
                args.disableInGameTypes
            );
            if (args.ids != null)
                model.ids = args.ids;
            // OnCreate runs last, after ids is assigned, so it sees the fully populated model.
            args.OnCreate(model);
            return model;
        }
    }
}
