/*
 * Creates SeeInvisibilityPotionBehaviorModel objects from an Args that mirrors the
 * eleven-parameter constructor and adds four reference fields set afterwards. Create() converts a
 * default Args and Create(Args) converts the caller's, both through the implicit operator. The
 * operator builds the model from the constructor values and assigns buffDisplayModel,
 * camoModifier, mutators and effectMutator only when they are non-null. It then calls OnCreate.
 * Every call constructs a new model, so one Args can act as a template for several nearly
 * identical potions.
 */
using Il2CppAssets.Scripts.Models.GeraldoItems;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Create extension methods for Il2CppAssets.Scripts.Models.GeraldoItems.SeeInvisibilityPotionBehaviorModel
/// </summary>
public static class CreateSeeInvisibilityPotionBehaviorModelExt
{
    /// <summary>
    /// Create a new instance of <see cref="Il2CppAssets.Scripts.Models.GeraldoItems.SeeInvisibilityPotionBehaviorModel"/> using a <see cref="Il2CppAssets.Scripts.Models.GeraldoItems.SeeInvisibilityPotionBehaviorModel.Args"/>.<para/>
    /// Extended from <code><see cref="Il2CppAssets.Scripts.Models.GeraldoItems.SeeInvisibilityPotionBehaviorModel"/>(string name, int rounds, Il2CppNinjaKiwi.Common.ResourceUtils.PrefabReference buffDisplayPath, string buffLocsName, string buffIconName, Il2CppNinjaKiwi.Common.ResourceUtils.PrefabReference effectAtTowerId, int upgradeV2At, int roundsUpgradedTo, float upgradedRangeScale, int upgradeV3At, int bonusCamoDamage)</code>
    /// </summary>
    /// <returns>new <see cref="Il2CppAssets.Scripts.Models.GeraldoItems.SeeInvisibilityPotionBehaviorModel"/></returns>
    public static Il2CppAssets.Scripts.Models.GeraldoItems.SeeInvisibilityPotionBehaviorModel Create() =>
        new Args();

    /// <summary>
    /// Create a new instance of <see cref="Il2CppAssets.Scripts.Models.GeraldoItems.SeeInvisibilityPotionBehaviorModel"/> from an existing instance of <see cref="Il2CppAssets.Scripts.Models.GeraldoItems.SeeInvisibilityPotionBehaviorModel.Args"/>. <para/>
    /// All of the other Create methods just use this one behind the scenes.<para/>
    /// You can use it to either deeply customize a <see cref="Il2CppAssets.Scripts.Models.GeraldoItems.SeeInvisibilityPotionBehaviorModel.Args"/> before creating, or keep an existing one as a template to create more nearly identical instances
    /// </summary>
    /// <returns>new <see cref="Il2CppAssets.Scripts.Models.GeraldoItems.SeeInvisibilityPotionBehaviorModel"/></returns>
    public static Il2CppAssets.Scripts.Models.GeraldoItems.SeeInvisibilityPotionBehaviorModel Create(Args args) =>
        args;

    /// <summary>
    /// The args object for creating new instances of <see cref="Il2CppAssets.Scripts.Models.GeraldoItems.SeeInvisibilityPotionBehaviorModel"/>
    /// </summary>
    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.GeraldoItems.SeeInvisibilityPotionBehaviorModel>
    {
        /// <summary>
        /// Converts the <see cref="Args"/> into an instance of <see cref="Il2CppAssets.Scripts.Models.GeraldoItems.SeeInvisibilityPotionBehaviorModel"/>
        /// </summary>
        public static implicit operator Il2CppAssets.Scripts.Models.GeraldoItems.SeeInvisibilityPotionBehaviorModel(Args args)
        {
            // Values go in the constructor's exact order: name, rounds, buffDisplayPath,
            // buffLocsName, buffIconName, effectAtTowerId, upgradeV2At, roundsUpgradedTo,
            // upgradedRangeScale, upgradeV3At, bonusCamoDamage. Swapping two values of the same
            // type, such as upgradeV2At and upgradeV3At, would still compile but would feed the
            // wrong parameter.
            var instance = new Il2CppAssets.Scripts.Models.GeraldoItems.SeeInvisibilityPotionBehaviorModel
            ( 
                args.name,
                args.rounds,
                args.buffDisplayPath,
                args.buffLocsName,
                args.buffIconName,
                args.effectAtTowerId,
                args.upgradeV2At,
                args.roundsUpgradedTo,
                args.upgradedRangeScale,
                args.upgradeV3At,
                args.bonusCamoDamage
            );
            
            // Each of the four post-construction fields is assigned only when non-null. Leaving
            // one at its null default keeps whatever value the constructor gave the model.
            if (args.buffDisplayModel != null) instance.buffDisplayModel = args.buffDisplayModel;
            if (args.camoModifier != null) instance.camoModifier = args.camoModifier;
            // The managed mutators array is converted to the Il2CppReferenceArray type that the
            // field holds. The null check means a null array never reaches the conversion, while
            // an empty array is non-null and is converted and assigned.
            if (args.mutators != null) instance.mutators = (Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppAssets.Scripts.Models.GeraldoItems.SeeInvisibilityPotionBehaviorModel.SeeInvisibilityPotionMutator>)args.mutators;
            if (args.effectMutator != null) instance.effectMutator = args.effectMutator;
            
            // Runs after all four optional assignments, so the hook sees the model in the final
            // state this builder produces.
            args.OnCreate(instance);
            
            return instance;
        }
        
        public int rounds { get; set; } = 0;
        /// <summary>
        /// Each Args creates its own PrefabReference here and another for effectAtTowerId. The two
        /// are separate objects, but each one is passed to every model built from the same Args.
        /// </summary>
        public Il2CppNinjaKiwi.Common.ResourceUtils.PrefabReference buffDisplayPath { get; set; } = new Il2CppNinjaKiwi.Common.ResourceUtils.PrefabReference(){guidRef = ""};
        public string buffLocsName { get; set; } = "";
        public string buffIconName { get; set; } = "";
        public Il2CppAssets.Scripts.Models.GenericBehaviors.DisplayModel buffDisplayModel { get; set; } = null;
        public Il2CppNinjaKiwi.Common.ResourceUtils.PrefabReference effectAtTowerId { get; set; } = new Il2CppNinjaKiwi.Common.ResourceUtils.PrefabReference(){guidRef = ""};
        public int upgradeV2At { get; set; } = 0;
        public int roundsUpgradedTo { get; set; } = 0;
        /// <summary>
        /// Defaults to 0 like the other numeric settings. For example, upgradedRangeScale = 1.2f
        /// passes 1.2 to the constructor with no clamping or validation in this builder.
        /// </summary>
        public float upgradedRangeScale { get; set; } = 0;
        public int upgradeV3At { get; set; } = 0;
        public int bonusCamoDamage { get; set; } = 0;
        public Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.DamageModifierForTagModel camoModifier { get; set; } = null;
        /// <summary>
        /// Null means "not set". The model field is then left as the constructor made it rather
        /// than being overwritten.
        /// </summary>
        public Il2CppAssets.Scripts.Models.GeraldoItems.SeeInvisibilityPotionBehaviorModel.SeeInvisibilityPotionMutator[] mutators { get; set; } = null;
        public Il2CppAssets.Scripts.Models.GeraldoItems.SeeInvisibilityPotionBehaviorModel.SeeInvisibilityPotionEffectMutator effectMutator { get; set; } = null;
    }
}
