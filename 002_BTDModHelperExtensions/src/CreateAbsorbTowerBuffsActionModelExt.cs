/*
 * Builds an AbsorbTowerBuffsActionModel. The conversion passes name, actionId, the freeze
 * duration, radius, four string lists converted to Il2CppStringArray, a display prefab and a
 * trigger name to the constructor. It then applies the frame-based freeze duration and the mutator
 * only when they are set, and calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAbsorbTowerBuffsActionModelExt
{
    /// <summary>
    /// Creates a new Absorb Tower Buffs Action Model
    /// </summary>
    public static AbsorbTowerBuffsActionModel Create()
    {
        return new CreateAbsorbTowerBuffsActionModelExt.Args();
    }

    /// <summary>
    /// Creates a new Absorb Tower Buffs Action Model
    /// </summary>
    public static AbsorbTowerBuffsActionModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Init args for a new <see cref="AbsorbTowerBuffsActionModel"/>
    /// </summary>
    public class Args : ModelArgs<AbsorbTowerBuffsActionModel>
    {
        public float towerFreezeDuration { get; set; } = 0f;
        public int towerFreezeDurationFrames { get; set; } = 0;
        public float radius { get; set; } = 0f;
        public string[]? ignoredBuffs { get; set; } = null;
        public string[]? buffsAlwaysRemoved { get; set; } = null;
        public string[]? buffsThatDontHeal { get; set; } = null;
        public string[]? towersWhichAreDestroyed { get; set; } = null;
        /// <summary>
        /// A new PrefabReference is created for each Args instance, so separate Args objects never
        /// share one display asset reference.
        /// </summary>
        public PrefabReference towerFreezeDisplayAsset { get; set; } = new() { guidRef = "" };
        public string triggerName { get; set; } = "";
        public AbsorbTowerBuffsActionModel.TowerFreezeMutator? mutator { get; set; } = null;
        public string actionId { get; set; } = "";

        public static implicit operator AbsorbTowerBuffsActionModel(Args args)
        {
            // actionId is declared last among the properties but is the second constructor
            // argument.
            var obj = new AbsorbTowerBuffsActionModel(
                args.name,
                args.actionId,
                args.towerFreezeDuration,
                args.radius,
                (Il2CppStringArray)args.ignoredBuffs,
                (Il2CppStringArray)args.buffsAlwaysRemoved,
                (Il2CppStringArray)args.buffsThatDontHeal,
                (Il2CppStringArray)args.towersWhichAreDestroyed,
                args.towerFreezeDisplayAsset,
                args.triggerName
            );

            // towerFreezeDurationFrames is written only when non-zero, and mutator only when not
            // null. For example, a frames value of 60 is assigned, while 0 leaves the
            // constructor's value in place.
            if (args.towerFreezeDurationFrames != 0) obj.towerFreezeDurationFrames = args.towerFreezeDurationFrames;
            if (args.mutator != null) obj.mutator = args.mutator;

            args.OnCreate(obj);

            return obj;
        }
    }
}
