/*
 * Builds an AbsorbTowerBuffsActionModel from Args. The implicit conversion passes name, actionId,
 * freeze duration, radius, the four string-array buff and tower lists, the freeze display asset
 * and triggerName to the constructor. It then assigns the frame count and mutator only when set,
 * and finally calls the inherited OnCreate.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAbsorbTowerBuffsActionModelExt
{
    public static AbsorbTowerBuffsActionModel Create() => new Args();

    public static AbsorbTowerBuffsActionModel Create(Args args) => args;

    public class Args : ModelArgs<AbsorbTowerBuffsActionModel>
    {
        public float towerFreezeDuration { get; set; } = 0;

        public int towerFreezeDurationFrames { get; set; } = 0;

        public float radius { get; set; } = 0;

        public string[] ignoredBuffs { get; set; } = null;

        public string[] buffsAlwaysRemoved { get; set; } = null;

        public string[] buffsThatDontHeal { get; set; } = null;

        public string[] towersWhichAreDestroyed { get; set; } = null;

        /// <summary>
        /// Defaults to a PrefabReference with an empty guidRef, so the constructor gets an object
        /// rather than null unless the caller sets null.
        /// </summary>
        public PrefabReference towerFreezeDisplayAsset { get; set; } = new() { guidRef = "" };

        public string triggerName { get; set; } = "";

        public AbsorbTowerBuffsActionModel.TowerFreezeMutator mutator { get; set; } = null;

        public string actionId { get; set; } = "";

        public static implicit operator AbsorbTowerBuffsActionModel(Args args)
        {
			// actionId is the second constructor argument, even though it is declared last among
			// the properties.
			var model = new AbsorbTowerBuffsActionModel(args.name, args.actionId, args.towerFreezeDuration, args.radius, args.ignoredBuffs, args.buffsAlwaysRemoved, args.buffsThatDontHeal, args.towersWhichAreDestroyed, args.towerFreezeDisplayAsset, args.triggerName);
            // towerFreezeDurationFrames is written only when non-zero, and mutator only when
            // non-null, so defaults leave the constructor's values in place.
            if (args.towerFreezeDurationFrames != 0)
                model.towerFreezeDurationFrames = args.towerFreezeDurationFrames;

            if (args.mutator is not null)
                model.mutator = args.mutator;

            args.OnCreate(model);
            return model;
        }
    }
}
