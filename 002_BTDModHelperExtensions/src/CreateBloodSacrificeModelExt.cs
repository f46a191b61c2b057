/*
 * Builds a BloodSacrificeModel from an Args bag. Fifteen values go to the constructor in a fixed
 * order. buffDurationFrames, buffDisplayModel and mutators are written afterwards, each only when
 * nonzero or non-null, and OnCreate is called last. Resource references default to new objects
 * with an empty guidRef rather than null.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppSystem.Collections.Generic;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBloodSacrificeModelExt
{
    public class Args : ModelArgs<BloodSacrificeModel>
    {
        public float xpMultiplier { get; set; } = 0;
        public PrefabReference selectionObjectPath { get; set; } = new PrefabReference() { guidRef = "" };
        public EffectModel effectAtSacrificeModel { get; set; } = null;
        public AudioClipReference activateSound { get; set; } = new AudioClipReference() { guidRef = "" };
        public AudioClipReference confirmSound { get; set; } = new AudioClipReference() { guidRef = "" };
        public float rateBonusMultiplier { get; set; } = 0;
        public float rangeBonusMultiplier { get; set; } = 0;
        public float buffDuration { get; set; } = 0;
        public int buffDurationFrames { get; set; } = 0;
        public PrefabReference buffDisplayPath { get; set; } = new PrefabReference() { guidRef = "" };
        public string buffLocsName { get; set; } = "";
        public string buffIconName { get; set; } = "";
        public DisplayModel buffDisplayModel { get; set; } = null;
        public float bonusMultiplierPerSacrifice { get; set; } = 0;
        public float bonusSacrificeAmount { get; set; } = 0;
        public int maxBonusCount { get; set; } = 0;
        /// <summary>
        /// Dictionary here comes from the Il2CppSystem.Collections.Generic import and is assigned
        /// to the model as is.
        /// </summary>
        public Dictionary<int, BloodSacrificeModel.BloodSacrificeMutator> mutators { get; set; } = null;

        public static implicit operator BloodSacrificeModel(Args args)
        {
            // The argument order must match the constructor's parameter list. Some neighbouring
            // arguments share a type, such as the two float bonus multipliers and the two buff
            // name strings, so swapping them would still compile.
            BloodSacrificeModel model = new BloodSacrificeModel(args.name, args.xpMultiplier, args.selectionObjectPath, args.effectAtSacrificeModel, args.activateSound, args.confirmSound, args.rateBonusMultiplier, args.rangeBonusMultiplier, args.buffDuration, args.buffDisplayPath, args.buffLocsName, args.buffIconName, args.bonusMultiplierPerSacrifice, args.bonusSacrificeAmount, args.maxBonusCount);
            // A buffDurationFrames of 0 is skipped and the constructor's value stays, while a
            // value such as 60 overwrites it.
            if (args.buffDurationFrames is not 0) model.buffDurationFrames = args.buffDurationFrames;
            if (args.buffDisplayModel is not null) model.buffDisplayModel = args.buffDisplayModel;
            if (args.mutators is not null) model.mutators = args.mutators;
            args.OnCreate(model);
            return model;
        }
    }
    
    public static BloodSacrificeModel Create() => new Args();
    public static BloodSacrificeModel Create(Args args) => args;
}
