/*
 * Builds a TechBotLinkModel from an Args object that holds all eighteen constructor arguments,
 * with zero, false, null or fresh reference defaults. Create() converts a default Args and
 * Create(Args) converts one the caller has filled in. In both cases the implicit operator passes
 * every property by name to the constructor and then hands the finished model to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;
public static class CreateTechBotLinkModelExt
{
    public static TechBotLinkModel Create() => new Args();
    
    public static TechBotLinkModel Create(Args args)
    {
        TechBotLinkModel result = args;

        return result;
    }

    public class Args : ModelArgs<TechBotLinkModel>
    {
        /// <summary>
        /// Arguments are named, so reordering the properties below does not change which
        /// constructor slot each value fills. OnCreate runs only after construction, so it sees the
        /// model with every argument applied.
        /// </summary>
        public static implicit operator TechBotLinkModel(Args args)
        {
            var model = new TechBotLinkModel(
                name: args.name,
                selectionObjectPath: args.selectionObjectPath,
                isSelectableGameObject: args.isSelectableGameObject,
                activateSound: args.activateSound,
                confirmSound: args.confirmSound,
                activatedTowerAbilityEffectModel: args.activatedTowerAbilityEffectModel,
                lineDisplayPath: args.lineDisplayPath,
                lineDotOffset: args.lineDotOffset,
                lineDotSpacing: args.lineDotSpacing,
                activateAnimationState: args.activateAnimationState,
                linkAnimationState: args.linkAnimationState,
                idleAnimationState: args.idleAnimationState,
                travelEffectModel: args.travelEffectModel,
                travelEffectSpeed: args.travelEffectSpeed,
                ambushTechActive: args.ambushTechActive,
                linkedTowerMax: args.linkedTowerMax,
                zoneActive: args.zoneActive,
                activateInRadius: args.activateInRadius
            );
            args.OnCreate(model);
            return model;
        }

        /// <summary>
        /// Each property initializer runs once per Args instance, so every builder gets its own
        /// PrefabReference and AudioClipReference objects rather than sharing them across models.
        /// </summary>
        public PrefabReference selectionObjectPath { get; set; } = new PrefabReference { guidRef = "" };
        public PrefabReference isSelectableGameObject { get; set; } = new PrefabReference { guidRef = "" };
        public AudioClipReference activateSound { get; set; } = new AudioClipReference { guidRef = "" };
        public AudioClipReference confirmSound { get; set; } = new AudioClipReference { guidRef = "" };
        /// <summary>
        /// Both effect models default to null and are passed through unchanged when left unset.
        /// </summary>
        public Il2CppAssets.Scripts.Models.Effects.EffectModel activatedTowerAbilityEffectModel { get; set; } = null;
        public PrefabReference lineDisplayPath { get; set; } = new PrefabReference { guidRef = "" };
        public float lineDotOffset { get; set; } = 0f;
        public float lineDotSpacing { get; set; } = 0f;
        /// <summary>
        /// The three animation states are plain ints forwarded as given, and no range is checked
        /// here.
        /// </summary>
        public int activateAnimationState { get; set; } = 0;
        public int linkAnimationState { get; set; } = 0;
        public int idleAnimationState { get; set; } = 0;
        public Il2CppAssets.Scripts.Models.Effects.EffectModel travelEffectModel { get; set; } = null;
        public float travelEffectSpeed { get; set; } = 0f;
        public bool ambushTechActive { get; set; } = false;
        public int linkedTowerMax { get; set; } = 0;
        public bool zoneActive { get; set; } = false;
        public bool activateInRadius { get; set; } = false;
    }
}
