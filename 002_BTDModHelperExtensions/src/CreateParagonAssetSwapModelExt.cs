/*
 * Builds a ParagonAssetSwapModel from an Args of a name plus four values. The implicit conversion
 * passes them to the constructor in declaration order, calls OnCreate on the result and returns
 * it. Nothing is set after construction.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppNinjaKiwi.Common.ResourceUtils;
using Il2CppNinjaKiwi.Common;

namespace BTD_Mod_Helper.Extensions;

public static class CreateParagonAssetSwapModelExt
{
    public static ParagonAssetSwapModel Create() => new Args();

    public static ParagonAssetSwapModel Create(Args args) => args;


    public class Args : ModelArgs<ParagonAssetSwapModel>
    {
        /// <summary>
        /// Both references default to new objects with an empty guidRef, so each Args gets its own
        /// instances rather than null.
        /// </summary>
        public PrefabReference displayToSwap { get; set; } =
            new PrefabReference { guidRef = "" };

        public PrefabReference newDisplay { get; set; } =
            new PrefabReference { guidRef = "" };

        public int displayDegree { get; set; } = 0;

        public bool applyToAllAbove { get; set; } = false;

        public static implicit operator ParagonAssetSwapModel(Args args)
        {
            // The constructor arguments follow the property order exactly, so a new property can
            // be appended in the same position.
            var model = new ParagonAssetSwapModel(
                args.name, args.displayToSwap, args.newDisplay, args.displayDegree,
                args.applyToAllAbove);

            args.OnCreate(model);
            return model;
        }
    }
}
