/*
 * Wraps a single PrefabReference in an AssetPathModel. The implicit operator passes name and
 * assetPath to the constructor and then runs OnCreate.
 */
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAssetPathModelExt
{
    // Constructors
    public static AssetPathModel Create() => new CreateAssetPathModelExt.Args();
    
    public static AssetPathModel Create(Args args) => args;
    
    public class Args : ModelArgs<AssetPathModel>
    {
        /// <summary>
        /// Defaults to a new PrefabReference, so the constructor gets an object rather than null
        /// when assetPath is never set.
        /// </summary>
        public PrefabReference assetPath { get; set; } = new PrefabReference{guidRef = ""};

        public static implicit operator AssetPathModel(Args args)
        {
            var result = new AssetPathModel(
                args.name,
                args.assetPath
            );

            args.OnCreate(result);
            return result;
        }
    }
}
