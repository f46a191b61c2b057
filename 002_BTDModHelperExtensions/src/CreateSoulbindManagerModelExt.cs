/*
 * Builds a SoulbindManagerModel from an effect to create when a tower is sold, an asset reference
 * and a lifespan. All three are passed with name straight to the constructor.
 */
using Il2CppArgs = Il2CppAssets.Scripts.Models.Towers.Behaviors.SoulbindManagerModel;
using Il2CppModel = Il2CppAssets.Scripts.Models.Towers.Behaviors.SoulbindManagerModel;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppNinjaKiwi.Common.ResourceUtils;


namespace BTD_Mod_Helper.Extensions;

public static class CreateSoulbindManagerModelExt
{
    public static Il2CppArgs Create() => new Args();

    public static Il2CppArgs Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<Il2CppModel>
    {
        public EffectModel createEffectOnTowerSold { get; set; } = null;
        /// <summary>
        /// Each Args gets its own PrefabReference with an empty guidRef unless assetId is replaced.
        /// </summary>
        public PrefabReference assetId { get; set; } = new() { guidRef = "" };
        public float lifespan { get; set; } = 0;

        public static implicit operator Il2CppModel(Args args)
        {
            var model = new Il2CppModel(
                args.name,
                args.createEffectOnTowerSold,
                args.assetId,
                args.lifespan
            );
            args.OnCreate(model);
            return model;
        }
    }
}
