/*
 * Builds an ApplyTowerFreezeModel from a settable property bag. Both Create overloads end in the
 * Args implicit conversion, which calls the model constructor, copies mutator when it is set, and
 * runs the OnCreate hook before returning the model.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateApplyTowerFreezeModelExt
{
    // Constructors
    public static ApplyTowerFreezeModel Create() => new CreateApplyTowerFreezeModelExt.Args();
    
    public static ApplyTowerFreezeModel Create(Args args) => args;
    
    public class Args : ModelArgs<ApplyTowerFreezeModel>
    {
        public int stunFrequencyRounds { get; set; } = 0;
        public int stunDurationRounds { get; set; } = 0;
        public string[] ignoreList { get; set; } = null;
        public PrefabReference towerStunEffect { get; set; } = new PrefabReference{guidRef = ""};
        public AudioClipReference freezeSound { get; set; } = new AudioClipReference{guidRef = ""};
        public StunTowersInRadiusActionModel.TowerFreezeMutator mutator { get; set; } = null;
        
        public static implicit operator ApplyTowerFreezeModel(Args args)
        {
            var result = new ApplyTowerFreezeModel(
                args.name,
                args.stunFrequencyRounds,
                args.stunDurationRounds,
                args.ignoreList,
                args.towerStunEffect,
                args.freezeSound
            );

            // mutator is not a constructor parameter, so this assignment is the only way it
            // reaches the model. When it is null, the constructor's value stays.
            if (args.mutator is not null) result.mutator = args.mutator;

            // The hook runs last, so it sees the model with mutator already applied.
            args.OnCreate(result);
            return result;
        }
    }
}
