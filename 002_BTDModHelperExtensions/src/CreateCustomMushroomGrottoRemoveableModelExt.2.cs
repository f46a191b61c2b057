/*
 * Builds a CustomMushroomGrottoRemoveableModel from a bag of settable properties, with the
 * implicit operator on Args doing all the work. Create() converts a fresh Args and Create(Args)
 * converts a filled-in one. The operator passes most properties by position into the model
 * constructor and turns each managed nullable into the Il2Cpp nullable that the constructor takes.
 * It then copies ids only when one was given and calls OnCreate on the finished model before
 * returning it.
 */
using Il2CppAssets.Scripts.Models.Map;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Simulation.SMath;
using Il2CppAssets.Scripts;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCustomMushroomGrottoRemoveableModelExt
{
    /// <summary>
    /// Converting a fresh Args builds the model from the property initializers alone. Since ids
    /// defaults to null, the ids copy below is skipped in this case.
    /// </summary>
    public static CustomMushroomGrottoRemoveableModel Create() =>
        new Args();

    public static CustomMushroomGrottoRemoveableModel Create(Args args) => args;

    public class Args : ModelArgs<CustomMushroomGrottoRemoveableModel>
    {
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
        /// Leaving this and the other nullables null sends them down the null branch of the
        /// conversion below, not as a boxed 0.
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
            operator CustomMushroomGrottoRemoveableModel(Args args)
        {
            // Arguments are matched by position, so this order must follow the constructor's, not
            // the order of the properties; removealCost, for instance, goes before menuName. Each
            // managed nullable is boxed into an Il2CppSystem.Object when it has a value, or
            // replaced by null when it has none. Il2CppSystem.Nullable<T>.Unbox then turns that
            // into the constructor's parameter type. disableInGameTypes is passed as it stands, so
            // its null default goes straight to the constructor.
            var model = new CustomMushroomGrottoRemoveableModel(args.name,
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
                args.disableInGameTypes);

            // ids is not a constructor parameter, so it is set afterwards. It is only set when the
            // caller supplied a list, and otherwise keeps whatever the constructor gave it.
            if (args.ids != null)
                model.ids = args.ids;

            // OnCreate runs last, so anything it does sees the constructor values and the ids
            // override together.
            args.OnCreate(model);
            return model;
        }
    }
}
