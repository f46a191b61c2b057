/*
 * Builds BeastHandlerLeashModel instances from an Args object. The conversion passes twenty values
 * to the constructor, from the name through the three pet models and the merge sound. It then
 * copies the three buff indicators and the stack-count mutator dictionary onto the model only when
 * they are non-null, and finally calls the inherited OnCreate hook. The Dictionary type here is
 * the Il2CppSystem.Collections.Generic one imported above.
 */
using Il2CppAssets.Scripts.Models.Audio;
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Models.Towers;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppNinjaKiwi.Common.ResourceUtils;
using Il2CppSystem.Collections.Generic;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBeastHandlerLeashModelExt
{
    /// <summary>
    /// Yields a model whose tower, attack, pet and sound references are all null and whose numeric
    /// settings are zero.
    /// </summary>
    public static BeastHandlerLeashModel Create() => new Args();

    public static BeastHandlerLeashModel Create(Args args) => args;

    public class Args : ModelArgs<BeastHandlerLeashModel>
    {
        public TowerModel? towerModel { get; set; } = null;
        public AttackModel? spawnerAttackModel { get; set; } = null;
        public TowerModel? towerModelSecond { get; set; } = null;
        public AttackModel? spawnerAttackModelSecond { get; set; } = null;
        public int moveAnimationState { get; set; } = 0;
        public bool rotateToLeashedTower { get; set; } = false;
        public PrefabReference contributedToLineDisplayPath { get; set; } = new PrefabReference { guidRef = "" };
        public PrefabReference contributedFromLineDisplayPath { get; set; } = new PrefabReference { guidRef = "" };
        public float contributionDotOffset { get; set; } = 0;
        public float contributionDotSpacing { get; set; } = 0;
        public float contributionDotSpeed { get; set; } = 0;
        public PrefabReference buffedTextDisplayPrefab { get; set; } = new PrefabReference { guidRef = "" };
        public PrefabReference mergedTextDisplayPrefab { get; set; } = new PrefabReference { guidRef = "" };
        public PrefabReference powerTextDisplayPrefab { get; set; } = new PrefabReference { guidRef = "" };
        public PrefabReference validMergeTargetObjectPath { get; set; } = new PrefabReference { guidRef = "" };
        public BeastHandlerPetModel? piranhaPetModel { get; set; } = null;
        public BeastHandlerPetModel? microraptorPetModel { get; set; } = null;
        public BeastHandlerPetModel? gyrfalconPetModel { get; set; } = null;
        public SoundModel? mergeSound { get; set; } = null;
        public BuffIndicatorModel? buffIndicatorPiranha { get; set; } = null;
        public BuffIndicatorModel? buffIndicatorMicroraptor { get; set; } = null;
        public BuffIndicatorModel? buffIndicatorGyrfalcon { get; set; } = null;
        /// <summary>
        /// Null by default. In that case the model keeps whatever mutatorsOfStackCount its
        /// constructor set.
        /// </summary>
        public Dictionary<int, BeastHandlerLeashModel.ContributionMutator>? mutatorsOfStackCount { get; set; } = null;

        public static implicit operator BeastHandlerLeashModel(Args args)
        {
            // Arguments are positional and several share a type. Swapping towerModel with
            // towerModelSecond, or two pet models, would still compile and silently exchange them,
            // so this order must track the constructor's parameter list.
            var beastHandlerLeashModel = new BeastHandlerLeashModel(
                args.name, args.towerModel, args.spawnerAttackModel, args.towerModelSecond, args.spawnerAttackModelSecond, args.moveAnimationState, args.rotateToLeashedTower, args.contributedToLineDisplayPath, args.contributedFromLineDisplayPath, args.contributionDotOffset, args.contributionDotSpacing, args.contributionDotSpeed, args.buffedTextDisplayPrefab, args.mergedTextDisplayPrefab, args.powerTextDisplayPrefab, args.validMergeTargetObjectPath, args.piranhaPetModel, args.microraptorPetModel, args.gyrfalconPetModel, args.mergeSound);
            // Only non-null buff indicators overwrite the model's fields. Leaving one null keeps
            // the constructor's value rather than clearing it.
            if (args.buffIndicatorPiranha != null)
                beastHandlerLeashModel.buffIndicatorPiranha = args.buffIndicatorPiranha;
            if (args.buffIndicatorMicroraptor != null)
                beastHandlerLeashModel.buffIndicatorMicroraptor = args.buffIndicatorMicroraptor;
            if (args.buffIndicatorGyrfalcon != null)
                beastHandlerLeashModel.buffIndicatorGyrfalcon = args.buffIndicatorGyrfalcon;
            if (args.mutatorsOfStackCount != null)
                beastHandlerLeashModel.mutatorsOfStackCount = args.mutatorsOfStackCount;
            // Called last so the hook sees the buff indicators and mutators already applied.
            args.OnCreate(beastHandlerLeashModel);
            return beastHandlerLeashModel;
        }
    }
}
