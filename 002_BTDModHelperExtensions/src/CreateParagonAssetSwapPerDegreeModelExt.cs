/*
 * Builds a ParagonAssetSwapPerDegreeModel from an Args holding a name and an array of prefab
 * references. The implicit conversion passes both to the constructor, runs OnCreate and returns
 * the model.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppNinjaKiwi.Common.ResourceUtils;
using Il2CppNinjaKiwi.Common;

namespace BTD_Mod_Helper.Extensions;

public static class CreateParagonAssetSwapPerDegreeModelExt
{
    public static ParagonAssetSwapPerDegreeModel Create() => new Args();

    public static ParagonAssetSwapPerDegreeModel Create(Args args) => args;


    public class Args : ModelArgs<ParagonAssetSwapPerDegreeModel>
    {
        /// <summary>
        /// This is null by default and passed through as is, so Create() hands the constructor a
        /// null array.
        /// </summary>
        public PrefabReference[] displayDegrees { get; set; } = null;

        public static implicit operator ParagonAssetSwapPerDegreeModel(Args args)
        {
            var model = new ParagonAssetSwapPerDegreeModel(
                args.name, args.displayDegrees);

            args.OnCreate(model);
            return model;
        }
    }
}
