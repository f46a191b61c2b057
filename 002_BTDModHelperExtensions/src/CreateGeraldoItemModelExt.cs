/*
 * Builds a GeraldoItemModel from an Args object with twenty settings. The conversion passes every
 * setting except bannedForModesList to the constructor, converting managed arrays into Il2Cpp
 * arrays. It then writes bannedForModesList if one is given and calls OnCreate.
 */
using Il2Cpp;
using Il2CppAssets.Scripts.Models.GeraldoItems;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateGeraldoItemModelExt
{
    public static GeraldoItemModel Create() => new Args();
    public static GeraldoItemModel Create(Args args) => args;


    public class Args : ModelArgs<GeraldoItemModel>
    {
        /// <summary>
        /// Converted to Il2CppReferenceArray&lt;GeraldoItemBehaviorModel&gt; when the model is
        /// built.
        /// </summary>
        public GeraldoItemBehaviorModel[] behaviorModels { get; set; } = null;
        public int cost { get; set; } = 0;
        public bool canBeActivatedBetweenRounds { get; set; } = false;
        public string towerId { get; set; } = "";
        public bool onlyReplenishIfNonePlaced { get; set; } = false;
        public bool showBuffsForTower { get; set; } = false;
        public int startingQuantity { get; set; } = 0;
        public int maxQuantity { get; set; } = 0;
        public int roundsToReplenish { get; set; } = 0;
        public int amountToReplenish { get; set; } = 0;
        public int levelUnlockedAt { get; set; } = 0;
        public string bannedForModes { get; set; } = "";
        public string[] bannedForModesList { get; set; } = null;
        public int maxPurchases { get; set; } = 0;
        public bool showGeraldoRangeCircle { get; set; } = false;
        public string blockPurchaseIfTowerPlaced { get; set; } = "";
        public string locsId { get; set; } = "";
        public int[] iconSwapLevels { get; set; } = null;
        /// <summary>
        /// Each Args gets its own SpriteReference instance, so defaultIcon is never null by
        /// default.
        /// </summary>
        public SpriteReference defaultIcon { get; set; } = new() { guidRef = "" };
        public SpriteReference[] defaultIconSwaps { get; set; } = null;
           
        public static implicit operator GeraldoItemModel(Args args)
        {
            // Constructor order differs from declaration order: locsId comes second, defaultIcon
            // follows canBeActivatedBetweenRounds, and defaultIconSwaps precedes iconSwapLevels at
            // the end.
            var model = new GeraldoItemModel(args.name, args.locsId, (Il2CppReferenceArray<GeraldoItemBehaviorModel>)args.behaviorModels, args.cost, args.canBeActivatedBetweenRounds, args.defaultIcon, args.towerId, args.onlyReplenishIfNonePlaced, args.showBuffsForTower, args.startingQuantity, args.maxQuantity, args.roundsToReplenish, args.amountToReplenish, args.levelUnlockedAt, args.bannedForModes, args.maxPurchases, args.showGeraldoRangeCircle, args.blockPurchaseIfTowerPlaced, (Il2CppReferenceArray<SpriteReference>)args.defaultIconSwaps, (Il2CppStructArray<int>)args.iconSwapLevels);
            // Only a non-null list is written, replacing what the constructor set; bannedForModes,
            // the single string, always goes through the constructor.
            if (args.bannedForModesList != null) model.bannedForModesList = (Il2CppStringArray)args.bannedForModesList;
            args.OnCreate(model);
            return model;
        }
    }
}
