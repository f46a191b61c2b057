/*
 * Builds a ParagonOverlaySwapModel from an Args of two strings, a degree and a flag. The implicit
 * conversion constructs the model, calls OnCreate and returns it.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateParagonOverlaySwapModelExt
{
    public static ParagonOverlaySwapModel Create() => new Args();

    public static ParagonOverlaySwapModel Create(Args args) => args;


    public class Args : ModelArgs<ParagonOverlaySwapModel>
    {
        public string mutatorId { get; set; } = "";

        public int displayDegree { get; set; } = 0;

        public bool applyToAllAbove { get; set; } = false;

        public string overlayType { get; set; } = "";

        public static implicit operator ParagonOverlaySwapModel(Args args)
        {
            // overlayType is passed before mutatorId even though it is declared after the other
            // properties. Both are strings, so swapping them here would still compile.
            var model = new ParagonOverlaySwapModel(
                args.name, args.overlayType, args.mutatorId, args.displayDegree,
                args.applyToAllAbove);

            args.OnCreate(model);
            return model;
        }
    }
}
