/*
 * Builds a ShipCaptureControllerModel for a map trigger from four animator handlers, four sound
 * arrays, two path-name arrays and an optional random source. Both Create overloads rely on the
 * implicit conversion, which calls the constructor, applies random if one was given, and then
 * calls OnCreate. None of the reference-typed settings has a default, so a bare Create() passes
 * null for every one of them.
 */
using Il2CppAssets.Scripts.Models.Map.Triggers;
using Il2CppNinjaKiwi.Common.ResourceUtils;
using Random = Il2CppNinjaKiwi.Common.Random;
using ShipAnimHandler = Il2CppAssets.Scripts.Unity.Map.Triggers.ShipCaptureController.ShipAnimHandler;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for <see cref="ShipCaptureControllerModel"/>
/// </summary>
public static class CreateShipCaptureControllerModelExt
{
    /// <inheritdoc cref="CreateShipCaptureControllerModelExt.Args"/>
    public static ShipCaptureControllerModel Create() => new Args();

    /// <inheritdoc cref="CreateShipCaptureControllerModelExt.Args"/>
    public static ShipCaptureControllerModel Create(Args args) => args;

    /// <summary>
    /// Args for creating a <see cref="ShipCaptureControllerModel"/>
    /// </summary>
    public class Args : ModelArgs<ShipCaptureControllerModel>
    {
        /// <summary>
        /// shipDockSounds
        /// </summary>
        public AudioClipReference[]? shipDockSounds { get; set; }

        /// <summary>
        /// shipDepartSounds
        /// </summary>
        public AudioClipReference[]? shipDepartSounds { get; set; }

        /// <summary>
        /// planksDeployedSounds
        /// </summary>
        public AudioClipReference[]? planksDeployedSounds { get; set; }

        /// <summary>
        /// planksBreakSounds
        /// </summary>
        public AudioClipReference[]? planksBreakSounds { get; set; }

        /// <summary>
        /// leftPaths
        /// </summary>
        public string[]? leftPaths { get; set; }

        /// <summary>
        /// rightPaths
        /// </summary>
        public string[]? rightPaths { get; set; }

        /// <summary>
        /// random
        /// </summary>
        public Random? random { get; set; }

        /// <summary>
        /// LeftShipAnimator
        /// </summary>
        public ShipAnimHandler? LeftShipAnimator { get; set; }

        /// <summary>
        /// RightShipAnimator
        /// </summary>
        public ShipAnimHandler? RightShipAnimator { get; set; }

        /// <summary>
        /// LeftPlanksAnimator
        /// </summary>
        public ShipAnimHandler? LeftPlanksAnimator { get; set; }

        /// <summary>
        /// RightPlanksAnimator
        /// </summary>
        public ShipAnimHandler? RightPlanksAnimator { get; set; }


        /// <inheritdoc />
        public static implicit operator ShipCaptureControllerModel(Args args)
        {
            // The null-forgiving operators only silence nullable warnings, and the conversion does
            // no checking of its own, so any animator, sound array or path array left unset
            // reaches the constructor as null. The argument order differs from the property order:
            // animators come first, then sounds, then paths.
            var model = new ShipCaptureControllerModel(args.name, args.LeftShipAnimator!, args.RightShipAnimator!,
                args.LeftPlanksAnimator!, args.RightPlanksAnimator!,
                args.shipDockSounds!, args.shipDepartSounds!,
                args.planksDeployedSounds!, args.planksBreakSounds!,
                args.leftPaths!, args.rightPaths!);
            // random is not a constructor argument. It is assigned afterwards and only when set,
            // so a null here leaves whatever random the model already holds.
            if (args.random != null)
                model.random = args.random;
            args.OnCreate(model);
            return model;
        }
    }
}
