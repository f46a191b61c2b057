/*
 * Builds an AddBerserkerBrewToProjectileModel in two stages. The implicit operator passes the
 * seconds-based timings, buff amounts, arrays, asset reference and the mutatorsToRemove string to
 * the constructor. It then sets the frame counts, the removal list, the mutator objects and
 * collisionPass, but only those left non-default. OnCreate runs after both stages.
 */
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Models.Towers;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Weapons;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAddBerserkerBrewToProjectileModelExt
{
    public static AddBerserkerBrewToProjectileModel Create()
    {
        return new Args();
    }

    public static AddBerserkerBrewToProjectileModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<AddBerserkerBrewToProjectileModel>
    {
        public int cap { get; set; } = 0;
        public string ignoreList { get; set; } = "";
        public string mutationId { get; set; } = "";
        public float lifespan { get; set; } = 0;
        public int lifespanFrames { get; set; } = 0;
        public float damageUp { get; set; } = 0;
        public float pierceUp { get; set; } = 0;
        public float rateUp { get; set; } = 0;
        public float rangeUp { get; set; } = 0;
        public float rebuffBlockTime { get; set; } = 0;
        public int rebuffBlockTimeFrames { get; set; } = 0;
        public WeaponBehaviorModel[] weapBehaviors { get; set; } = null!;
        public TowerBehaviorModel[] towerBehaviors { get; set; } = null!;
        public string[] ignoreMutationsByOrder { get; set; } = null!;

        /// <summary>
        /// The initializer runs once per Args, so each Args gets its own PrefabReference rather
        /// than sharing one.
        /// </summary>
        public PrefabReference assetId { get; set; } = new PrefabReference
        {
            guidRef = ""
        };

        public string buffLocsName { get; set; } = "";
        public string buffIconName { get; set; } = "";
        public string mutatorsToRemove { get; set; } = "";
        public string[] mutatorsToRemoveList { get; set; } = null!;
        public AddBerserkerBrewToProjectileModel.BeserkerBrewMutator mutator { get; set; } = null!;
        public AddBerserkerBrewToProjectileModel.BlockerMutator blocker { get; set; } = null!;
        public int collisionPass { get; set; } = 0;

        public static implicit operator AddBerserkerBrewToProjectileModel(Args args)
        {
            // lifespan and rebuffBlockTime go in here, while their Frames twins are applied only
            // afterwards.
            var obj = new AddBerserkerBrewToProjectileModel(args.name, args.mutationId, args.lifespan, args.cap, args.damageUp, args.pierceUp, args.rateUp, args.rangeUp, args.ignoreList, (Il2CppReferenceArray<WeaponBehaviorModel>)args.weapBehaviors, (Il2CppReferenceArray<TowerBehaviorModel>)args.towerBehaviors, (Il2CppStringArray)args.ignoreMutationsByOrder, args.rebuffBlockTime, args.assetId, args.buffLocsName, args.buffIconName, args.mutatorsToRemove);
            // With lifespan = 2 and lifespanFrames left at 0, this block is skipped, so
            // obj.lifespanFrames keeps the value the constructor gave it. Setting it to 0 can
            // never override that value.
            if (args.lifespanFrames != 0)
            {
                obj.lifespanFrames = (args.lifespanFrames);
            }
            if (args.rebuffBlockTimeFrames != 0)
            {
                obj.rebuffBlockTimeFrames = (args.rebuffBlockTimeFrames);
            }
            // The string mutatorsToRemove always reaches the constructor. The array form replaces
            // obj.mutatorsToRemoveList only when it is non-null.
            if (args.mutatorsToRemoveList != null)
            {
                obj.mutatorsToRemoveList = (Il2CppStringArray)args.mutatorsToRemoveList;
            }
            // The null checks mean a null mutator or blocker leaves the constructor's value in
            // place.
            if (args.mutator != null)
            {
                obj.mutator = args.mutator;
            }
            if (args.blocker != null)
            {
                obj.blocker = args.blocker;
            }
            if (args.collisionPass != 0)
            {
                obj.collisionPass = args.collisionPass;
            }
            // OnCreate sees the model after every optional assignment.
            args.OnCreate(obj);
            return obj;
        }
    }
}
