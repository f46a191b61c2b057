/*
 * Builds a SoulbindManagerModel by passing name, createEffectOnTowerSold, assetId and lifespan to
 * the constructor unconditionally, then calls OnCreate on the result.
 */
using UnityEngine;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSoulbindManagerModelExt
{
    // ReSharper disable twice InconsistentNaming
    public static SoulbindManagerModel Create() => new Args();

    public static SoulbindManagerModel Create(Args args) => args;

    public class Args : ModelArgs<SoulbindManagerModel>
    {
        public Il2CppAssets.Scripts.Models.Effects.EffectModel createEffectOnTowerSold { get; set; } = null;
        /// <summary>
        /// A fresh PrefabReference is created for each Args, and that instance reaches the
        /// constructor when the caller leaves assetId unset.
        /// </summary>
        public Il2CppNinjaKiwi.Common.ResourceUtils.PrefabReference assetId { get; set; } = new() { guidRef = "" };
        public float lifespan { get; set; } = 0;

        public static implicit operator SoulbindManagerModel(Args args)
        {
            var model = new SoulbindManagerModel(args.name, args.createEffectOnTowerSold, args.assetId, args.lifespan);

            args.OnCreate(model);
            return model;
        }
    }
}
