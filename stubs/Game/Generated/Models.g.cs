// Stand-in of the game's model types (Il2CppAssets.Scripts.Models and kin, as the Create*ModelExt
// builders see them): generated from the builders' constructor calls and writes; do not edit.
using Il2Cpp;
using Il2CppAssets.Scripts;
using Il2CppAssets.Scripts.Data.Behaviors.Simulations;
using Il2CppAssets.Scripts.Data.Behaviors.Towers;
using Il2CppAssets.Scripts.Data.Legends;
using Il2CppAssets.Scripts.Data.Quests;
using Il2CppAssets.Scripts.Data.SocialSeasons;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Audio;
using Il2CppAssets.Scripts.Models.Behaviors;
using Il2CppAssets.Scripts.Models.Bloons;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors.Actions;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors.Triggers;
using Il2CppAssets.Scripts.Models.Bloons.Mod;
using Il2CppAssets.Scripts.Models.ContestedTerritory;
using Il2CppAssets.Scripts.Models.CorvusSpells;
using Il2CppAssets.Scripts.Models.CorvusSpells.Instant;
using Il2CppAssets.Scripts.Models.CorvusSpells.PassiveBonuses;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Entities;
using Il2CppAssets.Scripts.Models.Entities.Events;
using Il2CppAssets.Scripts.Models.Entities.Events.Actions;
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;
using Il2CppAssets.Scripts.Models.Gameplay.Mods;
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Models.GeraldoItems;
using Il2CppAssets.Scripts.Models.Map;
using Il2CppAssets.Scripts.Models.Map.Actions;
using Il2CppAssets.Scripts.Models.Map.Gizmos;
using Il2CppAssets.Scripts.Models.Map.Spawners;
using Il2CppAssets.Scripts.Models.Map.Triggers;
using Il2CppAssets.Scripts.Models.MapEditorBehaviors;
using Il2CppAssets.Scripts.Models.MapEditorBehaviors.EditorLayerBehaviors;
using Il2CppAssets.Scripts.Models.Perks.Mods;
using Il2CppAssets.Scripts.Models.Physics;
using Il2CppAssets.Scripts.Models.Power;
using Il2CppAssets.Scripts.Models.Powers;
using Il2CppAssets.Scripts.Models.Powers.Effects;
using Il2CppAssets.Scripts.Models.Powers.Mods;
using Il2CppAssets.Scripts.Models.Props.Behaviors;
using Il2CppAssets.Scripts.Models.Rounds;
using Il2CppAssets.Scripts.Models.SimulationBehaviors;
using Il2CppAssets.Scripts.Models.SimulationBehaviors.Mods;
using Il2CppAssets.Scripts.Models.SimulationBehaviors.QuestBehaviors;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppAssets.Scripts.Models.TowerSets.Mods;
using Il2CppAssets.Scripts.Models.Towers;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Upgrades;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Filters;
using Il2CppAssets.Scripts.Models.Towers.Mods;
using Il2CppAssets.Scripts.Models.Towers.Mutators;
using Il2CppAssets.Scripts.Models.Towers.Mutators.Conditions;
using Il2CppAssets.Scripts.Models.Towers.Mutators.Conditions.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Pets;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Props;
using Il2CppAssets.Scripts.Models.Towers.TowerFilters;
using Il2CppAssets.Scripts.Models.Towers.Upgrades;
using Il2CppAssets.Scripts.Models.Towers.Weapons;
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;
using Il2CppAssets.Scripts.Simulation.Corvus.TowerManager;
using Il2CppAssets.Scripts.Simulation.Map.Gizmos;
using Il2CppAssets.Scripts.Simulation.Objects;
using Il2CppAssets.Scripts.Simulation.SMath;
using Il2CppAssets.Scripts.Simulation.Towers.Behaviors.Abilities;
using Il2CppAssets.Scripts.Simulation.Towers.Projectiles.Behaviors;
using Il2CppAssets.Scripts.Unity.Behaviors.Events;
using Il2CppAssets.Scripts.Unity.Map.Triggers;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppNinjaKiwi.Common;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace Il2Cpp
{
    public enum BloonBasicTypeFlag { None }
    public enum BloonKind { None }
    public enum BloonOverlayClass { None }
    public enum BloonProperties { None }
}

namespace Il2CppAssets.Scripts
{
    public partial record struct ObjectId { }
}

namespace Il2CppAssets.Scripts.Data.Behaviors.Simulations
{
    public partial class EnableOptions { }
}

namespace Il2CppAssets.Scripts.Data.Behaviors.Towers
{
    public partial class DisablerTowerModel : Model
    {
        public DisablerTowerModel(string name) { this.name = name; }
    }
    public partial class OrderedPrefabReferencesModel : Model
    {
        public Il2CppReferenceArray<PrefabReference> prefabReferences;
        public OrderedPrefabReferencesModel(Il2CppReferenceArray<PrefabReference> prefabReferences) { this.prefabReferences = prefabReferences; }
    }
}

namespace Il2CppAssets.Scripts.Data.Legends
{
    public partial class FrontierBloonRushData { }
    public enum LegendsType { None }
}

namespace Il2CppAssets.Scripts.Data.Quests
{
    public partial class DialogueData { }
    public partial class QuestDialogueAnimData { }
}

namespace Il2CppAssets.Scripts.Data.SocialSeasons
{
    public partial class SeasonPerkModel : Model
    {
        public string title;
        public string description;
        public SpriteReference icon;
        public ModModel modModel;
        public int idx;
        public SeasonPerkModel(string title, string description, SpriteReference icon, ModModel modModel) { this.title = title; this.description = description; this.icon = icon; this.modModel = modModel; }
    }
}

namespace Il2CppAssets.Scripts.Models
{
    public partial class ModModel : Model
    {
        public Il2CppReferenceArray<MutatorModModel> mutatorMods;
        public ModModel(string name, Il2CppReferenceArray<MutatorModModel> mutatorMods) { this.name = name; this.mutatorMods = mutatorMods; }
    }
    public partial class Model
    {
        public string name;
    }
    public partial class MutatorModModel : Model { }
}

namespace Il2CppAssets.Scripts.Models.Audio
{
    public partial class SoundModel : Model
    {
        public AudioClipReference assetId;
        public SoundModel(string name, AudioClipReference assetId) { this.name = name; this.assetId = assetId; }
    }
}

namespace Il2CppAssets.Scripts.Models.Behaviors
{
    public partial class AgeingDestroyModel : Model
    {
        public float time;
        public bool useRoundTime;
        public int timeFrames;
        public float Time { get; set; }
        public AgeingDestroyModel(string name, float time, bool useRoundTime) { this.name = name; this.time = time; this.useRoundTime = useRoundTime; }
    }
    public partial class DestroyOnAbilityEndModel : Model
    {
        public Ability ability;
        public DestroyOnAbilityEndModel(string name, Ability ability) { this.name = name; this.ability = ability; }
    }
    public partial class HeliGroupOffsetModel : Model
    {
        public HeliGroupOffsetModel(string name) { this.name = name; }
    }
    public partial class TransformModel : Model
    {
        public Vector3 position;
        public float rotation;
        public TransformModel(string name, Vector3 position, float rotation) { this.name = name; this.position = position; this.rotation = rotation; }
    }
    public partial class WrappedMovementModel : Model
    {
        public Vector3 start;
        public Vector3 end;
        public float speed;
        public WrappedMovementModel(string name, Vector3 start, Vector3 end) { this.name = name; this.start = start; this.end = end; }
    }
}

namespace Il2CppAssets.Scripts.Models.Bloons
{
    public partial class BloonBehaviorModel : Model { }
    public partial class BloonModel : Model
    {
        public string id;
        public string baseId;
        public float speed;
        public float radius;
        public PrefabReference display;
        public DamageStateModel[] damageDisplayStates;
        public SpriteReference icon;
        public Model[] behaviors;
        public BloonOverlayClass overlayClass;
        public string[] tags;
        public ApplyModModel[] mods;
        public CollisionGroupModel collisionGroup;
        public float danger;
        public bool hasChildrenWithDifferentTotalHealths;
        public int layerNumber;
        public bool isCamo;
        public bool isGrow;
        public bool isFortified;
        public EffectModel[] depletionEffects;
        public bool isMoab;
        public bool isBoss;
        public BloonProperties bloonProperties;
        public float leakDamage;
        public float leakDamageSet;
        public int maxHealth;
        public bool distributeDamageToChildren;
        public bool isInvulnerable;
        public float bonusDamagePerHit;
        public bool disallowCosmetics;
        public bool isSaved;
        public string[] currentOverlays;
        public bool dontShowInSandbox;
        public bool dontShowInSandboxOnRelease;
        public bool alwaysRecordsDamage;
        public bool isImmuneToSlow;
        public bool isBossSegment;
        public BloonBasicTypeFlag basicTypeFlags;
        public BloonKind propertyFlags;
        public bool rotateToFollowPath;
        public float armourMultiplier;
        public LegendsType legendsType;
        public string variantName;
        public string variantPrefix;
        public bool isFixedMaxHealth;
        public int layerCountOffset;
        public bool isCamoBlocked;
        public global::Il2CppSystem.Nullable<float> totalLeakDamage;
        public global::Il2CppSystem.Nullable<float> storedLayers;
        public float coopMultiplier;
        public float leakDamageMultiplier;
        public float speedFrames;
        public BloonModel.Tag typedTagsBitmask;
        public bool typedTagsBitmaskInitialized;
        public bool updateChildBloonModels;
        public global::Il2CppSystem.Collections.Generic.List<BloonModel> childBloonModels;
        public float Speed { get; set; }
        public BloonModel(string id, string baseId, float speed, float radius, PrefabReference display, DamageStateModel[] damageDisplayStates, SpriteReference icon, Model[] behaviors, BloonOverlayClass overlayClass, string[] tags, ApplyModModel[] mods, CollisionGroupModel collisionGroup, float danger, bool hasChildrenWithDifferentTotalHealths, int layerNumber, bool isCamo, bool isGrow, bool isFortified, EffectModel[] depletionEffects, bool isMoab, bool isBoss, BloonProperties bloonProperties, float leakDamage, float leakDamageSet, int maxHealth, bool distributeDamageToChildren, bool isInvulnerable, float bonusDamagePerHit, bool disallowCosmetics, bool isSaved, string[] currentOverlays, bool dontShowInSandbox, bool dontShowInSandboxOnRelease, bool alwaysRecordsDamage, bool isImmuneToSlow, bool isBossSegment, BloonBasicTypeFlag basicTypeFlags, BloonKind propertyFlags, bool rotateToFollowPath, float armourMultiplier, LegendsType legendsType, string variantName, string variantPrefix, bool isFixedMaxHealth, int layerCountOffset) { this.id = id; this.baseId = baseId; this.speed = speed; this.radius = radius; this.display = display; this.damageDisplayStates = damageDisplayStates; this.icon = icon; this.behaviors = behaviors; this.overlayClass = overlayClass; this.tags = tags; this.mods = mods; this.collisionGroup = collisionGroup; this.danger = danger; this.hasChildrenWithDifferentTotalHealths = hasChildrenWithDifferentTotalHealths; this.layerNumber = layerNumber; this.isCamo = isCamo; this.isGrow = isGrow; this.isFortified = isFortified; this.depletionEffects = depletionEffects; this.isMoab = isMoab; this.isBoss = isBoss; this.bloonProperties = bloonProperties; this.leakDamage = leakDamage; this.leakDamageSet = leakDamageSet; this.maxHealth = maxHealth; this.distributeDamageToChildren = distributeDamageToChildren; this.isInvulnerable = isInvulnerable; this.bonusDamagePerHit = bonusDamagePerHit; this.disallowCosmetics = disallowCosmetics; this.isSaved = isSaved; this.currentOverlays = currentOverlays; this.dontShowInSandbox = dontShowInSandbox; this.dontShowInSandboxOnRelease = dontShowInSandboxOnRelease; this.alwaysRecordsDamage = alwaysRecordsDamage; this.isImmuneToSlow = isImmuneToSlow; this.isBossSegment = isBossSegment; this.basicTypeFlags = basicTypeFlags; this.propertyFlags = propertyFlags; this.rotateToFollowPath = rotateToFollowPath; this.armourMultiplier = armourMultiplier; this.legendsType = legendsType; this.variantName = variantName; this.variantPrefix = variantPrefix; this.isFixedMaxHealth = isFixedMaxHealth; this.layerCountOffset = layerCountOffset; }
        public enum Tag { None }
    }
}

namespace Il2CppAssets.Scripts.Models.Bloons.Behaviors
{
    public partial class AbilityCooldownZoneModel : Model
    {
        public float multiplier;
        public AbilityCooldownZoneModel.CooldownMutator mutator;
        public AbilityCooldownZoneModel(string name, float multiplier) { this.name = name; this.multiplier = multiplier; }
        public partial class CooldownMutator { }
    }
    public partial class AbsorbTowerBuffsActionModel : Model
    {
        public string actionId;
        public float towerFreezeDuration;
        public float radius;
        public Il2CppStringArray ignoredBuffs;
        public Il2CppStringArray buffsAlwaysRemoved;
        public Il2CppStringArray buffsThatDontHeal;
        public Il2CppStringArray towersWhichAreDestroyed;
        public PrefabReference towerFreezeDisplayAsset;
        public string triggerName;
        public int towerFreezeDurationFrames;
        public AbsorbTowerBuffsActionModel.TowerFreezeMutator mutator;
        public AbsorbTowerBuffsActionModel(string name, string actionId, float towerFreezeDuration, float radius, Il2CppStringArray ignoredBuffs, Il2CppStringArray buffsAlwaysRemoved, Il2CppStringArray buffsThatDontHeal, Il2CppStringArray towersWhichAreDestroyed, PrefabReference towerFreezeDisplayAsset, string triggerName) { this.name = name; this.actionId = actionId; this.towerFreezeDuration = towerFreezeDuration; this.radius = radius; this.ignoredBuffs = ignoredBuffs; this.buffsAlwaysRemoved = buffsAlwaysRemoved; this.buffsThatDontHeal = buffsThatDontHeal; this.towersWhichAreDestroyed = towersWhichAreDestroyed; this.towerFreezeDisplayAsset = towerFreezeDisplayAsset; this.triggerName = triggerName; }
        public partial class TowerFreezeMutator { }
    }
    public partial class AddBloonBehaviorForTimeActionModel : Model
    {
        public string actionId;
        public BloonBehaviorModel behaviorToAdd;
        public float time;
        public AddBehaviorToBloonModel.Mutator mutator;
        public AddBloonBehaviorForTimeActionModel(string name, string actionId, BloonBehaviorModel behaviorToAdd, float time) { this.name = name; this.actionId = actionId; this.behaviorToAdd = behaviorToAdd; this.time = time; }
    }
    public partial class AddHeatActionModel : Model
    {
        public float heatPercent;
        public string actionId;
        public AddHeatActionModel(string name, float heatPercent, string actionId) { this.name = name; this.heatPercent = heatPercent; this.actionId = actionId; }
    }
    public partial class BlastapopoulosRushBehaviorModel : Model
    {
        public int baseHealth;
        public float healthMultiplier;
        public float speedMultiplier;
        public string[] onKillActions;
        public string[] onMilestoneActions;
        public string[] onLivesLostActions;
        public BlastapopoulosRushBehaviorModel(string name, int baseHealth, float healthMultiplier, float speedMultiplier, string[] onKillActions, string[] onMilestoneActions, string[] onLivesLostActions) { this.name = name; this.baseHealth = baseHealth; this.healthMultiplier = healthMultiplier; this.speedMultiplier = speedMultiplier; this.onKillActions = onKillActions; this.onMilestoneActions = onMilestoneActions; this.onLivesLostActions = onLivesLostActions; }
    }
    public partial class BloonDeathEffectModel : Model
    {
        public EffectModel effectModel;
        public BloonDeathEffectModel(string name, EffectModel effectModel) { this.name = name; this.effectModel = effectModel; }
    }
    public partial class BloonariusRushBehaviorModel : Model
    {
        public int baseHealth;
        public float healthMultiplier;
        public float speedMultiplier;
        public string[] onKillActions;
        public string[] onMilestoneActions;
        public string[] onLivesLostActions;
        public global::Il2CppSystem.Collections.Generic.List<string> strongSpawns;
        public global::Il2CppSystem.Collections.Generic.List<string> weakSpawns;
        public global::Il2CppSystem.Collections.Generic.List<string> bleedSpawns;
        public int strongAmount;
        public int weakAmount;
        public int bleedAmount;
        public float bleedFrequency;
        public BloonariusRushBehaviorModel(string name, int baseHealth, float healthMultiplier, float speedMultiplier, string[] onKillActions, string[] onMilestoneActions, string[] onLivesLostActions, global::Il2CppSystem.Collections.Generic.List<string> strongSpawns, global::Il2CppSystem.Collections.Generic.List<string> weakSpawns, global::Il2CppSystem.Collections.Generic.List<string> bleedSpawns, int strongAmount, int weakAmount, int bleedAmount, float bleedFrequency) { this.name = name; this.baseHealth = baseHealth; this.healthMultiplier = healthMultiplier; this.speedMultiplier = speedMultiplier; this.onKillActions = onKillActions; this.onMilestoneActions = onMilestoneActions; this.onLivesLostActions = onLivesLostActions; this.strongSpawns = strongSpawns; this.weakSpawns = weakSpawns; this.bleedSpawns = bleedSpawns; this.strongAmount = strongAmount; this.weakAmount = weakAmount; this.bleedAmount = bleedAmount; this.bleedFrequency = bleedFrequency; }
    }
    public partial class BuffBloonSpeedModel : Model
    {
        public float speedBoost;
        public float debuffInRadius;
        public string speedBoostOverlayGroup;
        public BuffBloonSpeedModel.BloonBuffMutator mutator;
        public BuffBloonSpeedModel(string name, float speedBoost, float debuffInRadius, string speedBoostOverlayGroup) { this.name = name; this.speedBoost = speedBoost; this.debuffInRadius = debuffInRadius; this.speedBoostOverlayGroup = speedBoostOverlayGroup; }
        public partial class BloonBuffMutator { }
    }
    public partial class BuffBloonsInRadiusActionModel : Model
    {
        public string actionId;
        public float radius;
        public float speedMultiplier;
        public BuffBloonsInRadiusActionModel.BloonBuffMutator mutator;
        public BuffBloonsInRadiusActionModel(string name, string actionId, float radius, float speedMultiplier) { this.name = name; this.actionId = actionId; this.radius = radius; this.speedMultiplier = speedMultiplier; }
        public partial class BloonBuffMutator { }
    }
    public partial class CapReceivedDamageModel : Model
    {
        public float cap;
        public string[] damageTypes;
        public bool useOriginalType;
        public int maxHits;
        public string overlayToRemoveWhenNotCapping;
        public SoundModel[] soundsWhenDamageCapped;
        public SoundModel soundWhenNoLongerCapped;
        public EffectModel effectWhenNoLongerCapped;
        public CapReceivedDamageModel.RemoveOverlayMutator _mutator;
        public CapReceivedDamageModel(string name, float cap, string[] damageTypes, bool useOriginalType, int maxHits, string overlayToRemoveWhenNotCapping, SoundModel[] soundsWhenDamageCapped, SoundModel soundWhenNoLongerCapped, EffectModel effectWhenNoLongerCapped) { this.name = name; this.cap = cap; this.damageTypes = damageTypes; this.useOriginalType = useOriginalType; this.maxHits = maxHits; this.overlayToRemoveWhenNotCapping = overlayToRemoveWhenNotCapping; this.soundsWhenDamageCapped = soundsWhenDamageCapped; this.soundWhenNoLongerCapped = soundWhenNoLongerCapped; this.effectWhenNoLongerCapped = effectWhenNoLongerCapped; }
        public partial class RemoveOverlayMutator { }
    }
    public partial class ChangeGrowTypeModel : Model
    {
        public BloonModel bloon;
        public BloonModel regenTo;
        public ChangeGrowTypeModel(string name, BloonModel bloon, BloonModel regenTo) { this.name = name; this.bloon = bloon; this.regenTo = regenTo; }
    }
    public partial class ChangeSpeedBasedOnCurrentHealthModel : Model
    {
        public int pointAHealth;
        public int pointBHealth;
        public float pointASpeedMultiplier;
        public float pointBSpeedMultiplier;
        public ChangeSpeedBasedOnCurrentHealthModel(string name, int pointAHealth, int pointBHealth, float pointASpeedMultiplier, float pointBSpeedMultiplier) { this.name = name; this.pointAHealth = pointAHealth; this.pointBHealth = pointBHealth; this.pointASpeedMultiplier = pointASpeedMultiplier; this.pointBSpeedMultiplier = pointBSpeedMultiplier; }
    }
    public partial class ChilledBehaviorModel : Model
    {
        public ObjectId tower;
        public float duration;
        public float slowDuration;
        public bool affectMoab;
        public int stage;
        public ChilledBehaviorModel(string name, ObjectId tower, int duration, float slowDuration, bool affectMoab, int stage) { this.name = name; this.tower = tower; this.duration = duration; this.slowDuration = slowDuration; this.affectMoab = affectMoab; this.stage = stage; }
    }
    public partial class ColorModel : Model { }
    public partial class CreateEffectActionModel : Model
    {
        public string actionId;
        public PrefabReference effect;
        public float scale;
        public float lifespan;
        public bool followBloonTransform;
        public CreateEffectActionModel(string name, string actionId, PrefabReference effect, float scale, float lifespan, bool followBloonTransform) { this.name = name; this.actionId = actionId; this.effect = effect; this.scale = scale; this.lifespan = lifespan; this.followBloonTransform = followBloonTransform; }
    }
    public partial class CreateEffectOnBloonOverTimeModel : Model
    {
        public float interval;
        public PrefabReference displayPath;
        public float displayLifetime;
        public bool triggerImmediate;
        public ObjectId tower;
        public bool rotateEffectWithBloon;
        public float initialDelay;
        public AudioClipReference sound1;
        public AudioClipReference sound2;
        public AudioClipReference sound3;
        public AudioClipReference sound4;
        public AudioClipReference sound5;
        public int intervalFrames;
        public int initialDelayFrames;
        public float Interval { get; set; }
        public CreateEffectOnBloonOverTimeModel(string name, float interval, PrefabReference displayPath, float displayLifetime, bool triggerImmediate, ObjectId tower, bool rotateEffectWithBloon, float initialDelay, AudioClipReference sound1, AudioClipReference sound2, AudioClipReference sound3, AudioClipReference sound4, AudioClipReference sound5) { this.name = name; this.interval = interval; this.displayPath = displayPath; this.displayLifetime = displayLifetime; this.triggerImmediate = triggerImmediate; this.tower = tower; this.rotateEffectWithBloon = rotateEffectWithBloon; this.initialDelay = initialDelay; this.sound1 = sound1; this.sound2 = sound2; this.sound3 = sound3; this.sound4 = sound4; this.sound5 = sound5; }
    }
    public partial class DamageStateModel : Model { }
    public partial class DartTimeBloonBehaviorModel : Model
    {
        public DartTimeBloonBehaviorModel(string name) { this.name = name; }
    }
    public partial class DartTimeModel : Model
    {
        public float bloonSpeed;
        public float towerAttackSpeed;
        public float duration;
        public DartTimeBloonBehaviorModel dartTimeBloonBehaviorModel;
        public DartTimeModel.BloonTimeSlowMutatorClass bloonTimeSlowMutator;
        public DartTimeModel.TowerTimeSlowMutatorClass towerTimeSlowMutator;
        public DartTimeModel(string name, float bloonSpeed, float towerAttackSpeed, float duration) { this.name = name; this.bloonSpeed = bloonSpeed; this.towerAttackSpeed = towerAttackSpeed; this.duration = duration; }
        public partial class BloonTimeSlowMutatorClass { }
        public partial class TowerTimeSlowMutatorClass { }
    }
    public partial class DesperadoMarkModel : Model
    {
        public ObjectId tower;
        public float desperadoDamageMultiplier;
        public DesperadoMarkModel(string name, ObjectId tower, float desperadoDamageMultiplier) { this.name = name; this.tower = tower; this.desperadoDamageMultiplier = desperadoDamageMultiplier; }
    }
    public partial class DestroyOnDegradeModel : Model
    {
        public DestroyOnDegradeModel(string name) { this.name = name; }
    }
    public partial class DestroyProjectilesInRadiusActionModel : Model
    {
        public string actionId;
        public float radius;
        public PrefabReference destroyedItemEffect;
        public float destroyedItemEffectTime;
        public bool ignorePowerProjectiles;
        public DestroyProjectilesInRadiusActionModel(string name, string actionId, float radius, PrefabReference destroyedItemEffect, float destroyedItemEffectTime, bool ignorePowerProjectiles) { this.name = name; this.actionId = actionId; this.radius = radius; this.destroyedItemEffect = destroyedItemEffect; this.destroyedItemEffectTime = destroyedItemEffectTime; this.ignorePowerProjectiles = ignorePowerProjectiles; }
    }
    public partial class DestroySelfActionModel : Model
    {
        public string actionId;
        public float destroyDelay;
        public DestroySelfActionModel(string name, string actionId, float destroyDelay) { this.name = name; this.actionId = actionId; this.destroyDelay = destroyDelay; }
    }
    public partial class DiamondbackBehaviorModel : Model
    {
        public string headSegmentBloonId;
        public string middleSegmentBloonId;
        public string tailSegmentBloonId;
        public int numOfMiddleSegments;
        public float segmentSpacing;
        public float extraHeadSpacing;
        public float extraTailSpacing;
        public float tailShieldRegenerateTime;
        public string tailShieldBrokenActionId;
        public string tailShieldRegenerateActionId;
        public PrefabReference repairTraverseEffect;
        public float skullInvulnerableTime;
        public float bloonBleedHealthPercent;
        public string skullActionId;
        public string[] tailShieldDamageStates;
        public float tailShieldMaxHealthPercent;
        public float tailDamageMultiplier;
        public bool playIntro;
        public DiamondbackBehaviorModel(string name, string headSegmentBloonId, string middleSegmentBloonId, string tailSegmentBloonId, int numOfMiddleSegments, float segmentSpacing, float extraHeadSpacing, float extraTailSpacing, float tailShieldRegenerateTime, string tailShieldBrokenActionId, string tailShieldRegenerateActionId, PrefabReference repairTraverseEffect, float skullInvulnerableTime, float bloonBleedHealthPercent, string skullActionId, string[] tailShieldDamageStates, float tailShieldMaxHealthPercent, float tailDamageMultiplier) { this.name = name; this.headSegmentBloonId = headSegmentBloonId; this.middleSegmentBloonId = middleSegmentBloonId; this.tailSegmentBloonId = tailSegmentBloonId; this.numOfMiddleSegments = numOfMiddleSegments; this.segmentSpacing = segmentSpacing; this.extraHeadSpacing = extraHeadSpacing; this.extraTailSpacing = extraTailSpacing; this.tailShieldRegenerateTime = tailShieldRegenerateTime; this.tailShieldBrokenActionId = tailShieldBrokenActionId; this.tailShieldRegenerateActionId = tailShieldRegenerateActionId; this.repairTraverseEffect = repairTraverseEffect; this.skullInvulnerableTime = skullInvulnerableTime; this.bloonBleedHealthPercent = bloonBleedHealthPercent; this.skullActionId = skullActionId; this.tailShieldDamageStates = tailShieldDamageStates; this.tailShieldMaxHealthPercent = tailShieldMaxHealthPercent; this.tailDamageMultiplier = tailDamageMultiplier; }
    }
    public partial class DiamondbackRushBehaviorModel : Model
    {
        public int baseHealth;
        public float healthMultiplier;
        public float speedMultiplier;
        public string[] onKillActions;
        public string[] onMilestoneActions;
        public string[] onLivesLostActions;
        public float dashSpeed;
        public float dashDistance;
        public int segmentKillTrigger;
        public int segmentRestoreTrigger;
        public int middleSegments;
        public int baseTailHealth;
        public float tailHealthMultiplier;
        public DiamondbackRushBehaviorModel(string name, int baseHealth, float healthMultiplier, float speedMultiplier, string[] onKillActions, string[] onMilestoneActions, string[] onLivesLostActions, float dashSpeed, float dashDistance, int segmentKillTrigger, int segmentRestoreTrigger, int middleSegments, int baseTailHealth, float tailHealthMultiplier) { this.name = name; this.baseHealth = baseHealth; this.healthMultiplier = healthMultiplier; this.speedMultiplier = speedMultiplier; this.onKillActions = onKillActions; this.onMilestoneActions = onMilestoneActions; this.onLivesLostActions = onLivesLostActions; this.dashSpeed = dashSpeed; this.dashDistance = dashDistance; this.segmentKillTrigger = segmentKillTrigger; this.segmentRestoreTrigger = segmentRestoreTrigger; this.middleSegments = middleSegments; this.baseTailHealth = baseTailHealth; this.tailHealthMultiplier = tailHealthMultiplier; }
    }
    public partial class DisableDisplaysOnBloonModel : Model
    {
        public DisableDisplaysOnBloonModel(string name) { this.name = name; }
    }
    public partial class FireballActionModel : Model
    {
        public string actionId;
        public PrefabReference towerStunEffect;
        public PrefabReference fireballDisplay;
        public PrefabReference magmaPoolDisplay;
        public AudioClipReference[] sounds;
        public float projectileSpeed;
        public float stunDuration;
        public float magmaPoolDuration;
        public float magmaPoolRadius;
        public float rateMultiplier;
        public float rangeMultiplier;
        public string animationCurveId;
        public string[] actionIds;
        public string[] fireballTargetting;
        public int[] heatPercents;
        public FireballActionModel.MagmaPoolMutator magmaPoolMutator;
        public StunTowersInRadiusActionModel.TowerFreezeMutator stunMutator;
        public MagmaPoolModel.MagmaMutator magmaDebuffMutator;
        public FireballActionModel(string name, string actionId, PrefabReference towerStunEffect, PrefabReference fireballDisplay, PrefabReference magmaPoolDisplay, AudioClipReference[] sounds, float projectileSpeed, float stunDuration, float magmaPoolDuration, float magmaPoolRadius, float rateMultiplier, float rangeMultiplier, string animationCurveId, string[] actionIds, string[] fireballTargetting, int[] heatPercents) { this.name = name; this.actionId = actionId; this.towerStunEffect = towerStunEffect; this.fireballDisplay = fireballDisplay; this.magmaPoolDisplay = magmaPoolDisplay; this.sounds = sounds; this.projectileSpeed = projectileSpeed; this.stunDuration = stunDuration; this.magmaPoolDuration = magmaPoolDuration; this.magmaPoolRadius = magmaPoolRadius; this.rateMultiplier = rateMultiplier; this.rangeMultiplier = rangeMultiplier; this.animationCurveId = animationCurveId; this.actionIds = actionIds; this.fireballTargetting = fireballTargetting; this.heatPercents = heatPercents; }
        public partial class MagmaPoolMutator { }
    }
    public partial class FollowCursorModel : Model
    {
        public FollowCursorModel(string name) { this.name = name; }
    }
    public partial class GiveCashOnBloonHitModel : Model
    {
        public float cash;
        public PrefabReference textAssetId;
        public SoundModel sound;
        public float extraCashOnPop;
        public SoundModel popSoundEffect;
        public bool pitchShiftSound;
        public float pitchStart;
        public float pitchChangePerHit;
        public float pitchEnd;
        public GiveCashOnBloonHitModel(string name, float cash, PrefabReference textAssetId, SoundModel sound, float extraCashOnPop, SoundModel popSoundEffect, bool pitchShiftSound, float pitchStart, float pitchChangePerHit, float pitchEnd) { this.name = name; this.cash = cash; this.textAssetId = textAssetId; this.sound = sound; this.extraCashOnPop = extraCashOnPop; this.popSoundEffect = popSoundEffect; this.pitchShiftSound = pitchShiftSound; this.pitchStart = pitchStart; this.pitchChangePerHit = pitchChangePerHit; this.pitchEnd = pitchEnd; }
    }
    public partial class GiveLifeModel : Model
    {
        public float lifeToGive;
        public GiveLifeModel(string name, float lifeToGive) { this.name = name; this.lifeToGive = lifeToGive; }
    }
    public partial class HealBloonActionModel : Model
    {
        public float healPercent;
        public float healAdditive;
        public string actionId;
        public HealBloonActionModel(string name, float healPercent, float healAdditive, string actionId) { this.name = name; this.healPercent = healPercent; this.healAdditive = healAdditive; this.actionId = actionId; }
    }
    public partial class HealOnTowerSellActionModel : Model
    {
        public string actionId;
        public int healAmount;
        public float healPercentForHighestTier;
        public PrefabReference effectAtTower;
        public HealOnTowerSellActionModel(string name, string actionId, int healAmount, float healPercentForHighestTier, PrefabReference effectAtTower) { this.name = name; this.actionId = actionId; this.healAmount = healAmount; this.healPercentForHighestTier = healPercentForHighestTier; this.effectAtTower = effectAtTower; }
    }
    public partial class HealSelfActionModel : Model
    {
        public string actionId;
        public int healAmount;
        public float healPercent;
        public float bossSkullIncreasePercent;
        public HealSelfActionModel(string name, string actionId, int healAmount, float healPercent, float bossSkullIncreasePercent) { this.name = name; this.actionId = actionId; this.healAmount = healAmount; this.healPercent = healPercent; this.bossSkullIncreasePercent = bossSkullIncreasePercent; }
    }
    public partial class HealthPercentTriggerModel : Model
    {
        public bool repeatFirst;
        public Il2CppStructArray<float> percentageValues;
        public Il2CppStringArray actionIds;
        public bool preventFallthrough;
        public HealthPercentTriggerModel(string name, bool repeatFirst, Il2CppStructArray<float> percentageValues, Il2CppStringArray actionIds, bool preventFallthrough) { this.name = name; this.repeatFirst = repeatFirst; this.percentageValues = percentageValues; this.actionIds = actionIds; this.preventFallthrough = preventFallthrough; }
    }
    public partial class HexManagerModel : Model
    {
        public HexModel hex;
        public string overlayType;
        public global::Il2CppSystem.Collections.Generic.Dictionary<ObjectId, HexManagerModel.HexMutator> mutators;
        public HexManagerModel(string name, HexModel hex, string overlayType) { this.name = name; this.hex = hex; this.overlayType = overlayType; }
        public partial class HexMutator { }
    }
    public partial class HexModel : Model
    {
        public float damagePercentOfMax;
        public float interval;
        public ObjectId tower;
        public float totalDuration;
        public int payloadCount;
        public int intervalFrames;
        public int totalIntervalFrames;
        public HexModel(string name, float damagePercentOfMax, float interval, ObjectId tower, float totalDuration) { this.name = name; this.damagePercentOfMax = damagePercentOfMax; this.interval = interval; this.tower = tower; this.totalDuration = totalDuration; }
    }
    public partial class IgnoreDmgImmunityModel : Model
    {
        public BloonProperties removeBloonProperties;
        public float chance;
        public IgnoreDmgImmunityModel(string name, BloonProperties removeBloonProperties, float chance) { this.name = name; this.removeBloonProperties = removeBloonProperties; this.chance = chance; }
    }
    public partial class IncreaseDamageFromAllTypesModel : Model
    {
        public float amount;
        public IncreaseDamageFromAllTypesModel(string name, float amount) { this.name = name; this.amount = amount; }
    }
    public partial class IncreaseDamageFromTypeModel : Model
    {
        public float amount;
        public Il2CppStringArray damageTypes;
        public bool useOriginalType;
        public IncreaseDamageFromTypeModel(string name, float amount, Il2CppStringArray damageTypes, bool useOriginalType) { this.name = name; this.amount = amount; this.damageTypes = damageTypes; this.useOriginalType = useOriginalType; }
    }
    public partial class IncreasePierceConsumptionModel : Model
    {
        public float addition;
        public Il2CppStringArray damageTypes;
        public bool useOriginalType;
        public EffectModel fullDepletionEffectModel;
        public IncreasePierceConsumptionModel(string name, float addition, Il2CppStringArray damageTypes, bool useOriginalType, EffectModel fullDepletionEffectModel) { this.name = name; this.addition = addition; this.damageTypes = damageTypes; this.useOriginalType = useOriginalType; this.fullDepletionEffectModel = fullDepletionEffectModel; }
    }
    public partial class IncreaseWorthTextEffectModel : Model
    {
        public PrefabReference assetId;
        public float lifespan;
        public bool displayFullPayout;
        public IncreaseWorthTextEffectModel(string name, PrefabReference assetId, float lifespan, bool displayFullPayout) { this.name = name; this.assetId = assetId; this.lifespan = lifespan; this.displayFullPayout = displayFullPayout; }
    }
    public partial class MagmaPoolModel : Model
    {
        public partial class MagmaMutator { }
    }
    public partial class MermonkeyTranceModel : Model
    {
        public int durationFrames;
        public float orbitRadius;
        public float bloonOrbitSpeedMultiplier;
        public int cooldownFrames;
        public float radiusBloonSizeMultiplier;
        public float moabOrbitSpeed;
        public MermonkeyTranceModel(string name, int durationFrames, float orbitRadius, float bloonOrbitSpeedMultiplier, int cooldownFrames, float radiusBloonSizeMultiplier, float moabOrbitSpeed) { this.name = name; this.durationFrames = durationFrames; this.orbitRadius = orbitRadius; this.bloonOrbitSpeedMultiplier = bloonOrbitSpeedMultiplier; this.cooldownFrames = cooldownFrames; this.radiusBloonSizeMultiplier = radiusBloonSizeMultiplier; this.moabOrbitSpeed = moabOrbitSpeed; }
    }
    public partial class MinibossImmunityModel : Model
    {
        public MinibossImmunityModel(string name) { this.name = name; }
    }
    public partial class MoabBarrageBloonBehaviorModel : Model
    {
        public int damage;
        public float initialDelay;
        public float interval;
        public Il2CppStringArray ignoreImmunityForBloonTypes;
        public BloonProperties immuneBloonProperties;
        public AssetPathModel missileDisplayPath;
        public float missileDisplayLifespan;
        public AssetPathModel explosionDisplayPath;
        public float explosionDisplayLifespan;
        public ObjectId tower;
        public bool rotateEffectWithBloon;
        public float randomDelayMax;
        public int numOfMissiles;
        public AudioClipReference sound1;
        public AudioClipReference sound2;
        public AudioClipReference sound3;
        public AudioClipReference sound4;
        public AudioClipReference sound5;
        public int initialDelayFrames;
        public int intervalFrames;
        public int randomDelayMaxFrames;
        public float InitialDelay { get; set; }
        public float Interval { get; set; }
        public MoabBarrageBloonBehaviorModel(string name, int damage, float initialDelay, float interval, Il2CppStringArray ignoreImmunityForBloonTypes, BloonProperties immuneBloonProperties, AssetPathModel missileDisplayPath, float missileDisplayLifespan, AssetPathModel explosionDisplayPath, float explosionDisplayLifespan, ObjectId tower, bool rotateEffectWithBloon, float randomDelayMax, int numOfMissiles, AudioClipReference sound1, AudioClipReference sound2, AudioClipReference sound3, AudioClipReference sound4, AudioClipReference sound5) { this.name = name; this.damage = damage; this.initialDelay = initialDelay; this.interval = interval; this.ignoreImmunityForBloonTypes = ignoreImmunityForBloonTypes; this.immuneBloonProperties = immuneBloonProperties; this.missileDisplayPath = missileDisplayPath; this.missileDisplayLifespan = missileDisplayLifespan; this.explosionDisplayPath = explosionDisplayPath; this.explosionDisplayLifespan = explosionDisplayLifespan; this.tower = tower; this.rotateEffectWithBloon = rotateEffectWithBloon; this.randomDelayMax = randomDelayMax; this.numOfMissiles = numOfMissiles; this.sound1 = sound1; this.sound2 = sound2; this.sound3 = sound3; this.sound4 = sound4; this.sound5 = sound5; }
    }
    public partial class MoveToBossModel : Model
    {
        public float speedMultiplier;
        public float offsetMin;
        public float offsetMax;
        public MoveToBossModel(string name, float speedMultiplier, float offsetMin, float offsetMax) { this.name = name; this.speedMultiplier = speedMultiplier; this.offsetMin = offsetMin; this.offsetMax = offsetMax; }
    }
    public partial class MoveWithAirUnitModel : Model
    {
        public MoveWithAirUnitModel(string name) { this.name = name; }
    }
    public partial class MoveWithAnimatorModel : Model
    {
        public Vector3 startPos;
        public float startRotation;
        public string animCurveId;
        public float animationLength;
        public bool animateToTrackPosition;
        public MoveWithAnimatorModel(string name, Vector3 startPos, float startRotation, string animCurveId, float animationLength, bool animateToTrackPosition) { this.name = name; this.startPos = startPos; this.startRotation = startRotation; this.animCurveId = animCurveId; this.animationLength = animationLength; this.animateToTrackPosition = animateToTrackPosition; }
    }
    public partial class MoveWithWindModel : Model
    {
        public float distanceMin;
        public float distanceMax;
        public float distanceScaleForTags;
        public string distanceScaleForTagsTags;
        public float speedMultiplier;
        public float constantSpeed;
        public string[] distanceScaleForTagsTagsList;
        public MoveWithWindModel(string name, float distanceMin, float distanceMax, float distanceScaleForTags, string distanceScaleForTagsTags, float speedMultiplier, float constantSpeed) { this.name = name; this.distanceMin = distanceMin; this.distanceMax = distanceMax; this.distanceScaleForTags = distanceScaleForTags; this.distanceScaleForTagsTags = distanceScaleForTagsTags; this.speedMultiplier = speedMultiplier; this.constantSpeed = constantSpeed; }
    }
    public partial class OnDamagedTriggerModel : Model
    {
        public string[] actionIds;
        public float cooldown;
        public float chance;
        public bool dontRepeat;
        public BloonProperties filterProperties;
        public OnDamagedTriggerModel(string name, string[] actionIds, float cooldown, float chance, bool dontRepeat, BloonProperties filterProperties) { this.name = name; this.actionIds = actionIds; this.cooldown = cooldown; this.chance = chance; this.dontRepeat = dontRepeat; this.filterProperties = filterProperties; }
    }
    public partial class OverheatTriggerModel : Model
    {
        public PrefabReference projectileExplosionEffect;
        public float maxHeatLevel;
        public float heatEffectCooldown;
        public float heatEffectDuration;
        public float immuneHeat;
        public float damagedHeat;
        public float heatIdleDelay;
        public float abilityCooldownAddition;
        public float passiveHeatReduction;
        public float idleHeatReduction;
        public float iceHeatReduction;
        public float projectileBurnLifespan;
        public float heatDecayStrength;
        public float stunDuration;
        public float abilityCooldownHeatModifier;
        public string[] abilityTowerFilter;
        public PrefabReference stunEffect;
        public string animTriggerId;
        public bool fillHeatOnSpawn;
        public PrefabReference fullscreenEffect;
        public AudioClipReference[] sounds;
        public OverheatTriggerModel.OverheatMutator mutator;
        public StunTowersInRadiusActionModel.TowerFreezeMutator mutatorStun;
        public OverheatTriggerModel(string name, PrefabReference projectileExplosionEffect, float maxHeatLevel, float heatEffectCooldown, float heatEffectDuration, float immuneHeat, float damagedHeat, float heatIdleDelay, float abilityCooldownAddition, float passiveHeatReduction, float idleHeatReduction, float iceHeatReduction, float projectileBurnLifespan, float heatDecayStrength, float stunDuration, float abilityCooldownHeatModifier, string[] abilityTowerFilter, PrefabReference stunEffect, string animTriggerId, bool fillHeatOnSpawn, PrefabReference fullscreenEffect, AudioClipReference[] sounds) { this.name = name; this.projectileExplosionEffect = projectileExplosionEffect; this.maxHeatLevel = maxHeatLevel; this.heatEffectCooldown = heatEffectCooldown; this.heatEffectDuration = heatEffectDuration; this.immuneHeat = immuneHeat; this.damagedHeat = damagedHeat; this.heatIdleDelay = heatIdleDelay; this.abilityCooldownAddition = abilityCooldownAddition; this.passiveHeatReduction = passiveHeatReduction; this.idleHeatReduction = idleHeatReduction; this.iceHeatReduction = iceHeatReduction; this.projectileBurnLifespan = projectileBurnLifespan; this.heatDecayStrength = heatDecayStrength; this.stunDuration = stunDuration; this.abilityCooldownHeatModifier = abilityCooldownHeatModifier; this.abilityTowerFilter = abilityTowerFilter; this.stunEffect = stunEffect; this.animTriggerId = animTriggerId; this.fillHeatOnSpawn = fillHeatOnSpawn; this.fullscreenEffect = fullscreenEffect; this.sounds = sounds; }
        public partial class OverheatMutator { }
    }
    public partial class PatsBigSqueezeWindModel : Model
    {
        public Vector3 startLocation;
        public int framesToWait;
        public string mutatorId;
        public PatsBigSqueezeWindModel(string name, Vector3 startLocation, int framesToWait, string mutatorId) { this.name = name; this.startLocation = startLocation; this.framesToWait = framesToWait; this.mutatorId = mutatorId; }
    }
    public partial class PauseTimeTriggerActionModel : Model
    {
        public string triggerName;
        public bool setPaused;
        public PauseTimeTriggerActionModel(string name, string triggerName, bool setPaused) { this.name = name; this.triggerName = triggerName; this.setPaused = setPaused; }
    }
    public partial class PerformActionsActionModel : Model
    {
        public string actionId;
        public bool canRepeat;
        public Il2CppStringArray actionIds;
        public PerformActionsActionModel(string name, string actionId, bool canRepeat, Il2CppStringArray actionIds) { this.name = name; this.actionId = actionId; this.canRepeat = canRepeat; this.actionIds = actionIds; }
    }
    public partial class PsiBloonBehaviorModel : Model
    {
        public string overlayType;
        public int damagePerTick;
        public float tickRate;
        public ObjectId tower;
        public float trembleSpeed;
        public float trembleDistanceMin;
        public float trembleDistanceMax;
        public float trembleTimeThresholdMin;
        public float trembleTimeThresholdMax;
        public ProjectileModel projectileOnBloonDestroyModel;
        public EmissionModel emissionModel;
        public EffectModel effectOnBloonDestroyModel;
        public int tickRateFrames;
        public AgeingDestroyModel displayAgeingDestroyModel;
        public float trembleSpeedFrames;
        public int trembleFramesThresholdMin;
        public int trembleFramesThresholdMax;
        public PsiBloonBehaviorModel(string name, string overlayType, int damagePerTick, float tickRate, ObjectId tower, float trembleSpeed, float trembleDistanceMin, float trembleDistanceMax, float trembleTimeThresholdMin, float trembleTimeThresholdMax, ProjectileModel projectileOnBloonDestroyModel, EmissionModel emissionModel, EffectModel effectOnBloonDestroyModel) { this.name = name; this.overlayType = overlayType; this.damagePerTick = damagePerTick; this.tickRate = tickRate; this.tower = tower; this.trembleSpeed = trembleSpeed; this.trembleDistanceMin = trembleDistanceMin; this.trembleDistanceMax = trembleDistanceMax; this.trembleTimeThresholdMin = trembleTimeThresholdMin; this.trembleTimeThresholdMax = trembleTimeThresholdMax; this.projectileOnBloonDestroyModel = projectileOnBloonDestroyModel; this.emissionModel = emissionModel; this.effectOnBloonDestroyModel = effectOnBloonDestroyModel; }
    }
    public partial class QuickEntryModel : Model
    {
        public partial class BloonSpeedMutator { }
    }
    public partial class RangeReductionZoneModel : Model
    {
        public float rangeMultiplier;
        public RangeReductionZoneModel.RangeMutator mutator;
        public RangeReductionZoneModel(string name, float rangeMultiplier) { this.name = name; this.rangeMultiplier = rangeMultiplier; }
        public partial class RangeMutator { }
    }
    public partial class ScrapperBloonBehaviorModel : Model
    {
        public ScrapperBloonBehaviorModel(string name) { this.name = name; }
    }
    public partial class SellTowersInRadiusActionModel : Model
    {
        public string actionId;
        public float radius;
        public PrefabReference towerSellEffect;
        public float towerSellEffectTime;
        public SellTowersInRadiusActionModel(string name, string actionId, float radius, PrefabReference towerSellEffect, float towerSellEffectTime) { this.name = name; this.actionId = actionId; this.radius = radius; this.towerSellEffect = towerSellEffect; this.towerSellEffectTime = towerSellEffectTime; }
    }
    public partial class SellTriggerModel : Model
    {
        public Il2CppStringArray actionIds;
        public SellTriggerModel(string name, Il2CppStringArray actionIds) { this.name = name; this.actionIds = actionIds; }
    }
    public partial class SetImmuneActionModel : Model
    {
        public string actionId;
        public bool set;
        public AudioClipReference sound;
        public SetImmuneActionModel.ImmunityMutator mutator;
        public SetImmuneActionModel(string name, string actionId, bool set, AudioClipReference sound) { this.name = name; this.actionId = actionId; this.set = set; this.sound = sound; }
        public partial class ImmunityMutator { }
    }
    public partial class SetInvulnerableActionModel : Model
    {
        public string actionId;
        public bool set;
        public AudioClipReference sound;
        public SetInvulnerableActionModel.InvulnerableMutator mutator;
        public SetInvulnerableActionModel(string name, string actionId, bool set, AudioClipReference sound) { this.name = name; this.actionId = actionId; this.set = set; this.sound = sound; }
        public partial class InvulnerableMutator { }
    }
    public partial class SetPositionActionModel : Model
    {
        public string actionId;
        public float distance;
        public float speed;
        public SetPositionActionModel(string name, string actionId, float distance, float speed) { this.name = name; this.actionId = actionId; this.distance = distance; this.speed = speed; }
    }
    public partial class SetSpeedPercentActionModel : Model
    {
        public string actionId;
        public float percent;
        public bool revert;
        public float time;
        public float distance;
        public SetSpeedPercentActionModel.SpeedPercentMutator mutator;
        public SetSpeedPercentActionModel(string name, string actionId, float percent, bool revert, float time, float distance) { this.name = name; this.actionId = actionId; this.percent = percent; this.revert = revert; this.time = time; this.distance = distance; }
        public partial class SpeedPercentMutator { }
    }
    public partial class ShowDamageTextModel : Model
    {
        public bool showText;
        public ShowDamageTextModel(string name, bool showText) { this.name = name; this.showText = showText; }
    }
    public partial class SlowTowersOnPopModel : Model
    {
        public float duration;
        public float rateMultiplier;
        public float radius;
        public bool ignoreSameFrameDegrade;
        public ObjectId tower;
        public SlowTowersOnPopModel.TowerRateMutator mutator;
        public SlowTowersOnPopModel(string name, float duration, float rateMultiplier, float radius, bool ignoreSameFrameDegrade, ObjectId tower) { this.name = name; this.duration = duration; this.rateMultiplier = rateMultiplier; this.radius = radius; this.ignoreSameFrameDegrade = ignoreSameFrameDegrade; this.tower = tower; }
        public partial class TowerRateMutator { }
    }
    public partial class SpawnBloonsActionModel : Model
    {
        public string actionId;
        public string bloonType;
        public int spawnCount;
        public float spawnOverTime;
        public float spawnDistAhead;
        public float spawnTrackMin;
        public float spawnTrackMax;
        public string[] animCurveIds;
        public string[] moabAnimCurveIds;
        public float animationLength;
        public bool invulnerableWhileAnimating;
        public float healthPercentOfSelf;
        public float healthOverride;
        public string bossName;
        public SpawnBloonsActionModel(string name, string actionId, string bloonType, int spawnCount, float spawnOverTime, float spawnDistAhead, float spawnTrackMin, float spawnTrackMax, string[] animCurveIds, string[] moabAnimCurveIds, float animationLength, bool invulnerableWhileAnimating, float healthPercentOfSelf, float healthOverride, string bossName) { this.name = name; this.actionId = actionId; this.bloonType = bloonType; this.spawnCount = spawnCount; this.spawnOverTime = spawnOverTime; this.spawnDistAhead = spawnDistAhead; this.spawnTrackMin = spawnTrackMin; this.spawnTrackMax = spawnTrackMax; this.animCurveIds = animCurveIds; this.moabAnimCurveIds = moabAnimCurveIds; this.animationLength = animationLength; this.invulnerableWhileAnimating = invulnerableWhileAnimating; this.healthPercentOfSelf = healthPercentOfSelf; this.healthOverride = healthOverride; this.bossName = bossName; }
    }
    public partial class SpawnChildrenModel : Model
    {
        public Il2CppStringArray children;
        public SpawnChildrenModel(string name, Il2CppStringArray children) { this.name = name; this.children = children; }
    }
    public partial class SpawnDeathAnimModel : Model
    {
        public string spawnAnimTrigLabel;
        public float spawnAnimLength;
        public string deathAnimTrigLabel;
        public float deathAnimLength;
        public SpawnDeathAnimModel(string name, string spawnAnimTrigLabel, float spawnAnimLength, string deathAnimTrigLabel, float deathAnimLength) { this.name = name; this.spawnAnimTrigLabel = spawnAnimTrigLabel; this.spawnAnimLength = spawnAnimLength; this.deathAnimTrigLabel = deathAnimTrigLabel; this.deathAnimLength = deathAnimLength; }
    }
    public partial class SpawnTombstoneBloonsActionModel : Model
    {
        public string actionId;
        public Il2CppStringArray bloonTypePerTombstoneTier;
        public int spawnCount;
        public float spawnOverTime;
        public float spawnDistAhead;
        public float spawnTrackMin;
        public float spawnTrackMax;
        public Il2CppStringArray animCurveIds;
        public Il2CppStringArray moabAnimCurveIds;
        public float animationLength;
        public bool invulnerableWhileAnimating;
        public string bossName;
        public SpawnTombstoneBloonsActionModel(string name, string actionId, Il2CppStringArray bloonTypePerTombstoneTier, int spawnCount, float spawnOverTime, float spawnDistAhead, float spawnTrackMin, float spawnTrackMax, Il2CppStringArray animCurveIds, Il2CppStringArray moabAnimCurveIds, float animationLength, bool invulnerableWhileAnimating, string bossName) { this.name = name; this.actionId = actionId; this.bloonTypePerTombstoneTier = bloonTypePerTombstoneTier; this.spawnCount = spawnCount; this.spawnOverTime = spawnOverTime; this.spawnDistAhead = spawnDistAhead; this.spawnTrackMin = spawnTrackMin; this.spawnTrackMax = spawnTrackMax; this.animCurveIds = animCurveIds; this.moabAnimCurveIds = moabAnimCurveIds; this.animationLength = animationLength; this.invulnerableWhileAnimating = invulnerableWhileAnimating; this.bossName = bossName; }
    }
    public partial class StunTowersInRadiusActionModel : Model
    {
        public partial class TowerFreezeMutator { }
    }
    public partial class ThrowBloonsActionModel : Model
    {
        public string actionId;
        public bool addCamo;
        public float speedMultiplier;
        public float offsetMin;
        public float offsetMax;
        public ThrowBloonsActionModel.AddBehaviorToBloonMutator _mutator;
        public ThrowBloonsActionModel(string name, string actionId, bool addCamo, float speedMultiplier, float offsetMin, float offsetMax) { this.name = name; this.actionId = actionId; this.addCamo = addCamo; this.speedMultiplier = speedMultiplier; this.offsetMin = offsetMin; this.offsetMax = offsetMax; }
        public partial class AddBehaviorToBloonMutator { }
    }
    public partial class TimeTriggerModel : Model
    {
        public float interval;
        public bool triggerImmediately;
        public string[] actionIds;
        public TimeTriggerModel(string name, float interval, bool triggerImmediately, string[] actionIds) { this.name = name; this.interval = interval; this.triggerImmediately = triggerImmediately; this.actionIds = actionIds; }
    }
    public partial class TombstoneSpawnerModel : Model
    {
        public string actionId;
        public float spawnInterval;
        public float spawnInitialInterval;
        public string[] spawnActionIds;
        public string[] rushActionIds;
        public int rushTier;
        public TombstoneSpawnerModel(string name, string actionId, float spawnInterval, float spawnInitialInterval, string[] spawnActionIds, string[] rushActionIds, int rushTier) { this.name = name; this.actionId = actionId; this.spawnInterval = spawnInterval; this.spawnInitialInterval = spawnInitialInterval; this.spawnActionIds = spawnActionIds; this.rushActionIds = rushActionIds; this.rushTier = rushTier; }
    }
    public partial class TrackArrowModel : Model
    {
        public DisplayModel displayModel;
        public float speed;
        public float firstCoveragePercent;
        public float secondCoveragePercent;
        public float enterAndExitBuffer;
        public float rate;
        public float subRate;
        public int numOfArrows;
        public ColorModel firstColorStart;
        public ColorModel firstColorEnd;
        public ColorModel secondColorStart;
        public ColorModel secondColorEnd;
        public float distanceToTravel;
        public int speedFrames;
        public int rateFrames;
        public int subRateFrames;
        public TrackArrowModel(DisplayModel displayModel, float speed, float firstCoveragePercent, float secondCoveragePercent, float enterAndExitBuffer, float rate, float subRate, int numOfArrows, ColorModel firstColorStart, ColorModel firstColorEnd, ColorModel secondColorStart, ColorModel secondColorEnd, float distanceToTravel) { this.displayModel = displayModel; this.speed = speed; this.firstCoveragePercent = firstCoveragePercent; this.secondCoveragePercent = secondCoveragePercent; this.enterAndExitBuffer = enterAndExitBuffer; this.rate = rate; this.subRate = subRate; this.numOfArrows = numOfArrows; this.firstColorStart = firstColorStart; this.firstColorEnd = firstColorEnd; this.secondColorStart = secondColorStart; this.secondColorEnd = secondColorEnd; this.distanceToTravel = distanceToTravel; }
    }
    public partial class WaitForSecondsActionModel : Model
    {
        public float delayTime;
        public string actionId;
        public string[] actionIds;
        public WaitForSecondsActionModel(string name, float delayTime, string actionId, string[] actionIds) { this.name = name; this.delayTime = delayTime; this.actionId = actionId; this.actionIds = actionIds; }
    }
    public partial class WindlashBehaviorModel : Model
    {
        public ObjectId tower;
        public float distanceMin;
        public float distanceMax;
        public float speedMultiplier;
        public float windInterval;
        public float comboDuration;
        public bool affectMoab;
        public bool applyWind;
        public int stage;
        public WindlashBehaviorModel(string name, ObjectId tower, float distanceMin, float distanceMax, float speedMultiplier, float windInterval, float comboDuration, bool affectMoab, bool applyWind, int stage) { this.name = name; this.tower = tower; this.distanceMin = distanceMin; this.distanceMax = distanceMax; this.speedMultiplier = speedMultiplier; this.windInterval = windInterval; this.comboDuration = comboDuration; this.affectMoab = affectMoab; this.applyWind = applyWind; this.stage = stage; }
    }
    public partial class WorthReductionModel : Model
    {
        public float worthMultiplier;
        public WorthReductionModel(string name, float worthMultiplier) { this.name = name; this.worthMultiplier = worthMultiplier; }
    }
}

namespace Il2CppAssets.Scripts.Models.Bloons.Behaviors.Actions
{
    public partial class ApplyTowerSetImmunityModel : Model
    {
        public string actionId;
        public string id;
        public ApplyTowerSetImmunityModel.TowerTypeImmunity[] immunities;
        public ApplyTowerSetImmunityModel(string name, string actionId, string id, ApplyTowerSetImmunityModel.TowerTypeImmunity[] immunities) { this.name = name; this.actionId = actionId; this.id = id; this.immunities = immunities; }
        public partial class TowerTypeImmunity { }
    }
    public partial class DamageBloonsInRadiusActionModel : Model
    {
        public string actionId;
        public float explosionRadius;
        public float explosionDamage;
        public PrefabReference explosionFx;
        public DamageBloonsInRadiusActionModel(string name, string actionId, float explosionRadius, float explosionDamage, PrefabReference explosionFx) { this.name = name; this.actionId = actionId; this.explosionRadius = explosionRadius; this.explosionDamage = explosionDamage; this.explosionFx = explosionFx; }
    }
    public partial class DashForwardsActionModel : Model
    {
        public string actionId;
        public float dashDistance;
        public string[] actionIds;
        public float speedMultiplier;
        public string dashAnimationName;
        public bool setSpeed;
        public SetSpeedPercentActionModel.SpeedPercentMutator mutator;
        public DashForwardsActionModel.SetSpeedMutator setSpeedMutator;
        public DashForwardsActionModel(string name, string actionId, float dashDistance, string[] actionIds, float speedMultiplier, string dashAnimationName, bool setSpeed) { this.name = name; this.actionId = actionId; this.dashDistance = dashDistance; this.actionIds = actionIds; this.speedMultiplier = speedMultiplier; this.dashAnimationName = dashAnimationName; this.setSpeed = setSpeed; }
        public partial class SetSpeedMutator { }
    }
    public partial class GenerateArmourActionModel : Model
    {
        public string actionId;
        public string id;
        public Il2CppStringArray tags;
        public float amount;
        public BloonProperties properties;
        public float speedMultiplier;
        public SlowBloonsZoneModel.Mutator slowMutator;
        public GenerateArmourActionModel(string name, string actionId, string id, Il2CppStringArray tags, float amount, BloonProperties properties, float speedMultiplier) { this.name = name; this.actionId = actionId; this.id = id; this.tags = tags; this.amount = amount; this.properties = properties; this.speedMultiplier = speedMultiplier; }
    }
    public partial class GenerateShieldActionModel : Model
    {
        public string actionId;
        public string id;
        public float amount;
        public string tags;
        public Il2CppStringArray tagsArray;
        public GenerateShieldActionModel(string name, string actionId, string id, float amount, string tags) { this.name = name; this.actionId = actionId; this.id = id; this.amount = amount; this.tags = tags; }
    }
    public partial class SpawnBloonsUntilArmourBreaksActionModel : Model
    {
        public string actionId;
        public bool performActionOnSpawn;
        public string bloonType;
        public float timeBetweenSpawns;
        public bool inheritImmunityFromParent;
        public int initialSpawnPackSize;
        public SpawnBloonsUntilArmourBreaksActionModel(string name, string actionId, bool performActionOnSpawn, string bloonType, float timeBetweenSpawns, bool inheritImmunityFromParent, int initialSpawnPackSize) { this.name = name; this.actionId = actionId; this.performActionOnSpawn = performActionOnSpawn; this.bloonType = bloonType; this.timeBetweenSpawns = timeBetweenSpawns; this.inheritImmunityFromParent = inheritImmunityFromParent; this.initialSpawnPackSize = initialSpawnPackSize; }
    }
}

namespace Il2CppAssets.Scripts.Models.Bloons.Behaviors.Triggers
{
    public partial class BloonBehaviorActionModel : Model { }
    public partial class BloonBehaviorTriggerModel : Model
    {
        public BloonBehaviorTriggerModel(string name) { this.name = name; }
    }
    public enum BloonKindVariantFlag { }
    public partial class BloonSpawnEffectModel : Model
    {
        public EffectModel effectModel;
        public BloonSpawnEffectModel(string name, EffectModel effectModel) { this.name = name; this.effectModel = effectModel; }
    }
    public partial class BloonSpeedModModel : Model
    {
        public float speedMultiplier;
        public string tags;
        public Il2CppStringArray tagsList;
        public BloonSpeedModModel(string name, float speedMultiplier, string tags) { this.name = name; this.speedMultiplier = speedMultiplier; this.tags = tags; }
    }
    public partial class BloonSpeedUpZoneModel : Model
    {
        public float speedMultiplier;
        public float range;
        public EffectModel effectModel;
        public float effectRadius;
        public string overlayType;
        public bool affectsSelf;
        public QuickEntryModel.BloonSpeedMutator mutator;
        public BloonSpeedUpZoneModel(string name, float speedMultiplier, float range, EffectModel effectModel, float effectRadius, string overlayType, bool affectsSelf) { this.name = name; this.speedMultiplier = speedMultiplier; this.range = range; this.effectModel = effectModel; this.effectRadius = effectRadius; this.overlayType = overlayType; this.affectsSelf = affectsSelf; }
    }
    public partial class BloonTagDamageOverrideModel : Model
    {
        public string bloonId;
        public float damageAdditive;
        public bool includeChildren;
        public Il2CppStringArray bloonIds;
        public int collisionPass;
        public BloonTagDamageOverrideModel(string name, string bloonId, float damageAdditive, bool includeChildren) { this.name = name; this.bloonId = bloonId; this.damageAdditive = damageAdditive; this.includeChildren = includeChildren; }
    }
    public partial class BloonTagOnlySplitterModel : Model
    {
        public Il2CppStringArray paths;
        public Il2CppStringArray tagOnlyPath;
        public string overriddenBossPath;
        public BloonTagOnlySplitterModel(string name, Il2CppStringArray paths, Il2CppStringArray tagOnlyPath, string overriddenBossPath) { this.name = name; this.paths = paths; this.tagOnlyPath = tagOnlyPath; this.overriddenBossPath = overriddenBossPath; }
    }
    public partial class BloonVariantModel : Model
    {
        public string id;
        public BloonBasicTypeFlag affectedBasicTypes;
        public BloonKindVariantFlag affectedProperties;
        public string[] affectedLegendsBloons;
        public LegendsType[] affectedBloonsInLegend;
        public string[] addTags;
        public string[] addBloonOverlays;
        public BloonBehaviorModel[] addBloonBehaviorModels;
        public BloonBehaviorTriggerModel[] addBloonTriggerModels;
        public BloonBehaviorActionModel[] addBloonActionModels;
        public BehaviorMutator[] addMutators;
        public bool applyToChildren;
        public bool dontShowInSandbox;
        public bool dontShowInSandboxOnRelease;
        public string bloonIdPrefix;
        public BloonVariantModel(string id, BloonBasicTypeFlag affectedBasicTypes, BloonKindVariantFlag affectedProperties, string[] affectedLegendsBloons, LegendsType[] affectedBloonsInLegend, string[] addTags, string[] addBloonOverlays, BloonBehaviorModel[] addBloonBehaviorModels, BloonBehaviorTriggerModel[] addBloonTriggerModels, BloonBehaviorActionModel[] addBloonActionModels, BehaviorMutator[] addMutators, bool applyToChildren, bool dontShowInSandbox, bool dontShowInSandboxOnRelease) { this.id = id; this.affectedBasicTypes = affectedBasicTypes; this.affectedProperties = affectedProperties; this.affectedLegendsBloons = affectedLegendsBloons; this.affectedBloonsInLegend = affectedBloonsInLegend; this.addTags = addTags; this.addBloonOverlays = addBloonOverlays; this.addBloonBehaviorModels = addBloonBehaviorModels; this.addBloonTriggerModels = addBloonTriggerModels; this.addBloonActionModels = addBloonActionModels; this.addMutators = addMutators; this.applyToChildren = applyToChildren; this.dontShowInSandbox = dontShowInSandbox; this.dontShowInSandboxOnRelease = dontShowInSandboxOnRelease; }
    }
}

namespace Il2CppAssets.Scripts.Models.Bloons.Mod
{
    public partial class BloonLosesPropertiesModModel : Model
    {
        public BloonProperties propertiesToRemove;
        public BloonLosesPropertiesModModel(string name, BloonProperties propertiesToRemove) { this.name = name; this.propertiesToRemove = propertiesToRemove; }
    }
    public partial class MortarBurnyStuffAffectBlackModModel : Model
    {
        public MortarBurnyStuffAffectBlackModModel(string name) { this.name = name; }
    }
}

namespace Il2CppAssets.Scripts.Models.ContestedTerritory
{
    public partial class CtAddHeroLevelsModModel : Model
    {
        public int extraLevels;
        public int levelsWithEmpoweredHeroes;
        public CtAddHeroLevelsModModel(string name, int extraLevels, int levelsWithEmpoweredHeroes) { this.name = name; this.extraLevels = extraLevels; this.levelsWithEmpoweredHeroes = levelsWithEmpoweredHeroes; }
    }
    public partial class CtAddLayersAndDurationToFreezeModModel : Model
    {
        public int extraLayers;
        public float extraDuration;
        public CtAddLayersAndDurationToFreezeModModel(string name, int extraLayers, float extraDuration) { this.name = name; this.extraLayers = extraLayers; this.extraDuration = extraDuration; }
    }
    public partial class CtAddPowersModModel : Model
    {
        public string power;
        public int amount;
        public CtAddPowersModModel(string name, string power, int amount) { this.name = name; this.power = power; this.amount = amount; }
    }
    public partial class CtApplyFireDotModModel : Model
    {
        public int damagePerTick;
        public float timeBetweenTicks;
        public float totalDuration;
        public BloonProperties sharpProperty;
        public BloonProperties fireProperty;
        public CtApplyFireDotModModel(string name, int damagePerTick, float timeBetweenTicks, float totalDuration) { this.name = name; this.damagePerTick = damagePerTick; this.timeBetweenTicks = timeBetweenTicks; this.totalDuration = totalDuration; }
    }
    public partial class CtAttackAnyTileModModel : Model
    {
        public CtAttackAnyTileModModel(string name) { this.name = name; }
    }
    public partial class CtConditionalTowerDiscountModModel : Model
    {
        public object arg1;
        public CtConditionalTowerDiscountModModel(string name, object arg1) { this.name = name; this.arg1 = arg1; }
    }
    public partial class CtEmptyModModel : Model
    {
        public CtEmptyModModel(string name) { this.name = name; }
    }
    public partial class CtGlobalTowerDiscountModModel : Model
    {
        public string[] towerIds;
        public float costReduction;
        public global::Il2CppSystem.Collections.Generic.List<string> mutatedUpgrades;
        public CtGlobalTowerDiscountModModel(string name, string[] towerIds, float costReduction) { this.name = name; this.towerIds = towerIds; this.costReduction = costReduction; }
    }
    public partial class CtIncreasedProjectileLifespanModModel : Model
    {
        public float increasedLifespan;
        public CtIncreasedProjectileLifespanModModel(string name, float increasedLifespan) { this.name = name; this.increasedLifespan = increasedLifespan; }
    }
    public partial class CtIncreasedProjectilePierceModModel : Model
    {
        public float extraPierce;
        public CtIncreasedProjectilePierceModModel(string name, float extraPierce) { this.name = name; this.extraPierce = extraPierce; }
    }
    public partial class CtRemoveBloonTypeFromTowerFilter : Model
    {
        public BloonProperties bloonType;
        public CtRemoveBloonTypeFromTowerFilter(string name, BloonProperties bloonType) { this.name = name; this.bloonType = bloonType; }
    }
    public partial class CtRestoreLivesPerRoundModModel : Model
    {
        public float livesRestored;
        public float maxLivesAboveStartingLives;
        public CtRestoreLivesPerRoundModModel(string name, float livesRestored, float maxLivesAboveStartingLives) { this.name = name; this.livesRestored = livesRestored; this.maxLivesAboveStartingLives = maxLivesAboveStartingLives; }
    }
    public partial class CtShieldTileModModel : Model
    {
        public global::Il2CppSystem.TimeSpan duration;
        public CtShieldTileModModel(string name, global::Il2CppSystem.TimeSpan duration) { this.name = name; this.duration = duration; }
    }
    public partial class CtTowerDiscountModModel : Model
    {
        public string[] towerIds;
        public float discountAmount;
        public CtTowerDiscountModModel(string name, string[] towerIds, float discountAmount) { this.name = name; this.towerIds = towerIds; this.discountAmount = discountAmount; }
    }
    public partial class CtTowerLimitsModModel : Model
    {
        public int extraIndividualTowers;
        public int extraTotalTowers;
        public CtTowerLimitsModModel(string name, int extraIndividualTowers, int extraTotalTowers) { this.name = name; this.extraIndividualTowers = extraIndividualTowers; this.extraTotalTowers = extraTotalTowers; }
    }
    public partial class CtTowerRangeModModel : Model
    {
        public float multiplier;
        public CtTowerRangeModModel(string name, float multiplier) { this.name = name; this.multiplier = multiplier; }
    }
    public partial class CtViewAllTileDetailsModModel : Model
    {
        public CtViewAllTileDetailsModModel(string name) { this.name = name; }
    }
}

namespace Il2CppAssets.Scripts.Models.CorvusSpells
{
    public partial class AggressionModel : Model
    {
        public int unlocksAtLevel;
        public SpriteReference defaultIcon;
        public int initialManaCost;
        public PrefabReference placingPrefabReference;
        public int corvusAnimationState;
        public int spiritAnimationState;
        public EffectModel corvusEffectModel;
        public EffectModel spiritEffectModel;
        public SoundModel soundModel;
        public int ongoingManaCost;
        public float manaDrainInterval;
        public bool reapplyOnUpgrade;
        public EffectModel effectDuringCorvusModel;
        public EffectModel effectDuringSpiritModel;
        public float sizeMultiplier;
        public float rehitCooldownMultiplier;
        public PrefabReference displaySwap;
        public AggressionModel.DiplayMutator displayMutator;
        public global::Il2CppAssets.Scripts.Models.CorvusSpells.TowerManager.CorvusSpellType spellType;
        public string locsId;
        public int[] iconSwapLevels;
        public SpriteReference[] defaultIconSwaps;
        public AggressionModel(string name, int unlocksAtLevel, SpriteReference defaultIcon, int initialManaCost, PrefabReference placingPrefabReference, int corvusAnimationState, int spiritAnimationState, EffectModel corvusEffectModel, EffectModel spiritEffectModel, SoundModel soundModel, int ongoingManaCost, float manaDrainInterval, bool reapplyOnUpgrade, EffectModel effectDuringCorvusModel, EffectModel effectDuringSpiritModel, float sizeMultiplier, float rehitCooldownMultiplier, PrefabReference displaySwap) { this.name = name; this.unlocksAtLevel = unlocksAtLevel; this.defaultIcon = defaultIcon; this.initialManaCost = initialManaCost; this.placingPrefabReference = placingPrefabReference; this.corvusAnimationState = corvusAnimationState; this.spiritAnimationState = spiritAnimationState; this.corvusEffectModel = corvusEffectModel; this.spiritEffectModel = spiritEffectModel; this.soundModel = soundModel; this.ongoingManaCost = ongoingManaCost; this.manaDrainInterval = manaDrainInterval; this.reapplyOnUpgrade = reapplyOnUpgrade; this.effectDuringCorvusModel = effectDuringCorvusModel; this.effectDuringSpiritModel = effectDuringSpiritModel; this.sizeMultiplier = sizeMultiplier; this.rehitCooldownMultiplier = rehitCooldownMultiplier; this.displaySwap = displaySwap; }
        public partial class DiplayMutator { }
    }
    public partial class HasteModel : Model
    {
        public int unlocksAtLevel;
        public SpriteReference defaultIcon;
        public int initialManaCost;
        public PrefabReference placingPrefabReference;
        public int corvusAnimationState;
        public int spiritAnimationState;
        public EffectModel corvusEffectModel;
        public EffectModel spiritEffectModel;
        public SoundModel soundModel;
        public EffectModel effectDuringCorvusModel;
        public EffectModel effectDuringSpiritModel;
        public float duration;
        public float cooldown;
        public float orbitSpeedMultiplier;
        public float turnSpeedMultiplier;
        public CorvusSpellType spellType;
        public string locsId;
        public Il2CppStructArray<int> iconSwapLevels;
        public Il2CppReferenceArray<SpriteReference> defaultIconSwaps;
        public HasteModel(string name, int unlocksAtLevel, SpriteReference defaultIcon, int initialManaCost, PrefabReference placingPrefabReference, int corvusAnimationState, int spiritAnimationState, EffectModel corvusEffectModel, EffectModel spiritEffectModel, SoundModel soundModel, EffectModel effectDuringCorvusModel, EffectModel effectDuringSpiritModel, float duration, float cooldown, float orbitSpeedMultiplier, float turnSpeedMultiplier) { this.name = name; this.unlocksAtLevel = unlocksAtLevel; this.defaultIcon = defaultIcon; this.initialManaCost = initialManaCost; this.placingPrefabReference = placingPrefabReference; this.corvusAnimationState = corvusAnimationState; this.spiritAnimationState = spiritAnimationState; this.corvusEffectModel = corvusEffectModel; this.spiritEffectModel = spiritEffectModel; this.soundModel = soundModel; this.effectDuringCorvusModel = effectDuringCorvusModel; this.effectDuringSpiritModel = effectDuringSpiritModel; this.duration = duration; this.cooldown = cooldown; this.orbitSpeedMultiplier = orbitSpeedMultiplier; this.turnSpeedMultiplier = turnSpeedMultiplier; }
    }
    public partial class SoulBarrierModel : Model
    {
        public int unlocksAtLevel;
        public SpriteReference defaultIcon;
        public int initialManaCost;
        public PrefabReference placingPrefabReference;
        public int corvusAnimationState;
        public int spiritAnimationState;
        public EffectModel corvusEffectModel;
        public EffectModel spiritEffectModel;
        public SoundModel soundModel;
        public EffectModel effectDuringCorvusModel;
        public EffectModel effectDuringSpiritModel;
        public float duration;
        public float cooldown;
        public int manaPerLifeAbsorbed;
        public int maxLivesAbsorbed;
        public CorvusSpellType spellType;
        public string locsId;
        public int[] iconSwapLevels;
        public SpriteReference[] defaultIconSwaps;
        public SoulBarrierModel(string name, int unlocksAtLevel, SpriteReference defaultIcon, int initialManaCost, PrefabReference placingPrefabReference, int corvusAnimationState, int spiritAnimationState, EffectModel corvusEffectModel, EffectModel spiritEffectModel, SoundModel soundModel, EffectModel effectDuringCorvusModel, EffectModel effectDuringSpiritModel, float duration, float cooldown, int manaPerLifeAbsorbed, int maxLivesAbsorbed) { this.name = name; this.unlocksAtLevel = unlocksAtLevel; this.defaultIcon = defaultIcon; this.initialManaCost = initialManaCost; this.placingPrefabReference = placingPrefabReference; this.corvusAnimationState = corvusAnimationState; this.spiritAnimationState = spiritAnimationState; this.corvusEffectModel = corvusEffectModel; this.spiritEffectModel = spiritEffectModel; this.soundModel = soundModel; this.effectDuringCorvusModel = effectDuringCorvusModel; this.effectDuringSpiritModel = effectDuringSpiritModel; this.duration = duration; this.cooldown = cooldown; this.manaPerLifeAbsorbed = manaPerLifeAbsorbed; this.maxLivesAbsorbed = maxLivesAbsorbed; }
    }
    public partial class TowerManager
    {
        public partial class CorvusSpellType { }
    }
}

namespace Il2CppAssets.Scripts.Models.CorvusSpells.Instant
{
    public partial class VisionModel : Model
    {
        public int unlocksAtLevel;
        public SpriteReference defaultIcon;
        public int initialManaCost;
        public PrefabReference placingPrefabReference;
        public int corvusAnimationState;
        public int spiritAnimationState;
        public EffectModel corvusEffectModel;
        public EffectModel spiritEffectModel;
        public SoundModel soundModel;
        public EffectModel effectDuringCorvusModel;
        public EffectModel effectDuringSpiritModel;
        public float duration;
        public float cooldown;
        public CorvusSpellType spellType;
        public string locsId;
        public int[] iconSwapLevels;
        public SpriteReference[] defaultIconSwaps;
        public VisionModel(string name, int unlocksAtLevel, SpriteReference defaultIcon, int initialManaCost, PrefabReference placingPrefabReference, int corvusAnimationState, int spiritAnimationState, EffectModel corvusEffectModel, EffectModel spiritEffectModel, SoundModel soundModel, EffectModel effectDuringCorvusModel, EffectModel effectDuringSpiritModel, float duration, float cooldown) { this.name = name; this.unlocksAtLevel = unlocksAtLevel; this.defaultIcon = defaultIcon; this.initialManaCost = initialManaCost; this.placingPrefabReference = placingPrefabReference; this.corvusAnimationState = corvusAnimationState; this.spiritAnimationState = spiritAnimationState; this.corvusEffectModel = corvusEffectModel; this.spiritEffectModel = spiritEffectModel; this.soundModel = soundModel; this.effectDuringCorvusModel = effectDuringCorvusModel; this.effectDuringSpiritModel = effectDuringSpiritModel; this.duration = duration; this.cooldown = cooldown; }
    }
}

namespace Il2CppAssets.Scripts.Models.CorvusSpells.PassiveBonuses
{
    public partial class SpiritualWillModel : Model
    {
        public int manaPerSecond;
        public SpiritualWillModel(string name, int manaPerSecond) { this.name = name; this.manaPerSecond = manaPerSecond; }
    }
}

namespace Il2CppAssets.Scripts.Models.Effects
{
    public partial class AssetPathModel : Model
    {
        public PrefabReference assetPath;
        public AssetPathModel(string name, PrefabReference assetPath) { this.name = name; this.assetPath = assetPath; }
    }
    public partial class BigSqueezeFortifiedEffectModel : Model
    {
        public bool randomRotation;
        public EffectModel effectModel;
        public int collisionPass;
        public BigSqueezeFortifiedEffectModel(string name, bool randomRotation, EffectModel effectModel) { this.name = name; this.randomRotation = randomRotation; this.effectModel = effectModel; }
    }
    public partial class CorvusOnSpellEndEffectsModel : Model
    {
        public CorvusSpellType spellType;
        public int stateOnCorvus;
        public int stateOnSpirit;
        public EffectModel effectOnCorvusModel;
        public EffectModel effectOnSpiritModel;
        public SoundModel soundModel;
        public CorvusOnSpellEndEffectsModel(string name, CorvusSpellType spellType, int stateOnCorvus, int stateOnSpirit, EffectModel effectOnCorvusModel, EffectModel effectOnSpiritModel, SoundModel soundModel) { this.name = name; this.spellType = spellType; this.stateOnCorvus = stateOnCorvus; this.stateOnSpirit = stateOnSpirit; this.effectOnCorvusModel = effectOnCorvusModel; this.effectOnSpiritModel = effectOnSpiritModel; this.soundModel = soundModel; }
    }
    public partial class CreateEffectAfterTimeModel : Model
    {
        public EffectModel effectModel;
        public float lifespan;
        public bool useRoundTime;
        public int lifespanFrames;
        public CreateEffectAfterTimeModel(string name, EffectModel effectModel, float lifespan, bool useRoundTime) { this.name = name; this.effectModel = effectModel; this.lifespan = lifespan; this.useRoundTime = useRoundTime; }
    }
    public partial class CreateEffectFromCollisionToCollisionModel : Model
    {
        public EffectModel effectModel;
        public float effectLength;
        public int collisionPass;
        public CreateEffectFromCollisionToCollisionModel(string name, EffectModel effectModel, float effectLength) { this.name = name; this.effectModel = effectModel; this.effectLength = effectLength; }
    }
    public partial class CreateEffectOnAirUnitDestroyModel : Model
    {
        public EffectModel effectModel;
        public float rotation;
        public float scale;
        public CreateEffectOnAirUnitDestroyModel(string name, EffectModel effectModel, float rotation, float scale) { this.name = name; this.effectModel = effectModel; this.rotation = rotation; this.scale = scale; }
    }
    public partial class CreateEffectOnAirUnitModel : Model
    {
        public EffectModel effectModel;
        public float rotation;
        public float scale;
        public DisplayCategory displayCategory;
        public CreateEffectOnAirUnitModel(string name, EffectModel effectModel, float rotation, float scale, DisplayCategory displayCategory) { this.name = name; this.effectModel = effectModel; this.rotation = rotation; this.scale = scale; this.displayCategory = displayCategory; }
    }
    public partial class CreateEffectOnContactModel : Model
    {
        public EffectModel effectModel;
        public int collisionPass;
        public CreateEffectOnContactModel(string name, EffectModel effectModel) { this.name = name; this.effectModel = effectModel; }
    }
    public partial class CreateEffectOnExhaustFractionModel : Model
    {
        public EffectModel effectModel;
        public float lifespan;
        public Fullscreen fullscreen;
        public float fraction;
        public float durationFraction;
        public bool randomRotation;
        public int collisionPass;
        public CreateEffectOnExhaustFractionModel(string name, EffectModel effectModel, float lifespan, Fullscreen fullscreen, float fraction, float durationFraction, bool randomRotation) { this.name = name; this.effectModel = effectModel; this.lifespan = lifespan; this.fullscreen = fullscreen; this.fraction = fraction; this.durationFraction = durationFraction; this.randomRotation = randomRotation; }
    }
    public partial class CreateEffectOnExhaustedModel : Model
    {
        public PrefabReference assetId;
        public float lifespan;
        public Fullscreen fullscreen;
        public bool randomRotation;
        public EffectModel effectModel;
        public int collisionPass;
        public CreateEffectOnExhaustedModel(string name, PrefabReference assetId, float lifespan, Fullscreen fullscreen, bool randomRotation, EffectModel effectModel) { this.name = name; this.assetId = assetId; this.lifespan = lifespan; this.fullscreen = fullscreen; this.randomRotation = randomRotation; this.effectModel = effectModel; }
    }
    public partial class CreateEffectOnExpireModel : Model
    {
        public EffectModel effectModel;
        public PrefabReference assetId;
        public float lifespan;
        public Fullscreen fullscreen;
        public bool randomRotation;
        public bool useTargetPosition;
        public int collisionPass;
        public CreateEffectOnExpireModel(string name, EffectModel effectModel) { this.name = name; this.effectModel = effectModel; }
        public CreateEffectOnExpireModel(string name, PrefabReference assetId, float lifespan, Fullscreen fullscreen, bool randomRotation, EffectModel effectModel, bool useTargetPosition) { this.name = name; this.assetId = assetId; this.lifespan = lifespan; this.fullscreen = fullscreen; this.randomRotation = randomRotation; this.effectModel = effectModel; this.useTargetPosition = useTargetPosition; }
    }
    public partial class CreateEffectOnPlaceModel : Model
    {
        public EffectModel effectModel;
        public bool createOnAirUnit;
        public CreateEffectOnPlaceModel(string name, EffectModel effectModel, bool createOnAirUnit) { this.name = name; this.effectModel = effectModel; this.createOnAirUnit = createOnAirUnit; }
    }
    public partial class CreateEffectOnPopModel : Model
    {
        public EffectModel effectModel;
        public bool ignoreSameFrameDegrade;
        public ObjectId tower;
        public CreateEffectOnPopModel(string name, EffectModel effectModel, bool ignoreSameFrameDegrade, ObjectId tower) { this.name = name; this.effectModel = effectModel; this.ignoreSameFrameDegrade = ignoreSameFrameDegrade; this.tower = tower; }
    }
    public partial class CreateEffectOnRoundEndModel : Model
    {
        public EffectModel effectModel;
        public CreateEffectOnRoundEndModel(string name, EffectModel effectModel) { this.name = name; this.effectModel = effectModel; }
    }
    public partial class CreateEffectOnSellModel : Model
    {
        public EffectModel effectModel;
        public CreateEffectOnSellModel(string name, EffectModel effectModel) { this.name = name; this.effectModel = effectModel; }
    }
    public partial class CreateEffectOnUpgradeModel : Model
    {
        public EffectModel effectModel;
        public bool createOnAirUnit;
        public CreateEffectOnUpgradeModel(string name, EffectModel effectModel, bool createOnAirUnit) { this.name = name; this.effectModel = effectModel; this.createOnAirUnit = createOnAirUnit; }
    }
    public partial class CreateEffectWhileAttackingModel : Model
    {
        public float delayUntilExitEffect;
        public EffectModel effectModel;
        public EffectModel exitEffectModel;
        public CreateEffectWhileAttackingModel(string name, float delayUntilExitEffect, EffectModel effectModel, EffectModel exitEffectModel) { this.name = name; this.delayUntilExitEffect = delayUntilExitEffect; this.effectModel = effectModel; this.exitEffectModel = exitEffectModel; }
    }
    public partial class CreateGreatWhiteEffectModel : Model
    {
        public PrefabReference display;
        public PrefabReference bloonDestroyedDisplay;
        public EffectModel retreatEffectModel;
        public float bloonPopTimeScale;
        public float postDragTime;
        public string maxGrabBloonName;
        public int bitingAnimationState;
        public float exitAnimationTime;
        public int exitAnimationState;
        public float maxMoabGrabTime;
        public float maxMoabGrabTimeMegalodon;
        public int moabDamagePerSecond;
        public float maxMoabDamagePercentPerSecond;
        public float playRetreatAnimationAt;
        public int readyAnimationState;
        public ProjectileModel thrashingProjectileModel;
        public ProjectileModel bloonFollowProjectileModel;
        public float thrashingProjectileRate;
        public EffectModel thrashingEffectModel;
        public int noGrabAnimationState;
        public EffectModel noGrabEffectModel;
        public int maxPullRbe;
        public DisplayModel displayModel;
        public DisplayModel bloonDestroyedDisplayModel;
        public SingleEmissionModel emissionModel;
        public int collisionPass;
        public CreateGreatWhiteEffectModel(string name, PrefabReference display, PrefabReference bloonDestroyedDisplay, EffectModel retreatEffectModel, float bloonPopTimeScale, float postDragTime, string maxGrabBloonName, int bitingAnimationState, float exitAnimationTime, int exitAnimationState, float maxMoabGrabTime, float maxMoabGrabTimeMegalodon, int moabDamagePerSecond, float maxMoabDamagePercentPerSecond, float playRetreatAnimationAt, int readyAnimationState, ProjectileModel thrashingProjectileModel, ProjectileModel bloonFollowProjectileModel, float thrashingProjectileRate, EffectModel thrashingEffectModel, int noGrabAnimationState, EffectModel noGrabEffectModel, int maxPullRbe) { this.name = name; this.display = display; this.bloonDestroyedDisplay = bloonDestroyedDisplay; this.retreatEffectModel = retreatEffectModel; this.bloonPopTimeScale = bloonPopTimeScale; this.postDragTime = postDragTime; this.maxGrabBloonName = maxGrabBloonName; this.bitingAnimationState = bitingAnimationState; this.exitAnimationTime = exitAnimationTime; this.exitAnimationState = exitAnimationState; this.maxMoabGrabTime = maxMoabGrabTime; this.maxMoabGrabTimeMegalodon = maxMoabGrabTimeMegalodon; this.moabDamagePerSecond = moabDamagePerSecond; this.maxMoabDamagePercentPerSecond = maxMoabDamagePercentPerSecond; this.playRetreatAnimationAt = playRetreatAnimationAt; this.readyAnimationState = readyAnimationState; this.thrashingProjectileModel = thrashingProjectileModel; this.bloonFollowProjectileModel = bloonFollowProjectileModel; this.thrashingProjectileRate = thrashingProjectileRate; this.thrashingEffectModel = thrashingEffectModel; this.noGrabAnimationState = noGrabAnimationState; this.noGrabEffectModel = noGrabEffectModel; this.maxPullRbe = maxPullRbe; }
    }
    public partial class DetonateEffectModel : Model
    {
        public string effectMutationIds;
        public float damagePerSecondRemaining;
        public int collisionPass;
        public DetonateEffectModel(string name, string effectMutationIds, float damagePerSecondRemaining) { this.name = name; this.effectMutationIds = effectMutationIds; this.damagePerSecondRemaining = damagePerSecondRemaining; }
    }
    public partial class EffectModel : Model { }
    public partial class LineEffectModel : Model
    {
        public AssetPathModel lineDisplayPath;
        public float lineDisplayLength;
        public EffectModel effectAtEnd;
        public EffectModel effectAtStart;
        public bool isLineDisplayEndless;
        public bool useDisplayLengthSpeed;
        public float displayLengthSpeed;
        public bool useWeaponEjectForDisplay;
        public bool useRotateToPointer;
        public bool ignoreBlockers;
        public bool useLineProjectileEmissionShowEffect;
        public float effectDuration;
        public bool pauseEffectOnAttackPaused;
        public bool dontUseTowerRotation;
        public float displayLengthPerFrame;
        public LineEffectModel(string name, AssetPathModel lineDisplayPath, float lineDisplayLength, EffectModel effectAtEnd, EffectModel effectAtStart, bool isLineDisplayEndless, bool useDisplayLengthSpeed, float displayLengthSpeed, bool useWeaponEjectForDisplay, bool useRotateToPointer, bool ignoreBlockers, bool useLineProjectileEmissionShowEffect, float effectDuration, bool pauseEffectOnAttackPaused, bool dontUseTowerRotation) { this.name = name; this.lineDisplayPath = lineDisplayPath; this.lineDisplayLength = lineDisplayLength; this.effectAtEnd = effectAtEnd; this.effectAtStart = effectAtStart; this.isLineDisplayEndless = isLineDisplayEndless; this.useDisplayLengthSpeed = useDisplayLengthSpeed; this.displayLengthSpeed = displayLengthSpeed; this.useWeaponEjectForDisplay = useWeaponEjectForDisplay; this.useRotateToPointer = useRotateToPointer; this.ignoreBlockers = ignoreBlockers; this.useLineProjectileEmissionShowEffect = useLineProjectileEmissionShowEffect; this.effectDuration = effectDuration; this.pauseEffectOnAttackPaused = pauseEffectOnAttackPaused; this.dontUseTowerRotation = dontUseTowerRotation; }
    }
}

namespace Il2CppAssets.Scripts.Models.Entities
{
    public partial class EntityModel : Model
    {
        public string baseId;
        public PrefabReference display;
        public Il2CppReferenceArray<Model> behaviors;
        public float radius;
        public float cachedThrowMarkerHeight;
        public float RadiusSquared { get; set; }
        public bool IsSubEntity { get; set; }
        public EntityModel(string name, string baseId, PrefabReference display, Il2CppReferenceArray<Model> behaviors, float radius) { this.name = name; this.baseId = baseId; this.display = display; this.behaviors = behaviors; this.radius = radius; }
    }
}

namespace Il2CppAssets.Scripts.Models.Entities.Events
{
    public partial class AddEventHookModel : Model
    {
        public HookConditionModel onHookStartCondition;
        public HookConditionModel[] onHookEndConditions;
        public bool requireAllTriggersWithinRound;
        public bool isAnalyticsDisabled;
        public AddEventHookModel(string name, HookConditionModel onHookStartCondition, HookConditionModel[] onHookEndConditions, bool requireAllTriggersWithinRound, bool isAnalyticsDisabled) { this.name = name; this.onHookStartCondition = onHookStartCondition; this.onHookEndConditions = onHookEndConditions; this.requireAllTriggersWithinRound = requireAllTriggersWithinRound; this.isAnalyticsDisabled = isAnalyticsDisabled; }
    }
    public partial class EntityActionModel : Model
    {
        public int entityEventIndex;
        public EntityActionModel(string name, int entityEventIndex) { this.name = name; this.entityEventIndex = entityEventIndex; }
    }
    public partial class EntityEventModel : Model
    {
        public int entityEventIndex;
        public bool requiresAllTriggers;
        public int maxActivationLimit;
        public EntityEventModel(string name, int entityEventIndex, bool requiresAllTriggers, int maxActivationLimit) { this.name = name; this.entityEventIndex = entityEventIndex; this.requiresAllTriggers = requiresAllTriggers; this.maxActivationLimit = maxActivationLimit; }
    }
    public partial class EntityTriggerModel : Model
    {
        public int entityEventIndex;
        public EntityTriggerModel(string name, int entityEventIndex) { this.name = name; this.entityEventIndex = entityEventIndex; }
    }
    public partial class HookConditionModel : Model
    {
        public EntityTriggerModel[] eventTriggers;
        public EntityActionModel[] eventActions;
        public int entityEventIndex;
        public bool requiresAllTriggers;
        public int maxActivationLimit;
        public HookConditionModel(string name, EntityTriggerModel[] eventTriggers, EntityActionModel[] eventActions, int entityEventIndex, bool requiresAllTriggers, int maxActivationLimit) { this.name = name; this.eventTriggers = eventTriggers; this.eventActions = eventActions; this.entityEventIndex = entityEventIndex; this.requiresAllTriggers = requiresAllTriggers; this.maxActivationLimit = maxActivationLimit; }
    }
}

namespace Il2CppAssets.Scripts.Models.Entities.Events.Actions
{
    public partial class AdvanceRoundActionModel : Model
    {
        public int entityEventIndex;
        public AdvanceRoundActionModel(string name) { this.name = name; }
    }
    public partial class BroadcastSignalActionModel : Model
    {
        public Il2CppStringArray singalIds;
        public bool isRepeating;
        public int durationSeconds;
        public int iterations;
        public int DurationFramesTotal { get; set; }
        public int DurationFramesPerIteration { get; set; }
        public int entityEventIndex;
        public BroadcastSignalActionModel(string name, Il2CppStringArray singalIds, bool isRepeating, int durationSeconds, int iterations) { this.name = name; this.singalIds = singalIds; this.isRepeating = isRepeating; this.durationSeconds = durationSeconds; this.iterations = iterations; }
    }
    public partial class CreateHandDragObjectActionModel : Model
    {
        public string handDragId;
        public Vector2 startPosition;
        public Vector2 endPosition;
        public ToggleModdifier hasEndHandDrag;
        public string towerToDragId;
        public int entityEventIndex;
        public CreateHandDragObjectActionModel(string name, string handDragId, Vector2 startPosition, Vector2 endPosition, ToggleModdifier hasEndHandDrag, string towerToDragId) { this.name = name; this.handDragId = handDragId; this.startPosition = startPosition; this.endPosition = endPosition; this.hasEndHandDrag = hasEndHandDrag; this.towerToDragId = towerToDragId; }
    }
    public partial class CreatePlacementCircleActionModel : Model
    {
        public string placementId;
        public Vector2 position;
        public int radius;
        public ToggleModdifier blockPlacementOutsideCircle;
        public bool hideOverlayIcon;
        public int entityEventIndex;
        public CreatePlacementCircleActionModel(string name, string placementId, Vector2 position, int radius, ToggleModdifier blockPlacementOutsideCircle, bool hideOverlayIcon) { this.name = name; this.placementId = placementId; this.position = position; this.radius = radius; this.blockPlacementOutsideCircle = blockPlacementOutsideCircle; this.hideOverlayIcon = hideOverlayIcon; }
    }
    public partial class DamageBloonsActionModel : Model
    {
        public int damage;
        public float range;
        public string[] bloonIds;
        public bool camoOnly;
        public bool regrowOnly;
        public bool fortifiedOnly;
        public bool moabOnly;
        public bool inverseChecks;
        public int entityEventIndex;
        public DamageBloonsActionModel(string name, int damage, float range, string[] bloonIds, bool camoOnly, bool regrowOnly, bool fortifiedOnly, bool moabOnly, bool inverseChecks) { this.name = name; this.damage = damage; this.range = range; this.bloonIds = bloonIds; this.camoOnly = camoOnly; this.regrowOnly = regrowOnly; this.fortifiedOnly = fortifiedOnly; this.moabOnly = moabOnly; this.inverseChecks = inverseChecks; }
    }
    public partial class DestroyBloonsActionModel : Model
    {
        public float range;
        public Il2CppStringArray bloonIds;
        public bool camoOnly;
        public bool regrowOnly;
        public bool fortifiedOnly;
        public bool moabOnly;
        public bool inverseChecks;
        public int entityEventIndex;
        public DestroyBloonsActionModel(string name, float range, Il2CppStringArray bloonIds, bool camoOnly, bool regrowOnly, bool fortifiedOnly, bool moabOnly, bool inverseChecks) { this.name = name; this.range = range; this.bloonIds = bloonIds; this.camoOnly = camoOnly; this.regrowOnly = regrowOnly; this.fortifiedOnly = fortifiedOnly; this.moabOnly = moabOnly; this.inverseChecks = inverseChecks; }
    }
    public partial class DestroyProjectilesActionModel : Model
    {
        public float range;
        public int entityEventIndex;
        public DestroyProjectilesActionModel(string name, float range) { this.name = name; this.range = range; }
    }
    public partial class DestroyPropsActionModel : Model
    {
        public float range;
        public int entityEventIndex;
        public DestroyPropsActionModel(string name, float range) { this.name = name; this.range = range; }
    }
    public partial class DestroyTowersActionModel : Model
    {
        public float range;
        public string towerId;
        public bool triggerEffect;
        public EffectModel effectOnTrigger;
        public int entityEventIndex;
        public DestroyTowersActionModel(string name, float range, string towerId, bool triggerEffect, EffectModel effectOnTrigger) { this.name = name; this.range = range; this.towerId = towerId; this.triggerEffect = triggerEffect; this.effectOnTrigger = effectOnTrigger; }
    }
    public partial class GainCashActionModel : Model
    {
        public float amount;
        public bool showText;
        public PrefabReference textAssetId;
        public int entityEventIndex;
        public GainCashActionModel(string name, float amount, bool showText, PrefabReference textAssetId) { this.name = name; this.amount = amount; this.showText = showText; this.textAssetId = textAssetId; }
    }
    public partial class GainLivesActionModel : Model
    {
        public float amount;
        public int entityEventIndex;
        public GainLivesActionModel(string name, float amount) { this.name = name; this.amount = amount; }
    }
    public partial class RemoveHandDragObjectActionModel : Model
    {
        public string placementId;
        public int entityEventIndex;
        public RemoveHandDragObjectActionModel(string name, string placementId) { this.name = name; this.placementId = placementId; }
    }
    public partial class RemovePlacementCircleActionModel : Model
    {
        public string placementId;
        public int entityEventIndex;
        public RemovePlacementCircleActionModel(string name, string placementId) { this.name = name; this.placementId = placementId; }
    }
    public partial class SelectPlacedTowerActionModel : Model
    {
        public string tower;
        public Vector2 selectTowerAtPosition;
        public ToggleModdifier showTowerSelectionPanel;
        public int giftTowerXp;
        public int entityEventIndex;
        public SelectPlacedTowerActionModel(string name, string tower, Vector2 selectTowerAtPosition, ToggleModdifier showTowerSelectionPanel, int giftTowerXp) { this.name = name; this.tower = tower; this.selectTowerAtPosition = selectTowerAtPosition; this.showTowerSelectionPanel = showTowerSelectionPanel; this.giftTowerXp = giftTowerXp; }
    }
    public partial class SellTowersActionModel : Model
    {
        public float range;
        public string towerId;
        public int entityEventIndex;
        public SellTowersActionModel(string name, float range, string towerId) { this.name = name; this.range = range; this.towerId = towerId; }
    }
    public partial class SendAnalyticsActionModel : Model
    {
        public string analyticsId;
        public int entityEventIndex;
        public SendAnalyticsActionModel(string analyticsId) { this.analyticsId = analyticsId; }
    }
    public partial class SendBloonActionModel : Model
    {
        public string bloonId;
        public bool camo;
        public bool regrow;
        public bool fortified;
        public float startingDist;
        public int entityEventIndex;
        public SendBloonActionModel(string name, string bloonId, bool camo, bool regrow, bool fortified, float startingDist) { this.name = name; this.bloonId = bloonId; this.camo = camo; this.regrow = regrow; this.fortified = fortified; this.startingDist = startingDist; }
    }
    public partial class ShowDialogueActionModel : Model
    {
        public DialogueData dialogue;
        public int entityEventIndex;
        public ShowDialogueActionModel(string name, DialogueData dialogue) { this.name = name; this.dialogue = dialogue; }
    }
    public partial class ShowGlowOnTowerButtonActionModel : Model
    {
        public string tower;
        public ToggleModdifier showGlowOnTowerButton;
        public int entityEventIndex;
        public ShowGlowOnTowerButtonActionModel(string name, string tower, ToggleModdifier showGlowOnTowerButton) { this.name = name; this.tower = tower; this.showGlowOnTowerButton = showGlowOnTowerButton; }
    }
    public partial class ShowPopupHintActionModel : Model
    {
        public ToggleModdifier showOrDismissHint;
        public int hintIndex;
        public int entityEventIndex;
        public ShowPopupHintActionModel(string name, ToggleModdifier showOrDismissHint, int hintIndex) { this.name = name; this.showOrDismissHint = showOrDismissHint; this.hintIndex = hintIndex; }
    }
    public partial class SpawnEffectActionModel : Model
    {
        public PrefabReference prefabReference;
        public float lifespan;
        public int entityEventIndex;
        public SpawnEffectActionModel(string name, PrefabReference prefabReference, float lifespan) { this.name = name; this.prefabReference = prefabReference; this.lifespan = lifespan; }
    }
    public partial class SpawnPropActionModel : Model
    {
        public string propName;
        public int entityEventIndex;
        public SpawnPropActionModel(string name, string propName) { this.name = name; this.propName = propName; }
    }
    public partial class SpawnTowerActionModel : Model
    {
        public string towerId;
        public Il2CppStructArray<int> tiers;
        public int entityEventIndex;
        public SpawnTowerActionModel(string name, string towerId, Il2CppStructArray<int> tiers) { this.name = name; this.towerId = towerId; this.tiers = tiers; }
    }
    public partial class ToggleTowerUpgradeScreenActionModel : Model
    {
        public string tower;
        public ToggleModdifier toggleModifier;
        public int entityEventIndex;
        public ToggleTowerUpgradeScreenActionModel(string name, string tower, ToggleModdifier toggleModifier) { this.name = name; this.tower = tower; this.toggleModifier = toggleModifier; }
    }
    public partial class TriggerEventHooksActionModel : Model
    {
        public Il2CppStringArray eventHookIds;
        public ToggleModdifier toggleEventHooks;
        public int entityEventIndex;
        public TriggerEventHooksActionModel(string name, Il2CppStringArray eventHookIds, ToggleModdifier toggleEventHooks) { this.name = name; this.eventHookIds = eventHookIds; this.toggleEventHooks = toggleEventHooks; }
    }
    public partial class UpgradeTowersActionModel : Model
    {
        public int amount;
        public float range;
        public string towerId;
        public int path;
        public int entityEventIndex;
        public UpgradeTowersActionModel(string name, int amount, float range, string towerId, int path) { this.name = name; this.amount = amount; this.range = range; this.towerId = towerId; this.path = path; }
    }
}

namespace Il2CppAssets.Scripts.Models.Entities.Events.Triggers
{
    public partial class OnAbilityUsedTriggerModel : Model
    {
        public Il2CppStringArray towerIds;
        public Il2CppStringArray abilityIds;
        public int entityEventIndex;
        public OnAbilityUsedTriggerModel(string name, Il2CppStringArray towerIds, Il2CppStringArray abilityIds) { this.name = name; this.towerIds = towerIds; this.abilityIds = abilityIds; }
    }
    public partial class OnBloonDamagedTriggerModel : Model
    {
        public float range;
        public Il2CppStringArray bloonIds;
        public bool camoOnly;
        public bool regrowOnly;
        public bool fortifiedOnly;
        public bool moabOnly;
        public bool inverseChecks;
        public int entityEventIndex;
        public OnBloonDamagedTriggerModel(string name, float range, Il2CppStringArray bloonIds, bool camoOnly, bool regrowOnly, bool fortifiedOnly, bool moabOnly, bool inverseChecks) { this.name = name; this.range = range; this.bloonIds = bloonIds; this.camoOnly = camoOnly; this.regrowOnly = regrowOnly; this.fortifiedOnly = fortifiedOnly; this.moabOnly = moabOnly; this.inverseChecks = inverseChecks; }
    }
    public partial class OnBloonDestroyedTriggerModel : Model
    {
        public float range;
        public Il2CppStringArray bloonIds;
        public bool camoOnly;
        public bool regrowOnly;
        public bool fortifiedOnly;
        public bool moabOnly;
        public bool inverseChecks;
        public int entityEventIndex;
        public OnBloonDestroyedTriggerModel(string name, float range, Il2CppStringArray bloonIds, bool camoOnly, bool regrowOnly, bool fortifiedOnly, bool moabOnly, bool inverseChecks) { this.name = name; this.range = range; this.bloonIds = bloonIds; this.camoOnly = camoOnly; this.regrowOnly = regrowOnly; this.fortifiedOnly = fortifiedOnly; this.moabOnly = moabOnly; this.inverseChecks = inverseChecks; }
    }
    public partial class OnBloonLeakedTriggerModel : Model
    {
        public Il2CppStringArray bloonIds;
        public bool camoOnly;
        public bool regrowOnly;
        public bool fortifiedOnly;
        public bool moabOnly;
        public bool inverseChecks;
        public int entityEventIndex;
        public OnBloonLeakedTriggerModel(string name, Il2CppStringArray bloonIds, bool camoOnly, bool regrowOnly, bool fortifiedOnly, bool moabOnly, bool inverseChecks) { this.name = name; this.bloonIds = bloonIds; this.camoOnly = camoOnly; this.regrowOnly = regrowOnly; this.fortifiedOnly = fortifiedOnly; this.moabOnly = moabOnly; this.inverseChecks = inverseChecks; }
    }
    public partial class OnBloonPoppedTriggerModel : Model
    {
        public float range;
        public Il2CppStringArray bloonIds;
        public bool camoOnly;
        public bool regrowOnly;
        public bool fortifiedOnly;
        public bool moabOnly;
        public bool inverseChecks;
        public int entityEventIndex;
        public OnBloonPoppedTriggerModel(string name, float range, Il2CppStringArray bloonIds, bool camoOnly, bool regrowOnly, bool fortifiedOnly, bool moabOnly, bool inverseChecks) { this.name = name; this.range = range; this.bloonIds = bloonIds; this.camoOnly = camoOnly; this.regrowOnly = regrowOnly; this.fortifiedOnly = fortifiedOnly; this.moabOnly = moabOnly; this.inverseChecks = inverseChecks; }
    }
    public partial class OnBloonSpawnedTriggerModel : Model
    {
        public Il2CppStringArray bloonIds;
        public bool camoOnly;
        public bool regrowOnly;
        public bool fortifiedOnly;
        public bool moabOnly;
        public bool inverseChecks;
        public int entityEventIndex;
        public OnBloonSpawnedTriggerModel(string name, Il2CppStringArray bloonIds, bool camoOnly, bool regrowOnly, bool fortifiedOnly, bool moabOnly, bool inverseChecks) { this.name = name; this.bloonIds = bloonIds; this.camoOnly = camoOnly; this.regrowOnly = regrowOnly; this.fortifiedOnly = fortifiedOnly; this.moabOnly = moabOnly; this.inverseChecks = inverseChecks; }
    }
    public partial class OnBossDefeatedTriggerModel : Model
    {
        public int tier;
        public int entityEventIndex;
        public OnBossDefeatedTriggerModel(string name, int tier) { this.name = name; this.tier = tier; }
    }
    public partial class OnBossHealedTriggerModel : Model
    {
        public Il2CppStringArray towerIds;
        public int entityEventIndex;
        public OnBossHealedTriggerModel(string name) { this.name = name; }
    }
    public partial class OnBossSpawnedTriggerModel : Model
    {
        public int entityEventIndex;
        public OnBossSpawnedTriggerModel(string name) { this.name = name; }
    }
    public partial class OnCashChangedTriggerModel : Model
    {
        public int entityEventIndex;
        public OnCashChangedTriggerModel(string name) { this.name = name; }
    }
    public partial class OnCloseSceneTriggerModel : Model
    {
        public string sceneName;
        public int entityEventIndex;
        public OnCloseSceneTriggerModel(string name, string sceneName) { this.name = name; this.sceneName = sceneName; }
    }
    public partial class OnGeraldoItemPurchasedTriggerModel : Model
    {
        public int entityEventIndex;
        public OnGeraldoItemPurchasedTriggerModel(string name) { this.name = name; }
    }
    public partial class OnLivesGainedTriggerModel : Model
    {
        public int entityEventIndex;
        public OnLivesGainedTriggerModel(string name) { this.name = name; }
    }
    public partial class OnLivesLostTriggerModel : Model
    {
        public int entityEventIndex;
        public OnLivesLostTriggerModel(string name) { this.name = name; }
    }
    public partial class OnMatchReadyTriggerModel : Model
    {
        public bool triggerOnLoadedSave;
        public int entityEventIndex;
        public OnMatchReadyTriggerModel(bool triggerOnLoadedSave) { this.triggerOnLoadedSave = triggerOnLoadedSave; }
    }
    public partial class OnOpenSceneTriggerModel : Model
    {
        public string sceneName;
        public int entityEventIndex;
        public OnOpenSceneTriggerModel(string name, string sceneName) { this.name = name; this.sceneName = sceneName; }
    }
    public partial class OnPlacementCircleInteractionModel : Model
    {
        public string[] placementIdsToCheck;
        public bool requireTowerPlacedInCircle;
        public int entityEventIndex;
        public OnPlacementCircleInteractionModel(string name, string[] placementIdsToCheck, bool requireTowerPlacedInCircle) { this.name = name; this.placementIdsToCheck = placementIdsToCheck; this.requireTowerPlacedInCircle = requireTowerPlacedInCircle; }
    }
    public partial class OnPowerActivatedTriggerModel : Model
    {
        public string[] powerIds;
        public int entityEventIndex;
        public OnPowerActivatedTriggerModel(string name, string[] powerIds) { this.name = name; this.powerIds = powerIds; }
    }
    public partial class OnPropAddedTriggerModel : Model
    {
        public string[] propIds;
        public int entityEventIndex;
        public OnPropAddedTriggerModel(string name, string[] propIds) { this.name = name; this.propIds = propIds; }
    }
    public partial class OnPropDestroyedTriggerModel : Model
    {
        public string[] propIds;
        public int entityEventIndex;
        public OnPropDestroyedTriggerModel(string name, string[] propIds) { this.name = name; this.propIds = propIds; }
    }
    public partial class OnRecieveSignalTriggerModel : Model
    {
        public string[] signalIds;
        public bool requireAllSignals;
        public int resetWaitAfterSeconds;
        public bool allowDuplicateFrameTriggers;
        public int WaitDurationFramesTotal { get; set; }
        public bool ShouldScheduleReset { get; set; }
        public int entityEventIndex;
        public OnRecieveSignalTriggerModel(string name, string[] signalIds, bool requireAllSignals, int resetWaitAfterSeconds, bool allowDuplicateFrameTriggers) { this.name = name; this.signalIds = signalIds; this.requireAllSignals = requireAllSignals; this.resetWaitAfterSeconds = resetWaitAfterSeconds; this.allowDuplicateFrameTriggers = allowDuplicateFrameTriggers; }
    }
    public partial class OnRoundEndedTriggerModel : Model
    {
        public int onRound;
        public int everyXRounds;
        public int entityEventIndex;
        public OnRoundEndedTriggerModel(string name, int onRound, int everyXRounds) { this.name = name; this.onRound = onRound; this.everyXRounds = everyXRounds; }
    }
    public partial class OnRoundStartedTriggerModel : Model
    {
        public int onRound;
        public int everyXRounds;
        public int entityEventIndex;
        public OnRoundStartedTriggerModel(string name, int onRound, int everyXRounds) { this.name = name; this.onRound = onRound; this.everyXRounds = everyXRounds; }
    }
    public partial class OnTimePassedTriggerModel : Model
    {
        public float time;
        public bool roundTimeOnly;
        public bool resetOnTrigger;
        public bool resetOnRoundStart;
        public int timeFrames;
        public int entityEventIndex;
        public OnTimePassedTriggerModel(string name, float time, bool roundTimeOnly, bool resetOnTrigger, bool resetOnRoundStart) { this.name = name; this.time = time; this.roundTimeOnly = roundTimeOnly; this.resetOnTrigger = resetOnTrigger; this.resetOnRoundStart = resetOnRoundStart; }
    }
    public partial class OnTowerAbilitiesChangedTriggerModel : Model
    {
        public Il2CppStringArray towerIds;
        public int entityEventIndex;
        public OnTowerAbilitiesChangedTriggerModel(string name, Il2CppStringArray towerIds) { this.name = name; this.towerIds = towerIds; }
    }
    public partial class OnTowerAttackTriggerModel : Model
    {
        public Il2CppStringArray towerIds;
        public int entityEventIndex;
        public OnTowerAttackTriggerModel(string name, Il2CppStringArray towerIds) { this.name = name; this.towerIds = towerIds; }
    }
    public partial class OnTowerDestroyedTriggerModel : Model
    {
        public Il2CppStringArray towerIds;
        public int entityEventIndex;
        public OnTowerDestroyedTriggerModel(string name, Il2CppStringArray towerIds) { this.name = name; this.towerIds = towerIds; }
    }
    public partial class OnTowerPlacedTriggerModel : Model
    {
        public Il2CppStringArray towerIds;
        public int entityEventIndex;
        public OnTowerPlacedTriggerModel(string name, Il2CppStringArray towerIds) { this.name = name; this.towerIds = towerIds; }
    }
    public partial class OnTowerRangeTransformedTriggerModel : Model
    {
        public Il2CppStringArray towerIds;
        public int entityEventIndex;
        public OnTowerRangeTransformedTriggerModel(string name, Il2CppStringArray towerIds) { this.name = name; this.towerIds = towerIds; }
    }
    public partial class OnTowerSelectedTriggerModel : Model
    {
        public Il2CppStringArray towerIds;
        public int entityEventIndex;
        public OnTowerSelectedTriggerModel(string name, Il2CppStringArray towerIds) { this.name = name; this.towerIds = towerIds; }
    }
    public partial class OnTowerSoldTriggerModel : Model
    {
        public Il2CppStringArray towerIds;
        public int entityEventIndex;
        public OnTowerSoldTriggerModel(string name, Il2CppStringArray towerIds) { this.name = name; this.towerIds = towerIds; }
    }
    public partial class OnTowerTargetTypeChangedTriggerModel : Model
    {
        public Il2CppStringArray towerIds;
        public TargetType targetType;
        public int entityEventIndex;
        public OnTowerTargetTypeChangedTriggerModel(string name, Il2CppStringArray towerIds, TargetType targetType) { this.name = name; this.towerIds = towerIds; this.targetType = targetType; }
    }
    public partial class OnTowerTransformedTriggerModel : Model
    {
        public Il2CppStringArray towerIds;
        public int entityEventIndex;
        public OnTowerTransformedTriggerModel(string name, Il2CppStringArray towerIds) { this.name = name; this.towerIds = towerIds; }
    }
    public partial class OnTowerUpgradeUnlockedTriggerModel : Model
    {
        public Il2CppStringArray towerIds;
        public int path;
        public int entityEventIndex;
        public OnTowerUpgradeUnlockedTriggerModel(string name, Il2CppStringArray towerIds, int path) { this.name = name; this.towerIds = towerIds; this.path = path; }
    }
    public partial class OnTowerUpgradedTriggerModel : Model
    {
        public Il2CppStringArray towerIds;
        public int selectedPath;
        public int tier;
        public bool includeTiersAbove;
        public int entityEventIndex;
        public OnTowerUpgradedTriggerModel(string name, Il2CppStringArray towerIds, int selectedPath, int tier, bool includeTiersAbove) { this.name = name; this.towerIds = towerIds; this.selectedPath = selectedPath; this.tier = tier; this.includeTiersAbove = includeTiersAbove; }
    }
    public partial class OnTowerXpUpdatedTriggerModel : Model
    {
        public Il2CppStringArray towerIds;
        public int entityEventIndex;
        public OnTowerXpUpdatedTriggerModel(string name, Il2CppStringArray towerIds) { this.name = name; this.towerIds = towerIds; }
    }
}

namespace Il2CppAssets.Scripts.Models.Gameplay.Mods
{
    public partial class AddBehaviorsToBloonModModel : Model
    {
        public string targets;
        public bool excludeMoabs;
        public Il2CppReferenceArray<BloonBehaviorModel> behaviors;
        public AddBehaviorsToBloonModModel(string name, string targets, bool excludeMoabs, Il2CppReferenceArray<BloonBehaviorModel> behaviors) { this.name = name; this.targets = targets; this.excludeMoabs = excludeMoabs; this.behaviors = behaviors; }
    }
    public partial class AddBehaviourToBloonMutationModModel : Model
    {
        public string mutationId;
        public AddBehaviourToBloonMutationModModel(string name, string mutationId) { this.name = name; this.mutationId = mutationId; }
    }
    public partial class AddBloonRushesModModel : Model
    {
        public Il2CppReferenceArray<FrontierBloonRushData> bloonRushes;
        public AddBloonRushesModModel(string name, Il2CppReferenceArray<FrontierBloonRushData> bloonRushes) { this.name = name; this.bloonRushes = bloonRushes; }
    }
    public partial class BloonHealthModModel : Model
    {
        public float percentageHealthReduced;
        public float multiplier;
        public float addition;
        public string targets;
        public BloonHealthModModel(string name, float percentageHealthReduced) { this.name = name; this.percentageHealthReduced = percentageHealthReduced; }
        public BloonHealthModModel(string name, float multiplier, float addition) { this.name = name; this.multiplier = multiplier; this.addition = addition; }
    }
    public partial class BloonHealthModel : Model
    {
        public float healthMod;
        public string bloonTag;
        public BloonHealthModel(string name, float healthMod, string bloonTag) { this.name = name; this.healthMod = healthMod; this.bloonTag = bloonTag; }
    }
    public partial class BonusCashPerRoundModModel : Model
    {
        public float roundMultiple;
        public float baseCash;
        public BonusCashPerRoundModModel(string name, float roundMultiple, float baseCash) { this.name = name; this.roundMultiple = roundMultiple; this.baseCash = baseCash; }
    }
    public partial class ChimpsModModel : Model
    {
        public ChimpsModModel(string name) { this.name = name; }
    }
    public partial class DeflationModel : Model
    {
        public DeflationModel(string name) { this.name = name; }
    }
    public partial class DisableContinueModModel : Model
    {
        public DisableContinueModModel(string name) { this.name = name; }
    }
    public partial class DisableMonkeyKnowledgeModModel : Model
    {
        public DisableMonkeyKnowledgeModModel(string name) { this.name = name; }
    }
    public partial class DisableSellTowerModModel : Model
    {
        public DisableSellTowerModModel(string name) { this.name = name; }
    }
    public partial class EndRoundModModel : Model
    {
        public int round;
        public EndRoundModModel(string name, int round) { this.name = name; this.round = round; }
    }
    public partial class ImpoppableModel : Model
    {
        public ImpoppableModel(string name) { this.name = name; }
    }
    public partial class IncomeSetModModel : Model
    {
        public string incomesetName;
        public IncomeSetModModel(string name, string incomesetName) { this.name = name; this.incomesetName = incomesetName; }
    }
    public partial class ModifyAllCashModModel : Model
    {
        public float multiplier;
        public ModifyAllCashModModel(string name, float multiplier) { this.name = name; this.multiplier = multiplier; }
    }
    public partial class ModifyPopCashModModel : Model
    {
        public float multiplier;
        public ModifyPopCashModModel(string name, float multiplier) { this.name = name; this.multiplier = multiplier; }
    }
    public partial class ModifyRoundCashModModel : Model
    {
        public float multiplier;
        public ModifyRoundCashModModel(string name, float multiplier) { this.name = name; this.multiplier = multiplier; }
    }
    public partial class ModifyTowerCashModModel : Model
    {
        public float multiplier;
        public ModifyTowerCashModModel(string name, float multiplier) { this.name = name; this.multiplier = multiplier; }
    }
    public partial class RegrowRegenRateModModel : Model
    {
        public float regrowRegenRateMultiplier;
        public string bloonTag;
        public RegrowRegenRateModModel(string name, float regrowRegenRateMultiplier) { this.name = name; this.regrowRegenRateMultiplier = regrowRegenRateMultiplier; }
        public RegrowRegenRateModModel(string name, float regrowRegenRateMultiplier, string bloonTag) { this.name = name; this.regrowRegenRateMultiplier = regrowRegenRateMultiplier; this.bloonTag = bloonTag; }
    }
    public partial class RemoveManaShieldModModel : Model
    {
        public RemoveManaShieldModModel(string name) { this.name = name; }
    }
    public partial class RoundSetModModel : Model
    {
        public string roundsetName;
        public RoundSetModModel(string name, string roundsetName) { this.name = name; this.roundsetName = roundsetName; }
    }
    public partial class SellMultiplierModModel : Model
    {
        public float multiplier;
        public float addition;
        public SellMultiplierModModel(string name, float multiplier, float addition) { this.name = name; this.multiplier = multiplier; this.addition = addition; }
    }
    public partial class SetHealthForBloonModModel : Model
    {
        public int round;
        public string bloonId;
        public float healthMultiplier;
        public string gameMode;
        public SetHealthForBloonModModel(string name, int round, string bloonId, float healthMultiplier, string gameMode) { this.name = name; this.round = round; this.bloonId = bloonId; this.healthMultiplier = healthMultiplier; this.gameMode = gameMode; }
    }
    public partial class ShowParagonDegreePredictionModModel : Model
    {
        public ShowParagonDegreePredictionModModel(string name) { this.name = name; }
    }
    public partial class ShowSunTempleSacrificeStatsModModel : Model
    {
        public ShowSunTempleSacrificeStatsModModel(string name) { this.name = name; }
    }
    public partial class UpgradeCostModModel : Model
    {
        public int amountReduced;
        public float percentageReduced;
        public string upgradeName;
        public UpgradeCostModModel(string name, int amountReduced, float percentageReduced, string upgradeName) { this.name = name; this.amountReduced = amountReduced; this.percentageReduced = percentageReduced; this.upgradeName = upgradeName; }
    }
}

namespace Il2CppAssets.Scripts.Models.GenericBehaviors
{
    public partial class AnimationChange { }
    public partial class BuffIndicatorModel : Model
    {
        public string buffName;
        public string iconName;
        public bool globalRange;
        public int maxStackSize;
        public bool onlyShowBuffIfMutated;
        public bool dontShowX;
        public bool stackable;
        public string _fullName;
        public BuffIndicatorModel(string name, string buffName, string iconName, bool globalRange, int maxStackSize, bool onlyShowBuffIfMutated, bool dontShowX) { this.name = name; this.buffName = buffName; this.iconName = iconName; this.globalRange = globalRange; this.maxStackSize = maxStackSize; this.onlyShowBuffIfMutated = onlyShowBuffIfMutated; this.dontShowX = dontShowX; }
    }
    public partial class CamoDetectAreaBuffModel : Model
    {
        public string mutatorId;
        public int priority;
        public BuffIndicatorModel buffIndicatorModel;
        public Il2CppStructArray<TowerSet> filterInTowerSets;
        public CamoDetectAreaBuffModel.AreaTowerCamoDetectMutator mutator;
        public CamoDetectAreaBuffModel(string name, string mutatorId, int priority, BuffIndicatorModel buffIndicatorModel, Il2CppStructArray<TowerSet> filterInTowerSets) { this.name = name; this.mutatorId = mutatorId; this.priority = priority; this.buffIndicatorModel = buffIndicatorModel; this.filterInTowerSets = filterInTowerSets; }
        public partial class AreaTowerCamoDetectMutator { }
    }
    public partial class CoopPlayerIndicatorModel : Model
    {
        public DisplayModel displayModel;
        public CoopPlayerIndicatorModel(DisplayModel displayModel) { this.displayModel = displayModel; }
    }
    public partial class DamageAreaBuffModel : Model
    {
        public float increase;
        public string mutatorId;
        public int priority;
        public BuffIndicatorModel buffIndicatorModel;
        public TowerSet[] filterInTowerSets;
        public DamageAreaBuffModel.AreaTowerDamageMutator mutator;
        public DamageAreaBuffModel(string name, float increase, string mutatorId, int priority, BuffIndicatorModel buffIndicatorModel, TowerSet[] filterInTowerSets) { this.name = name; this.increase = increase; this.mutatorId = mutatorId; this.priority = priority; this.buffIndicatorModel = buffIndicatorModel; this.filterInTowerSets = filterInTowerSets; }
        public partial class AreaTowerDamageMutator { }
    }
    public enum DisplayCategory { Top }
    public partial class DisplayModel : Model
    {
        public PrefabReference display;
        public int layer;
        public DisplayCategory category;
        public Vector3 positionOffset;
        public float scale;
        public bool ignoreRotation;
        public float delayedReveal;
        public bool isAnimationPaused;
        public bool lockDisplayDelayModification;
        public global::Il2CppSystem.Collections.Generic.List<AnimationChange> animationChanges;
        public DisplayModel(string name, PrefabReference display, int layer, DisplayCategory category, Vector3 positionOffset, float scale, bool ignoreRotation, float delayedReveal, bool isAnimationPaused, bool lockDisplayDelayModification) { this.name = name; this.display = display; this.layer = layer; this.category = category; this.positionOffset = positionOffset; this.scale = scale; this.ignoreRotation = ignoreRotation; this.delayedReveal = delayedReveal; this.isAnimationPaused = isAnimationPaused; this.lockDisplayDelayModification = lockDisplayDelayModification; }
    }
    public partial class FertilizerBehaviorModel : Model
    {
        public float cashScale;
        public float cashIncrement;
        public int rounds;
        public int path1TierLimit;
        public int path2TierLimit;
        public int path3TierLimit;
        public PrefabReference buffDisplayPath;
        public string buffLocsName;
        public string buffIconName;
        public PrefabReference effectAtTowerId;
        public DisplayModel buffDisplayModel;
        public FertilizerBehaviorModel.FertilizerMutator mutator;
        public FertilizerBehaviorModel(string name, float cashScale, float cashIncrement, int rounds, int path1TierLimit, int path2TierLimit, int path3TierLimit, PrefabReference buffDisplayPath, string buffLocsName, string buffIconName, PrefabReference effectAtTowerId) { this.name = name; this.cashScale = cashScale; this.cashIncrement = cashIncrement; this.rounds = rounds; this.path1TierLimit = path1TierLimit; this.path2TierLimit = path2TierLimit; this.path3TierLimit = path3TierLimit; this.buffDisplayPath = buffDisplayPath; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; this.effectAtTowerId = effectAtTowerId; }
        public partial class FertilizerMutator { }
    }
    public partial class HeroXpAreaBuffModel : Model
    {
        public string mutatorId;
        public int priority;
        public BuffIndicatorModel buffIndicatorModel;
        public float multiplier;
        public TowerSet[] filterInTowerSets;
        public HeroXpAreaBuffModel.MutatorTower mutator;
        public HeroXpAreaBuffModel(string name, string mutatorId, int priority, BuffIndicatorModel buffIndicatorModel, float multiplier, TowerSet[] filterInTowerSets) { this.name = name; this.mutatorId = mutatorId; this.priority = priority; this.buffIndicatorModel = buffIndicatorModel; this.multiplier = multiplier; this.filterInTowerSets = filterInTowerSets; }
        public partial class MutatorTower { }
    }
    public partial class MonkeyBankerModel : Model
    {
        public float bankIncomeMultiplierBase;
        public float bankIncomeMultiplierPerStack;
        public int bankIncomeMaxStacks;
        public bool isBananaFinancier;
        public string buffLocsName;
        public float bankInstaDepositAmount;
        public float bankInstaDepositStackAmount;
        public float bankInstaDepositMaxStackAmount;
        public int bankCollectAnimation;
        public BuffIndicatorModel buffIndicatorModel;
        public MonkeyBankerModel.BankIncomeMutator mutatorStacking;
        public MonkeyBankerModel.BankIncomeMutator mutatorBase;
        public string buffIconName;
        public int maxStackSize;
        public bool isGlobalRange;
        public MonkeyBankerModel(string name, float bankIncomeMultiplierBase, float bankIncomeMultiplierPerStack, int bankIncomeMaxStacks, bool isBananaFinancier, string buffLocsName, float bankInstaDepositAmount, float bankInstaDepositStackAmount, float bankInstaDepositMaxStackAmount, int bankCollectAnimation) { this.name = name; this.bankIncomeMultiplierBase = bankIncomeMultiplierBase; this.bankIncomeMultiplierPerStack = bankIncomeMultiplierPerStack; this.bankIncomeMaxStacks = bankIncomeMaxStacks; this.isBananaFinancier = isBananaFinancier; this.buffLocsName = buffLocsName; this.bankInstaDepositAmount = bankInstaDepositAmount; this.bankInstaDepositStackAmount = bankInstaDepositStackAmount; this.bankInstaDepositMaxStackAmount = bankInstaDepositMaxStackAmount; this.bankCollectAnimation = bankCollectAnimation; }
        public partial class BankIncomeMutator { }
    }
    public partial class RangeAreaBuffModel : Model
    {
        public float multiplier;
        public string mutatorId;
        public int priority;
        public BuffIndicatorModel buffIndicatorModel;
        public Il2CppStructArray<TowerSet> filterInTowerSets;
        public RangeAreaBuffModel.AreaTowerRangeMutator mutator;
        public RangeAreaBuffModel(string name, float multiplier, string mutatorId, int priority, BuffIndicatorModel buffIndicatorModel, Il2CppStructArray<TowerSet> filterInTowerSets) { this.name = name; this.multiplier = multiplier; this.mutatorId = mutatorId; this.priority = priority; this.buffIndicatorModel = buffIndicatorModel; this.filterInTowerSets = filterInTowerSets; }
        public partial class AreaTowerRangeMutator { }
    }
    public partial class RateAreaBuffModel : Model
    {
        public float multiplier;
        public string mutatorId;
        public int priority;
        public BuffIndicatorModel buffIndicatorModel;
        public Il2CppStructArray<TowerSet> filterInTowerSets;
        public RateAreaBuffModel.AreaTowerRateMutator mutator;
        public RateAreaBuffModel(string name, float multiplier, string mutatorId, int priority, BuffIndicatorModel buffIndicatorModel, Il2CppStructArray<TowerSet> filterInTowerSets) { this.name = name; this.multiplier = multiplier; this.mutatorId = mutatorId; this.priority = priority; this.buffIndicatorModel = buffIndicatorModel; this.filterInTowerSets = filterInTowerSets; }
        public partial class AreaTowerRateMutator { }
    }
    public partial class SharpeningStoneBehaviorModel : Model
    {
        public float pierceIncrease;
        public PrefabReference buffDisplayPath;
        public string buffLocsName;
        public string buffIconName;
        public PrefabReference effectAtTowerId;
        public float bonusPierceAtLevel;
        public float bonusPierce;
        public int rounds;
        public DisplayModel buffDisplayModel;
        public BloonProperties sharpProperty;
        public SharpeningStoneBehaviorModel.SharpeningStoneMutator mutator;
        public SharpeningStoneBehaviorModel.SharpeningStoneMutator mutatorGreater;
        public SharpeningStoneBehaviorModel(string name, float pierceIncrease, PrefabReference buffDisplayPath, string buffLocsName, string buffIconName, PrefabReference effectAtTowerId, float bonusPierceAtLevel, float bonusPierce, int rounds) { this.name = name; this.pierceIncrease = pierceIncrease; this.buffDisplayPath = buffDisplayPath; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; this.effectAtTowerId = effectAtTowerId; this.bonusPierceAtLevel = bonusPierceAtLevel; this.bonusPierce = bonusPierce; this.rounds = rounds; }
        public partial class SharpeningStoneMutator { }
    }
}

namespace Il2CppAssets.Scripts.Models.GeraldoItems
{
    public partial class CreateEffectOnGeraldoItemModel : Model
    {
        public PrefabReference effectId;
        public float lifespan;
        public bool fullScreen;
        public bool useCenterPosition;
        public CreateEffectOnGeraldoItemModel(string name, PrefabReference effectId, float lifespan, bool fullScreen, bool useCenterPosition) { this.name = name; this.effectId = effectId; this.lifespan = lifespan; this.fullScreen = fullScreen; this.useCenterPosition = useCenterPosition; }
    }
    public partial class GeraldoChangeTowerBehaviorModel : Model
    {
        public string targetTowerBaseId;
        public int path1TierMax;
        public int path2TierMax;
        public int path3TierMax;
        public string resultingTowerName;
        public PrefabReference effectAtTowerId;
        public string upgradedTowerName;
        public int upgradedTowerUnlockedAt;
        public int resultingPath1TierMax;
        public int resultingPath2TierMax;
        public int resultingPath3TierMax;
        public string upgradeBlockId;
        public GeraldoChangeTowerBehaviorModel.UpgradeBlockerMutator mutator;
        public GeraldoChangeTowerBehaviorModel(string name, string targetTowerBaseId, int path1TierMax, int path2TierMax, int path3TierMax, string resultingTowerName, PrefabReference effectAtTowerId, string upgradedTowerName, int upgradedTowerUnlockedAt, int resultingPath1TierMax, int resultingPath2TierMax, int resultingPath3TierMax, string upgradeBlockId) { this.name = name; this.targetTowerBaseId = targetTowerBaseId; this.path1TierMax = path1TierMax; this.path2TierMax = path2TierMax; this.path3TierMax = path3TierMax; this.resultingTowerName = resultingTowerName; this.effectAtTowerId = effectAtTowerId; this.upgradedTowerName = upgradedTowerName; this.upgradedTowerUnlockedAt = upgradedTowerUnlockedAt; this.resultingPath1TierMax = resultingPath1TierMax; this.resultingPath2TierMax = resultingPath2TierMax; this.resultingPath3TierMax = resultingPath3TierMax; this.upgradeBlockId = upgradeBlockId; }
        public partial class UpgradeBlockerMutator { }
    }
    public partial class GeraldoItemBehaviorModel : Model { }
    public partial class GeraldoItemModel : Model
    {
        public string locsId;
        public Il2CppReferenceArray<GeraldoItemBehaviorModel> behaviorModels;
        public int cost;
        public bool canBeActivatedBetweenRounds;
        public SpriteReference defaultIcon;
        public string towerId;
        public bool onlyReplenishIfNonePlaced;
        public bool showBuffsForTower;
        public int startingQuantity;
        public int maxQuantity;
        public int roundsToReplenish;
        public int amountToReplenish;
        public int levelUnlockedAt;
        public string bannedForModes;
        public int maxPurchases;
        public bool showGeraldoRangeCircle;
        public string blockPurchaseIfTowerPlaced;
        public Il2CppReferenceArray<SpriteReference> defaultIconSwaps;
        public Il2CppStructArray<int> iconSwapLevels;
        public Il2CppStringArray bannedForModesList;
        public GeraldoItemModel(string name, string locsId, Il2CppReferenceArray<GeraldoItemBehaviorModel> behaviorModels, int cost, bool canBeActivatedBetweenRounds, SpriteReference defaultIcon, string towerId, bool onlyReplenishIfNonePlaced, bool showBuffsForTower, int startingQuantity, int maxQuantity, int roundsToReplenish, int amountToReplenish, int levelUnlockedAt, string bannedForModes, int maxPurchases, bool showGeraldoRangeCircle, string blockPurchaseIfTowerPlaced, Il2CppReferenceArray<SpriteReference> defaultIconSwaps, Il2CppStructArray<int> iconSwapLevels) { this.name = name; this.locsId = locsId; this.behaviorModels = behaviorModels; this.cost = cost; this.canBeActivatedBetweenRounds = canBeActivatedBetweenRounds; this.defaultIcon = defaultIcon; this.towerId = towerId; this.onlyReplenishIfNonePlaced = onlyReplenishIfNonePlaced; this.showBuffsForTower = showBuffsForTower; this.startingQuantity = startingQuantity; this.maxQuantity = maxQuantity; this.roundsToReplenish = roundsToReplenish; this.amountToReplenish = amountToReplenish; this.levelUnlockedAt = levelUnlockedAt; this.bannedForModes = bannedForModes; this.maxPurchases = maxPurchases; this.showGeraldoRangeCircle = showGeraldoRangeCircle; this.blockPurchaseIfTowerPlaced = blockPurchaseIfTowerPlaced; this.defaultIconSwaps = defaultIconSwaps; this.iconSwapLevels = iconSwapLevels; }
    }
    public partial class GeraldoUpgradeTowerModel : Model
    {
        public int level;
        public string towerId;
        public GeraldoUpgradeTowerModel(string name, int level, string towerId) { this.name = name; this.level = level; this.towerId = towerId; }
    }
    public partial class SeeInvisibilityPotionBehaviorModel : Model
    {
        public int rounds;
        public PrefabReference buffDisplayPath;
        public string buffLocsName;
        public string buffIconName;
        public PrefabReference effectAtTowerId;
        public int upgradeV2At;
        public int roundsUpgradedTo;
        public float upgradedRangeScale;
        public int upgradeV3At;
        public int bonusCamoDamage;
        public DisplayModel buffDisplayModel;
        public DamageModifierForTagModel camoModifier;
        public Il2CppReferenceArray<SeeInvisibilityPotionBehaviorModel.SeeInvisibilityPotionMutator> mutators;
        public SeeInvisibilityPotionBehaviorModel.SeeInvisibilityPotionEffectMutator effectMutator;
        public SeeInvisibilityPotionBehaviorModel(string name, int rounds, PrefabReference buffDisplayPath, string buffLocsName, string buffIconName, PrefabReference effectAtTowerId, int upgradeV2At, int roundsUpgradedTo, float upgradedRangeScale, int upgradeV3At, int bonusCamoDamage) { this.name = name; this.rounds = rounds; this.buffDisplayPath = buffDisplayPath; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; this.effectAtTowerId = effectAtTowerId; this.upgradeV2At = upgradeV2At; this.roundsUpgradedTo = roundsUpgradedTo; this.upgradedRangeScale = upgradedRangeScale; this.upgradeV3At = upgradeV3At; this.bonusCamoDamage = bonusCamoDamage; }
        public partial class SeeInvisibilityPotionEffectMutator { }
        public partial class SeeInvisibilityPotionMutator { }
    }
}

namespace Il2CppAssets.Scripts.Models.Map
{
    public partial class AreaLayoutType { }
    public partial class AreaModel : Model
    {
        public Polygon polygon;
        public Polygon[] holes;
        public float height;
        public AreaType type;
        public float renderHeightOffset;
        public string[] filterInTowerSizes;
        public TowerSet[] filterInTowerSets;
        public string[] filterOutSpecificTowers;
        public bool isBlocker;
        public bool isDisabled;
        public bool isInputBlocking;
        public Vector2 pivotPoint;
        public AreaBuffModel[] buffs;
        public Circle[] blockerCircles;
        public int customAreaCategoryLayerId;
        public bool doesNotHighlight;
        public bool lockedArea;
        public bool prohibitTrackPlacement;
        public bool dontRemoveExistingTowers;
        public ObjectId id;
        public bool ignoreZAxisTowerCollision;
        public AreaModel(string name, Polygon polygon, Polygon[] holes, float height, AreaType type, float renderHeightOffset, string[] filterInTowerSizes, TowerSet[] filterInTowerSets, string[] filterOutSpecificTowers, bool isBlocker, bool isDisabled, bool isInputBlocking, Vector2 pivotPoint, AreaBuffModel[] buffs, Circle[] blockerCircles, int customAreaCategoryLayerId, bool doesNotHighlight, bool lockedArea, bool prohibitTrackPlacement, bool dontRemoveExistingTowers) { this.name = name; this.polygon = polygon; this.holes = holes; this.height = height; this.type = type; this.renderHeightOffset = renderHeightOffset; this.filterInTowerSizes = filterInTowerSizes; this.filterInTowerSets = filterInTowerSets; this.filterOutSpecificTowers = filterOutSpecificTowers; this.isBlocker = isBlocker; this.isDisabled = isDisabled; this.isInputBlocking = isInputBlocking; this.pivotPoint = pivotPoint; this.buffs = buffs; this.blockerCircles = blockerCircles; this.customAreaCategoryLayerId = customAreaCategoryLayerId; this.doesNotHighlight = doesNotHighlight; this.lockedArea = lockedArea; this.prohibitTrackPlacement = prohibitTrackPlacement; this.dontRemoveExistingTowers = dontRemoveExistingTowers; }
    }
    public enum AreaType { none }
    public partial class BlockerModel : Model
    {
        public ObjectId parentId;
        public Circle circle;
        public bool isDisabled;
        public BlockerModel(string name, ObjectId parentId, Circle circle, bool isDisabled) { this.name = name; this.parentId = parentId; this.circle = circle; this.isDisabled = isDisabled; }
    }
    public partial class CoopAreaLayoutModel : Model
    {
        public CoopAreaModel[] areaModels;
        public AreaLayoutType areaLayoutType;
        public CoopAreaLayoutModel(CoopAreaModel[] areaModels, AreaLayoutType areaLayoutType) { this.areaModels = areaModels; this.areaLayoutType = areaLayoutType; }
    }
    public partial class CoopAreaModel : Model
    {
        public int areaIndex;
        public Polygon polygon;
        public Polygon[] holes;
        public Vector2 marker;
        public CoopAreaModel(int areaIndex, Polygon polygon, Polygon[] holes, Vector2 marker) { this.areaIndex = areaIndex; this.polygon = polygon; this.holes = holes; this.marker = marker; }
    }
    public partial class CustomMushroomGrottoRemoveableModel : Model
    {
        public string objecName;
        public bool isActive;
        public AreaType defaultType;
        public int removealCost;
        public bool useRemovealCostIncreaseModifier;
        public float removealCostIncreaseModifier;
        public string menuName;
        public string menuDescription;
        public Vector3 position;
        public bool denySellIfStackedTowers;
        public bool destroyArea;
        public string textKey;
        public string modPathId;
        public global::Il2CppSystem.Nullable<float> modPathBloonHeightOffset;
        public global::Il2CppSystem.Nullable<float> modPathMoabHeightOffset;
        public global::Il2CppSystem.Nullable<float> modPathBloonScale;
        public global::Il2CppSystem.Nullable<float> modPathMoabScale;
        public global::Il2CppSystem.Nullable<bool> modPathBloonInvulnerability;
        public global::Il2CppSystem.Nullable<bool> modPathMoabInvulnerability;
        public GameType[] disableInGameTypes;
        public global::Il2CppSystem.Collections.Generic.List<ObjectId> ids;
        public CustomMushroomGrottoRemoveableModel(string name, string objecName, bool isActive, AreaType defaultType, int removealCost, bool useRemovealCostIncreaseModifier, float removealCostIncreaseModifier, string menuName, string menuDescription, Vector3 position, bool denySellIfStackedTowers, bool destroyArea, string textKey, string modPathId, global::Il2CppSystem.Nullable<float> modPathBloonHeightOffset, global::Il2CppSystem.Nullable<float> modPathMoabHeightOffset, global::Il2CppSystem.Nullable<float> modPathBloonScale, global::Il2CppSystem.Nullable<float> modPathMoabScale, global::Il2CppSystem.Nullable<bool> modPathBloonInvulnerability, global::Il2CppSystem.Nullable<bool> modPathMoabInvulnerability, GameType[] disableInGameTypes) { this.name = name; this.objecName = objecName; this.isActive = isActive; this.defaultType = defaultType; this.removealCost = removealCost; this.useRemovealCostIncreaseModifier = useRemovealCostIncreaseModifier; this.removealCostIncreaseModifier = removealCostIncreaseModifier; this.menuName = menuName; this.menuDescription = menuDescription; this.position = position; this.denySellIfStackedTowers = denySellIfStackedTowers; this.destroyArea = destroyArea; this.textKey = textKey; this.modPathId = modPathId; this.modPathBloonHeightOffset = modPathBloonHeightOffset; this.modPathMoabHeightOffset = modPathMoabHeightOffset; this.modPathBloonScale = modPathBloonScale; this.modPathMoabScale = modPathMoabScale; this.modPathBloonInvulnerability = modPathBloonInvulnerability; this.modPathMoabInvulnerability = modPathMoabInvulnerability; this.disableInGameTypes = disableInGameTypes; }
    }
    public partial class CustomRemoveableModel : Model
    {
        public string objecName;
        public bool isActive;
        public AreaType defaultType;
        public int removealCost;
        public bool useRemovealCostIncreaseModifier;
        public float removealCostIncreaseModifier;
        public string menuName;
        public string menuDescription;
        public Vector3 position;
        public bool denySellIfStackedTowers;
        public bool destroyArea;
        public string textKey;
        public string modPathId;
        public global::Il2CppSystem.Nullable<float> modPathBloonHeightOffset;
        public global::Il2CppSystem.Nullable<float> modPathMoabHeightOffset;
        public global::Il2CppSystem.Nullable<float> modPathBloonScale;
        public global::Il2CppSystem.Nullable<float> modPathMoabScale;
        public global::Il2CppSystem.Nullable<bool> modPathBloonInvulnerability;
        public global::Il2CppSystem.Nullable<bool> modPathMoabInvulnerability;
        public RemovableAreaData removeableAreaData;
        public int onTriggerFramesToWait;
        public GameType[] disableInGameTypes;
        public global::Il2CppSystem.Collections.Generic.List<ObjectId> ids;
        public CustomRemoveableModel(string name, string objecName, bool isActive, AreaType defaultType, int removealCost, bool useRemovealCostIncreaseModifier, float removealCostIncreaseModifier, string menuName, string menuDescription, Vector3 position, bool denySellIfStackedTowers, bool destroyArea, string textKey, string modPathId, global::Il2CppSystem.Nullable<float> modPathBloonHeightOffset, global::Il2CppSystem.Nullable<float> modPathMoabHeightOffset, global::Il2CppSystem.Nullable<float> modPathBloonScale, global::Il2CppSystem.Nullable<float> modPathMoabScale, global::Il2CppSystem.Nullable<bool> modPathBloonInvulnerability, global::Il2CppSystem.Nullable<bool> modPathMoabInvulnerability, RemovableAreaData removeableAreaData, int onTriggerFramesToWait) { this.name = name; this.objecName = objecName; this.isActive = isActive; this.defaultType = defaultType; this.removealCost = removealCost; this.useRemovealCostIncreaseModifier = useRemovealCostIncreaseModifier; this.removealCostIncreaseModifier = removealCostIncreaseModifier; this.menuName = menuName; this.menuDescription = menuDescription; this.position = position; this.denySellIfStackedTowers = denySellIfStackedTowers; this.destroyArea = destroyArea; this.textKey = textKey; this.modPathId = modPathId; this.modPathBloonHeightOffset = modPathBloonHeightOffset; this.modPathMoabHeightOffset = modPathMoabHeightOffset; this.modPathBloonScale = modPathBloonScale; this.modPathMoabScale = modPathMoabScale; this.modPathBloonInvulnerability = modPathBloonInvulnerability; this.modPathMoabInvulnerability = modPathMoabInvulnerability; this.removeableAreaData = removeableAreaData; this.onTriggerFramesToWait = onTriggerFramesToWait; }
    }
    public enum MapEditorItemTag { }
    public partial class MusicModel : Model
    {
        public string[] musicTrackNames;
        public MusicModel(string name, string[] musicTrackNames) { this.name = name; this.musicTrackNames = musicTrackNames; }
    }
    public partial class PathModel : Model
    {
        public Il2CppReferenceArray<PointInfo> points;
        public bool isActive;
        public bool isHidden;
        public Vector3 spawnPoint;
        public Vector3 leakPoint;
        public SplitterModel entryModel;
        public SplitterModel exitModel;
        public bool isCustomPath;
        public float customPathWidth;
        public bool hideTrackArrows;
        public string pathId;
        public PathModel(string name, Il2CppReferenceArray<PointInfo> points, bool isActive, bool isHidden, Vector3 spawnPoint, Vector3 leakPoint, SplitterModel entryModel, SplitterModel exitModel, bool isCustomPath, float customPathWidth, bool hideTrackArrows) { this.name = name; this.points = points; this.isActive = isActive; this.isHidden = isHidden; this.spawnPoint = spawnPoint; this.leakPoint = leakPoint; this.entryModel = entryModel; this.exitModel = exitModel; this.isCustomPath = isCustomPath; this.customPathWidth = customPathWidth; this.hideTrackArrows = hideTrackArrows; }
    }
    public partial class RegenRemovableModel : Model { }
    public partial class RemoveableModel : Model
    {
        public string objecName;
        public bool isActive;
        public AreaType defaultType;
        public int removealCost;
        public bool useRemovealCostIncreaseModifier;
        public float removealCostIncreaseModifier;
        public string menuName;
        public string menuDescription;
        public Vector3 position;
        public bool denySellIfStackedTowers;
        public bool destroyArea;
        public string textKey;
        public string modPathId;
        public global::Il2CppSystem.Nullable<float> modPathBloonHeightOffset;
        public global::Il2CppSystem.Nullable<float> modPathMoabHeightOffset;
        public global::Il2CppSystem.Nullable<float> modPathBloonScale;
        public global::Il2CppSystem.Nullable<float> modPathMoabScale;
        public global::Il2CppSystem.Nullable<bool> modPathBloonInvulnerability;
        public global::Il2CppSystem.Nullable<bool> modPathMoabInvulnerability;
        public GameType[] disableInGameTypes;
        public global::Il2CppSystem.Collections.Generic.List<ObjectId> ids;
        public RemoveableModel(string name, string objecName, bool isActive, AreaType defaultType, int removealCost, bool useRemovealCostIncreaseModifier, float removealCostIncreaseModifier, string menuName, string menuDescription, Vector3 position, bool denySellIfStackedTowers, bool destroyArea, string textKey, string modPathId, global::Il2CppSystem.Nullable<float> modPathBloonHeightOffset, global::Il2CppSystem.Nullable<float> modPathMoabHeightOffset, global::Il2CppSystem.Nullable<float> modPathBloonScale, global::Il2CppSystem.Nullable<float> modPathMoabScale, global::Il2CppSystem.Nullable<bool> modPathBloonInvulnerability, global::Il2CppSystem.Nullable<bool> modPathMoabInvulnerability, GameType[] disableInGameTypes) { this.name = name; this.objecName = objecName; this.isActive = isActive; this.defaultType = defaultType; this.removealCost = removealCost; this.useRemovealCostIncreaseModifier = useRemovealCostIncreaseModifier; this.removealCostIncreaseModifier = removealCostIncreaseModifier; this.menuName = menuName; this.menuDescription = menuDescription; this.position = position; this.denySellIfStackedTowers = denySellIfStackedTowers; this.destroyArea = destroyArea; this.textKey = textKey; this.modPathId = modPathId; this.modPathBloonHeightOffset = modPathBloonHeightOffset; this.modPathMoabHeightOffset = modPathMoabHeightOffset; this.modPathBloonScale = modPathBloonScale; this.modPathMoabScale = modPathMoabScale; this.modPathBloonInvulnerability = modPathBloonInvulnerability; this.modPathMoabInvulnerability = modPathMoabInvulnerability; this.disableInGameTypes = disableInGameTypes; }
    }
    public partial class RoundRemoveableModel : Model
    {
        public string activateWhileRemovingName;
        public int durationRounds;
        public int cashReward;
        public PrefabReference cashTextAssetId;
        public float cashTextLifespan;
        public string objecName;
        public bool isActive;
        public AreaType defaultType;
        public int removealCost;
        public string menuName;
        public string menuDescription;
        public Vector3 position;
        public Vector3 objectPosition;
        public bool denySellIfStackedTowers;
        public bool destroyArea;
        public string textKey;
        public string modPathId;
        public global::Il2CppSystem.Nullable<float> modPathBloonHeightOffset;
        public global::Il2CppSystem.Nullable<float> modPathMoabHeightOffset;
        public global::Il2CppSystem.Nullable<float> modPathBloonScale;
        public global::Il2CppSystem.Nullable<float> modPathMoabScale;
        public global::Il2CppSystem.Nullable<bool> modPathBloonInvulnerability;
        public global::Il2CppSystem.Nullable<bool> modPathMoabInvulnerability;
        public GameType[] disableInGameTypes;
        public global::Il2CppSystem.Collections.Generic.List<ObjectId> ids;
        public RoundRemoveableModel(string name, string activateWhileRemovingName, int durationRounds, int cashReward, PrefabReference cashTextAssetId, float cashTextLifespan, string objecName, bool isActive, AreaType defaultType, int removealCost, string menuName, string menuDescription, Vector3 position, Vector3 objectPosition, bool denySellIfStackedTowers, bool destroyArea, string textKey, string modPathId, global::Il2CppSystem.Nullable<float> modPathBloonHeightOffset, global::Il2CppSystem.Nullable<float> modPathMoabHeightOffset, global::Il2CppSystem.Nullable<float> modPathBloonScale, global::Il2CppSystem.Nullable<float> modPathMoabScale, global::Il2CppSystem.Nullable<bool> modPathBloonInvulnerability, global::Il2CppSystem.Nullable<bool> modPathMoabInvulnerability, GameType[] disableInGameTypes) { this.name = name; this.activateWhileRemovingName = activateWhileRemovingName; this.durationRounds = durationRounds; this.cashReward = cashReward; this.cashTextAssetId = cashTextAssetId; this.cashTextLifespan = cashTextLifespan; this.objecName = objecName; this.isActive = isActive; this.defaultType = defaultType; this.removealCost = removealCost; this.menuName = menuName; this.menuDescription = menuDescription; this.position = position; this.objectPosition = objectPosition; this.denySellIfStackedTowers = denySellIfStackedTowers; this.destroyArea = destroyArea; this.textKey = textKey; this.modPathId = modPathId; this.modPathBloonHeightOffset = modPathBloonHeightOffset; this.modPathMoabHeightOffset = modPathMoabHeightOffset; this.modPathBloonScale = modPathBloonScale; this.modPathMoabScale = modPathMoabScale; this.modPathBloonInvulnerability = modPathBloonInvulnerability; this.modPathMoabInvulnerability = modPathMoabInvulnerability; this.disableInGameTypes = disableInGameTypes; }
    }
    public partial class SplitterModel : Model
    {
        public Il2CppStringArray paths;
        public string overriddenBossPath;
        public SplitterModel(string name, Il2CppStringArray paths, string overriddenBossPath) { this.name = name; this.paths = paths; this.overriddenBossPath = overriddenBossPath; }
    }
    public partial class ToggleMapEditorLayerModel : Model
    {
        public int layerId;
        public LayerType layerType;
        public bool isVisible;
        public int entityEventIndex;
        public ToggleMapEditorLayerModel(int layerId, LayerType layerType, bool isVisible) { this.layerId = layerId; this.layerType = layerType; this.isVisible = isVisible; }
    }
}

namespace Il2CppAssets.Scripts.Models.Map.Actions
{
    public partial class ChangeEmitProjectileActionModel : Model
    {
        public string mapEventName;
        public ProjectileModel newProjectileModel;
        public string saveId;
        public ChangeEmitProjectileActionModel(string name, string mapEventName, ProjectileModel newProjectileModel) { this.name = name; this.mapEventName = mapEventName; this.newProjectileModel = newProjectileModel; }
    }
    public partial class ChangeSimTimeElapsedTriggerActionModel : Model
    {
        public string mapEventName;
        public float timeReduction;
        public int timeReductionFrames;
        public string saveId;
        public ChangeSimTimeElapsedTriggerActionModel(string name, string mapEventName, float timeReduction) { this.name = name; this.mapEventName = mapEventName; this.timeReduction = timeReduction; }
    }
    public partial class CreateAreaActionModel : Model
    {
        public string areaName;
        public string saveId;
        public CreateAreaActionModel(string name, string areaName) { this.name = name; this.areaName = areaName; }
    }
    public partial class CreateAreasActionModel : Model
    {
        public string[] areaNames;
        public string saveId;
        public CreateAreasActionModel(string name, string[] areaNames) { this.name = name; this.areaNames = areaNames; }
    }
    public partial class CycleAreasActionModel : Model
    {
        public string[] areaNames;
        public bool invert;
        public bool fromStartingRound;
        public int roundsPerRotate;
        public string saveId;
        public CycleAreasActionModel(string name, string[] areaNames, bool invert, bool fromStartingRound, int roundsPerRotate) { this.name = name; this.areaNames = areaNames; this.invert = invert; this.fromStartingRound = fromStartingRound; this.roundsPerRotate = roundsPerRotate; }
    }
    public partial class DarkDungeonsFireTriggerActionModel : Model
    {
        public DarkDungeonsStatueModel statue;
        public DarkDungeonsFire fire;
        public float activationDuration;
        public string saveId;
        public DarkDungeonsFireTriggerActionModel(string name, DarkDungeonsStatueModel statue, DarkDungeonsFire fire, float activationDuration) { this.name = name; this.statue = statue; this.fire = fire; this.activationDuration = activationDuration; }
    }
    public partial class DarkDungeonsStatueModel : Model
    {
        public int cost;
        public MapActionModel createTowerModel;
        public DarkDungeonsStatueActiveTriggerModel statueActiveTriggerModel;
        public float costMultiplier;
        public DarkDungeonsStatueModel(string name, int cost, MapActionModel createTowerModel, DarkDungeonsStatueActiveTriggerModel statueActiveTriggerModel) { this.name = name; this.cost = cost; this.createTowerModel = createTowerModel; this.statueActiveTriggerModel = statueActiveTriggerModel; }
    }
    public partial class DestroyAreaActionModel : Model
    {
        public string areaName;
        public string saveId;
        public DestroyAreaActionModel(string name, string areaName) { this.name = name; this.areaName = areaName; }
    }
    public partial class DestroyAreasActionModel : Model
    {
        public Il2CppStringArray areaNames;
        public string saveId;
        public DestroyAreasActionModel(string name, Il2CppStringArray areaNames) { this.name = name; this.areaNames = areaNames; }
    }
    public partial class EnablePathTargetZoneActionModel : Model
    {
        public Vector2 position;
        public float range;
        public bool enableOnInit;
        public bool disablePath;
        public string saveId;
        public EnablePathTargetZoneActionModel(string name, Vector2 position, float range, bool enableOnInit, bool disablePath) { this.name = name; this.position = position; this.range = range; this.enableOnInit = enableOnInit; this.disablePath = disablePath; }
    }
    public partial class IncrementCaveMonkeyHitsActionModel : Model
    {
        public int amount;
        public string saveId;
        public IncrementCaveMonkeyHitsActionModel(string name, int amount) { this.name = name; this.amount = amount; }
    }
    public partial class MapActionModel : Model
    {
        public string saveId;
    }
    public partial class MapUnityAction { }
    public partial class MovingPlatformActionModel : Model
    {
        public string[] areaNames;
        public object animator;
        public global::UnityEngine.AnimationClip animClip;
        public int startingState;
        public int[] triggerNumToStateNum;
        public float[] stateTimes;
        public global::UnityEngine.AnimationCurve xPosCurve;
        public global::UnityEngine.AnimationCurve zPosCurve;
        public global::UnityEngine.AnimationCurve yRotCurve;
        public string saveId;
        public MovingPlatformActionModel(string name, string[] areaNames, object animator, global::UnityEngine.AnimationClip animClip, int startingState, int[] triggerNumToStateNum, float[] stateTimes, global::UnityEngine.AnimationCurve xPosCurve, global::UnityEngine.AnimationCurve zPosCurve, global::UnityEngine.AnimationCurve yRotCurve) { this.name = name; this.areaNames = areaNames; this.animator = animator; this.animClip = animClip; this.startingState = startingState; this.triggerNumToStateNum = triggerNumToStateNum; this.stateTimes = stateTimes; this.xPosCurve = xPosCurve; this.zPosCurve = zPosCurve; this.yRotCurve = yRotCurve; }
    }
    public partial class PathActiveActionModel : MapActionModel
    {
        public bool setActiveToo;
        public string pathName;
        public PathActiveActionModel(string name, bool setActiveToo, string pathName) { this.name = name; this.setActiveToo = setActiveToo; this.pathName = pathName; }
    }
    public partial class RotateAreaActionModel : Model
    {
        public string areaName;
        public float rotation;
        public float duration;
        public object arg4;
        public global::UnityEngine.AudioClip startSound;
        public global::UnityEngine.AudioClip stopSound;
        public string saveId;
        public RotateAreaActionModel(string name, string areaName, float rotation, float duration, object arg4, global::UnityEngine.AudioClip startSound, global::UnityEngine.AudioClip stopSound) { this.name = name; this.areaName = areaName; this.rotation = rotation; this.duration = duration; this.arg4 = arg4; this.startSound = startSound; this.stopSound = stopSound; }
    }
    public partial class SellRegenRemovableActionModel : Model
    {
        public string regenRemovableName;
        public string saveId;
        public SellRegenRemovableActionModel(string name, string regenRemovableName) { this.name = name; this.regenRemovableName = regenRemovableName; }
    }
    public partial class SellRemoveableActionModel : Model
    {
        public string removeableName;
        public string saveId;
        public SellRemoveableActionModel(string name, string removeableName) { this.name = name; this.removeableName = removeableName; }
    }
    public partial class SetAreaActiveActionModel : Model
    {
        public string areaName;
        public bool isActive;
        public string saveId;
        public SetAreaActiveActionModel(string name, string areaName, bool isActive) { this.name = name; this.areaName = areaName; this.isActive = isActive; }
    }
    public partial class SetRegenRemovableActiveActionModel : Model
    {
        public RegenRemovableModel regenRemovable;
        public bool isActive;
        public string saveId;
        public SetRegenRemovableActiveActionModel(string name, RegenRemovableModel regenRemovable, bool isActive) { this.name = name; this.regenRemovable = regenRemovable; this.isActive = isActive; }
    }
    public partial class ToggleSplitterActionModel : Model
    {
        public bool setActive;
        public string[] pathsToActivate;
        public string[] pathsToDeactivate;
        public string saveId;
        public ToggleSplitterActionModel(string name, bool setActive, string[] pathsToActivate, string[] pathsToDeactivate) { this.name = name; this.setActive = setActive; this.pathsToActivate = pathsToActivate; this.pathsToDeactivate = pathsToDeactivate; }
    }
    public partial class TriggerMapActionsActionModel : Model
    {
        public Il2CppReferenceArray<MapActionModel> actions;
        public Il2CppReferenceArray<MapUnityAction> mapUnityActions;
        public string saveId;
        public TriggerMapActionsActionModel(string name, Il2CppReferenceArray<MapActionModel> actions, Il2CppReferenceArray<MapUnityAction> mapUnityActions) { this.name = name; this.actions = actions; this.mapUnityActions = mapUnityActions; }
    }
}

namespace Il2CppAssets.Scripts.Models.Map.Gizmos
{
    public partial class MushroomGrottoMainLightModel : Model
    {
        public Vector2 position;
        public float startingRadius;
        public float activatedRadius;
        public int requiredSubLightsCount;
        public int cost;
        public float costMultiplier;
        public MushroomGrottoMainLightModel(string name, Vector2 position, float startingRadius, float activatedRadius, int requiredSubLightsCount, int cost) { this.name = name; this.position = position; this.startingRadius = startingRadius; this.activatedRadius = activatedRadius; this.requiredSubLightsCount = requiredSubLightsCount; this.cost = cost; }
    }
    public partial class MushroomGrottoSubLightModel : Model
    {
        public Vector2 position;
        public float activatedRadius;
        public int cost;
        public float costMultiplier;
        public MushroomGrottoSubLightModel(string name, Vector2 position, float activatedRadius, int cost) { this.name = name; this.position = position; this.activatedRadius = activatedRadius; this.cost = cost; }
    }
    public partial class TrickyTracksTrainSenderModel : Model
    {
        public Vector3[] trainPath;
        public int senderIndex;
        public float costMultiplier;
        public TrickyTracksTrainSenderModel(string name, Vector3[] trainPath, int senderIndex) { this.name = name; this.trainPath = trainPath; this.senderIndex = senderIndex; }
    }
    public partial class WorkshopPowerCoreModel : Model
    {
        public float duration;
        public int firstUseCost;
        public int roundCost;
        public int roundsPerCostTier;
        public int costPerTimesUsed;
        public Il2CppStringArray normalPathNames;
        public Il2CppStringArray extendedPathNames;
        public float costMultiplier;
        public WorkshopPowerCoreModel(string name, float duration, int firstUseCost, int roundCost, int roundsPerCostTier, int costPerTimesUsed, Il2CppStringArray normalPathNames, Il2CppStringArray extendedPathNames) { this.name = name; this.duration = duration; this.firstUseCost = firstUseCost; this.roundCost = roundCost; this.roundsPerCostTier = roundsPerCostTier; this.costPerTimesUsed = costPerTimesUsed; this.normalPathNames = normalPathNames; this.extendedPathNames = extendedPathNames; }
    }
    public partial class WorkshopReverseMotorModel : Model
    {
        public float duration;
        public int firstUseCost;
        public int roundCost;
        public int roundsPerCostTier;
        public int costPerTimesUsed;
        public float globalMapSpeedSet;
        public float costMultiplier;
        public WorkshopReverseMotorModel(string name, float duration, int firstUseCost, int roundCost, int roundsPerCostTier, int costPerTimesUsed, float globalMapSpeedSet) { this.name = name; this.duration = duration; this.firstUseCost = firstUseCost; this.roundCost = roundCost; this.roundsPerCostTier = roundsPerCostTier; this.costPerTimesUsed = costPerTimesUsed; this.globalMapSpeedSet = globalMapSpeedSet; }
    }
}

namespace Il2CppAssets.Scripts.Models.Map.Spawners
{
    public partial class BloonTagSplitterModel : Model
    {
        public string[] paths;
        public BloonTagSplitterModel.PathTagPairModel[] pathTagPairs;
        public string overriddenBossPath;
        public BloonTagSplitterModel(string name, string[] paths, BloonTagSplitterModel.PathTagPairModel[] pathTagPairs, string overriddenBossPath) { this.name = name; this.paths = paths; this.pathTagPairs = pathTagPairs; this.overriddenBossPath = overriddenBossPath; }
        public partial class PathTagPairModel : Model { }
    }
    public partial class MoabOnlySplitterModel : Model
    {
        public Il2CppStringArray paths;
        public Il2CppStructArray<bool> moabOnlyPath;
        public string overriddenBossPath;
        public MoabOnlySplitterModel(string name, Il2CppStringArray paths, Il2CppStructArray<bool> moabOnlyPath, string overriddenBossPath) { this.name = name; this.paths = paths; this.moabOnlyPath = moabOnlyPath; this.overriddenBossPath = overriddenBossPath; }
    }
    public partial class PathSpawnerModel : Model
    {
        public SplitterModel forwardSplitter;
        public SplitterModel reverseSplitter;
        public PathSpawnerModel(string name, SplitterModel forwardSplitter, SplitterModel reverseSplitter) { this.name = name; this.forwardSplitter = forwardSplitter; this.reverseSplitter = reverseSplitter; }
    }
    public partial class RuleSplitterModel : Model
    {
        public string[] paths;
        public object arg2;
        public string overriddenBossPath;
        public RuleSplitterModel(string name, string[] paths, object arg2, string overriddenBossPath) { this.name = name; this.paths = paths; this.arg2 = arg2; this.overriddenBossPath = overriddenBossPath; }
    }
    public partial class ToggleSplitterModel : Model
    {
        public string[] paths;
        public string overriddenBossPath;
        public ToggleSplitterModel(string name, string[] paths, string overriddenBossPath) { this.name = name; this.paths = paths; this.overriddenBossPath = overriddenBossPath; }
    }
}

namespace Il2CppAssets.Scripts.Models.Map.Triggers
{
    public partial class AdoraSunGodDarkMapTriggerModel : Model
    {
        public string saveId;
        public AdoraSunGodDarkMapTriggerModel(string name) { this.name = name; }
    }
    public partial class AfterRoundTriggerModel : Model
    {
        public int round;
        public int everyNthRound;
        public bool usePrimeNumbers;
        public bool triggerOnceIfRoundMissed;
        public string saveId;
        public AfterRoundTriggerModel(string name, int round, int everyNthRound, bool usePrimeNumbers, bool triggerOnceIfRoundMissed) { this.name = name; this.round = round; this.everyNthRound = everyNthRound; this.usePrimeNumbers = usePrimeNumbers; this.triggerOnceIfRoundMissed = triggerOnceIfRoundMissed; }
    }
    public partial class BloonsPoppedTriggerModel : Model
    {
        public Vector3 position;
        public int requiredBloons;
        public float radius;
        public float cooldown;
        public string saveId;
        public BloonsPoppedTriggerModel(string name, Vector3 position, int requiredBloons, float radius, float cooldown) { this.name = name; this.position = position; this.requiredBloons = requiredBloons; this.radius = radius; this.cooldown = cooldown; }
    }
    public partial class DarkDungeonsStatueActiveTriggerModel : Model
    {
        public string saveId;
        public DarkDungeonsStatueActiveTriggerModel(string name) { this.name = name; }
    }
    public partial class EncryptedTriggerModel : Model
    {
        public AreaModel primaryArea;
        public AreaModel militaryArea;
        public AreaModel militaryWaterArea;
        public AreaModel magicArea;
        public AreaModel supportArea;
        public AreaModel middleArea;
        public AreaModel primaryGrave;
        public AreaModel militaryGrave;
        public AreaModel magicGrave;
        public AreaModel supportGrave;
        public string saveId;
        public EncryptedTriggerModel(string name, AreaModel primaryArea, AreaModel militaryArea, AreaModel militaryWaterArea, AreaModel magicArea, AreaModel supportArea, AreaModel middleArea, AreaModel primaryGrave, AreaModel militaryGrave, AreaModel magicGrave, AreaModel supportGrave) { this.name = name; this.primaryArea = primaryArea; this.militaryArea = militaryArea; this.militaryWaterArea = militaryWaterArea; this.magicArea = magicArea; this.supportArea = supportArea; this.middleArea = middleArea; this.primaryGrave = primaryGrave; this.militaryGrave = militaryGrave; this.magicGrave = magicGrave; this.supportGrave = supportGrave; }
    }
    public partial class InteractableClickSequenceTriggerModel : Model
    {
        public string interactableClickSequenceName;
        public string saveId;
        public InteractableClickSequenceTriggerModel(string name, string interactableClickSequenceName) { this.name = name; this.interactableClickSequenceName = interactableClickSequenceName; }
    }
    public partial class InteractableClickTriggerModel : Model
    {
        public string interactableName;
        public float cooldownDuration;
        public int cooldownDurationFrames;
        public string saveId;
        public InteractableClickTriggerModel(string name, string interactableName, float cooldownDuration) { this.name = name; this.interactableName = interactableName; this.cooldownDuration = cooldownDuration; }
    }
    public partial class OnMapCreatedTriggerModel : Model
    {
        public string saveId;
        public OnMapCreatedTriggerModel(string name) { this.name = name; }
    }
    public partial class OnMapLoadedWithActiveRegenRemovableTriggerModel : Model
    {
        public bool applyActionsWhenInactiveOnLoad;
        public string saveId;
        public OnMapLoadedWithActiveRegenRemovableTriggerModel(string name, bool applyActionsWhenInactiveOnLoad) { this.name = name; this.applyActionsWhenInactiveOnLoad = applyActionsWhenInactiveOnLoad; }
    }
    public partial class OnProjectileHitTriggerModel : Model
    {
        public float collisionMarkerX;
        public float collisionMarkerY;
        public float collisionRadius;
        public int hitRangeMin;
        public int hitRangeMax;
        public string projectileChipTag;
        public string saveId;
        public OnProjectileHitTriggerModel(string name, float collisionMarkerX, float collisionMarkerY, float collisionRadius, int hitRangeMin, int hitRangeMax, string projectileChipTag) { this.name = name; this.collisionMarkerX = collisionMarkerX; this.collisionMarkerY = collisionMarkerY; this.collisionRadius = collisionRadius; this.hitRangeMin = hitRangeMin; this.hitRangeMax = hitRangeMax; this.projectileChipTag = projectileChipTag; }
    }
    public partial class RemoveableSoldTriggerModel : Model
    {
        public string removableName;
        public string saveId;
        public RemoveableSoldTriggerModel(string name, string removableName) { this.name = name; this.removableName = removableName; }
    }
    public partial class RepeatableTriggerModel : Model
    {
        public float repeatDelay;
        public RegenRemovableModel triggeredBy;
        public int repeatDelayFrames;
        public string saveId;
        public RepeatableTriggerModel(string name, float repeatDelay, RegenRemovableModel triggeredBy) { this.name = name; this.repeatDelay = repeatDelay; this.triggeredBy = triggeredBy; }
    }
    public partial class RoundRemoveableStartedTriggerModel : Model
    {
        public string removableName;
        public string saveId;
        public RoundRemoveableStartedTriggerModel(string name, string removableName) { this.name = name; this.removableName = removableName; }
    }
    public partial class ShipCaptureControllerModel : Model
    {
        public ShipCaptureController.ShipAnimHandler LeftShipAnimator { get; set; }
        public ShipCaptureController.ShipAnimHandler RightShipAnimator { get; set; }
        public ShipCaptureController.ShipAnimHandler LeftPlanksAnimator { get; set; }
        public ShipCaptureController.ShipAnimHandler RightPlanksAnimator { get; set; }
        public AudioClipReference[] shipDockSounds;
        public AudioClipReference[] shipDepartSounds;
        public AudioClipReference[] planksDeployedSounds;
        public AudioClipReference[] planksBreakSounds;
        public string[] leftPaths;
        public string[] rightPaths;
        public Random random;
        public ShipCaptureControllerModel(string name, ShipCaptureController.ShipAnimHandler LeftShipAnimator, ShipCaptureController.ShipAnimHandler RightShipAnimator, ShipCaptureController.ShipAnimHandler LeftPlanksAnimator, ShipCaptureController.ShipAnimHandler RightPlanksAnimator, AudioClipReference[] shipDockSounds, AudioClipReference[] shipDepartSounds, AudioClipReference[] planksDeployedSounds, AudioClipReference[] planksBreakSounds, string[] leftPaths, string[] rightPaths) { this.name = name; this.LeftShipAnimator = LeftShipAnimator; this.RightShipAnimator = RightShipAnimator; this.LeftPlanksAnimator = LeftPlanksAnimator; this.RightPlanksAnimator = RightPlanksAnimator; this.shipDockSounds = shipDockSounds; this.shipDepartSounds = shipDepartSounds; this.planksDeployedSounds = planksDeployedSounds; this.planksBreakSounds = planksBreakSounds; this.leftPaths = leftPaths; this.rightPaths = rightPaths; }
    }
    public partial class TowerPlacedTriggerModel : Model
    {
        public string towerId;
        public int[] tiers;
        public string[] mutatorIds;
        public bool mustIncludeAllMutators;
        public string saveId;
        public TowerPlacedTriggerModel(string name, string towerId, int[] tiers, string[] mutatorIds, bool mustIncludeAllMutators) { this.name = name; this.towerId = towerId; this.tiers = tiers; this.mutatorIds = mutatorIds; this.mustIncludeAllMutators = mustIncludeAllMutators; }
    }
}

namespace Il2CppAssets.Scripts.Models.MapEditorBehaviors
{
    public partial class AreaTextureModel : Model
    {
        public int id;
        public SpriteReference icon;
        public SpriteShapeReference spriteShape;
        public AreaType areaType;
        public bool isTowerPlacementBlockingOnly;
        public bool isNewItem;
        public bool isPremiumItem;
        public ItemVarientData itemVarientData;
        public bool isRemoveableArea;
        public bool isGroupedWithVarients;
        public string baseId;
        public PrefabReference display;
        public Model[] behaviors;
        public float radius;
        public float cachedThrowMarkerHeight;
        public float RadiusSquared { get; set; }
        public bool IsSubEntity { get; set; }
        public AreaTextureModel(string name, int id, SpriteReference icon, SpriteShapeReference spriteShape, AreaType areaType, bool isTowerPlacementBlockingOnly, bool isNewItem, bool isPremiumItem, ItemVarientData itemVarientData, bool isRemoveableArea) { this.name = name; this.id = id; this.icon = icon; this.spriteShape = spriteShape; this.areaType = areaType; this.isTowerPlacementBlockingOnly = isTowerPlacementBlockingOnly; this.isNewItem = isNewItem; this.isPremiumItem = isPremiumItem; this.itemVarientData = itemVarientData; this.isRemoveableArea = isRemoveableArea; }
    }
    public partial class ItemVarientData { }
    public partial class PropModel : Model
    {
        public int id;
        public MapEditorItemTag tags;
        public SpriteReference icon;
        public PrefabReference display;
        public Il2CppReferenceArray<AreaModel> areas;
        public PropSetType propSetType;
        public string linkedToTrophyStoreItemId;
        public bool hasAnimationController;
        public bool isSightAndPlacementBlockingDisabled;
        public Il2CppStringArray collections;
        public bool isNewItem;
        public bool isPremiumItem;
        public ItemVarientData itemVarientData;
        public Il2CppReferenceArray<Model> behaviors;
        public bool dontDestroyTowers;
        public float radius;
        public Il2CppStructArray<AreaType> areaTypes;
        public bool loadedFromSave;
        public string areaName;
        public string propSelectionMenuThemeId;
        public FootprintModel footprint;
        public bool isAnimatorDisabledByDefault;
        public DisplayModel displayModel;
        public Il2CppReferenceArray<TargetType> targetTypes;
        public Il2CppReferenceArray<TargetType> TargetTypes { get; set; }
        public bool isGroupedWithVarients;
        public string baseId;
        public float cachedThrowMarkerHeight;
        public float RadiusSquared { get; set; }
        public bool IsSubEntity { get; set; }
        public PropModel(string name, int id, MapEditorItemTag tags, SpriteReference icon, PrefabReference display, Il2CppReferenceArray<AreaModel> areas, PropSetType propSetType, string linkedToTrophyStoreItemId, bool hasAnimationController, bool isSightAndPlacementBlockingDisabled, Il2CppStringArray collections, bool isNewItem, bool isPremiumItem, ItemVarientData itemVarientData, Il2CppReferenceArray<Model> behaviors, bool dontDestroyTowers, float radius) { this.name = name; this.id = id; this.tags = tags; this.icon = icon; this.display = display; this.areas = areas; this.propSetType = propSetType; this.linkedToTrophyStoreItemId = linkedToTrophyStoreItemId; this.hasAnimationController = hasAnimationController; this.isSightAndPlacementBlockingDisabled = isSightAndPlacementBlockingDisabled; this.collections = collections; this.isNewItem = isNewItem; this.isPremiumItem = isPremiumItem; this.itemVarientData = itemVarientData; this.behaviors = behaviors; this.dontDestroyTowers = dontDestroyTowers; this.radius = radius; }
    }
    public enum PropSetType { }
    public partial class SpriteShapeReference { }
}

namespace Il2CppAssets.Scripts.Models.MapEditorBehaviors.EditorLayerBehaviors
{
    public partial class DisablePropsOnLayerOnLoadModel : Model
    {
        public int layerId;
        public DisablePropsOnLayerOnLoadModel(int layerId) { this.layerId = layerId; }
    }
    public partial class LayerType { }
}

namespace Il2CppAssets.Scripts.Models.Perks.Mods
{
    public partial class AddControlledZoneBehaviorsPerkModModel : Model
    {
        public string[] addOnlyIfScriptsExists;
        public string[] dontAddIfScriptsExists;
        public string[] replaceScriptNames;
        public string[] replaceScriptIds;
        public string[] towerTypes;
        public bool inverseTowerTypes;
        public TowerSet[] towerSets;
        public bool inverseSets;
        public int[] tiers;
        public bool tiersMustBeEqual;
        public bool inverseTiers;
        public bool ignoreSubTowers;
        public bool ignorePowerTowers;
        public string modelNameToAddTo;
        public Il2CppReferenceArray<ControlledZoneBehaviorModel> behaviorModels;
        public TowerSet towerSet;
        public AddControlledZoneBehaviorsPerkModModel(string name, string[] addOnlyIfScriptsExists, string[] dontAddIfScriptsExists, string[] replaceScriptNames, string[] replaceScriptIds, string[] towerTypes, bool inverseTowerTypes, TowerSet[] towerSets, bool inverseSets, int[] tiers, bool tiersMustBeEqual, bool inverseTiers, bool ignoreSubTowers, bool ignorePowerTowers, string modelNameToAddTo) { this.name = name; this.addOnlyIfScriptsExists = addOnlyIfScriptsExists; this.dontAddIfScriptsExists = dontAddIfScriptsExists; this.replaceScriptNames = replaceScriptNames; this.replaceScriptIds = replaceScriptIds; this.towerTypes = towerTypes; this.inverseTowerTypes = inverseTowerTypes; this.towerSets = towerSets; this.inverseSets = inverseSets; this.tiers = tiers; this.tiersMustBeEqual = tiersMustBeEqual; this.inverseTiers = inverseTiers; this.ignoreSubTowers = ignoreSubTowers; this.ignorePowerTowers = ignorePowerTowers; this.modelNameToAddTo = modelNameToAddTo; }
    }
    public partial class AddProjectileBehaviorsPerkModModel : Model
    {
        public string[] addOnlyIfScriptsExists;
        public string[] dontAddIfScriptsExists;
        public string[] replaceScriptNames;
        public string[] replaceScriptIds;
        public string[] towerTypes;
        public bool inverseTowerTypes;
        public TowerSet[] towerSets;
        public bool inverseSets;
        public int[] tiers;
        public bool tiersMustBeEqual;
        public bool inverseTiers;
        public bool ignoreSubTowers;
        public bool ignorePowerTowers;
        public string modelNameToAddTo;
        public Il2CppReferenceArray<ProjectileBehaviorModel> behaviorModels;
        public TowerSet towerSet;
        public AddProjectileBehaviorsPerkModModel(string name, string[] addOnlyIfScriptsExists, string[] dontAddIfScriptsExists, string[] replaceScriptNames, string[] replaceScriptIds, string[] towerTypes, bool inverseTowerTypes, TowerSet[] towerSets, bool inverseSets, int[] tiers, bool tiersMustBeEqual, bool inverseTiers, bool ignoreSubTowers, bool ignorePowerTowers, string modelNameToAddTo) { this.name = name; this.addOnlyIfScriptsExists = addOnlyIfScriptsExists; this.dontAddIfScriptsExists = dontAddIfScriptsExists; this.replaceScriptNames = replaceScriptNames; this.replaceScriptIds = replaceScriptIds; this.towerTypes = towerTypes; this.inverseTowerTypes = inverseTowerTypes; this.towerSets = towerSets; this.inverseSets = inverseSets; this.tiers = tiers; this.tiersMustBeEqual = tiersMustBeEqual; this.inverseTiers = inverseTiers; this.ignoreSubTowers = ignoreSubTowers; this.ignorePowerTowers = ignorePowerTowers; this.modelNameToAddTo = modelNameToAddTo; }
    }
    public partial class AddSimBehaviorToSimModModel : Model
    {
        public SimulationBehaviorModel[] models;
        public AddSimBehaviorToSimModModel(string name, SimulationBehaviorModel[] models) { this.name = name; this.models = models; }
    }
    public partial class AddTowerBehaviorsPerkModModel : Model
    {
        public string[] addOnlyIfScriptsExists;
        public string[] dontAddIfScriptsExists;
        public string[] replaceScriptNames;
        public string[] replaceScriptIds;
        public string[] towerTypes;
        public bool inverseTowerTypes;
        public TowerSet[] towerSets;
        public bool inverseSets;
        public int[] tiers;
        public bool tiersMustBeEqual;
        public bool inverseTiers;
        public bool ignoreSubTowers;
        public bool ignorePowerTowers;
        public string modelNameToAddTo;
        public Il2CppReferenceArray<TowerBehaviorModel> behaviorModels;
        public TowerSet towerSet;
        public AddTowerBehaviorsPerkModModel(string name, string[] addOnlyIfScriptsExists, string[] dontAddIfScriptsExists, string[] replaceScriptNames, string[] replaceScriptIds, string[] towerTypes, bool inverseTowerTypes, TowerSet[] towerSets, bool inverseSets, int[] tiers, bool tiersMustBeEqual, bool inverseTiers, bool ignoreSubTowers, bool ignorePowerTowers, string modelNameToAddTo) { this.name = name; this.addOnlyIfScriptsExists = addOnlyIfScriptsExists; this.dontAddIfScriptsExists = dontAddIfScriptsExists; this.replaceScriptNames = replaceScriptNames; this.replaceScriptIds = replaceScriptIds; this.towerTypes = towerTypes; this.inverseTowerTypes = inverseTowerTypes; this.towerSets = towerSets; this.inverseSets = inverseSets; this.tiers = tiers; this.tiersMustBeEqual = tiersMustBeEqual; this.inverseTiers = inverseTiers; this.ignoreSubTowers = ignoreSubTowers; this.ignorePowerTowers = ignorePowerTowers; this.modelNameToAddTo = modelNameToAddTo; }
    }
    public partial class AddWeaponBehaviorsPerkModModel : Model
    {
        public string[] addOnlyIfScriptsExists;
        public string[] dontAddIfScriptsExists;
        public string[] replaceScriptNames;
        public string[] replaceScriptIds;
        public string[] towerTypes;
        public bool inverseTowerTypes;
        public TowerSet[] towerSets;
        public bool inverseSets;
        public int[] tiers;
        public bool tiersMustBeEqual;
        public bool inverseTiers;
        public bool ignoreSubTowers;
        public bool ignorePowerTowers;
        public string modelNameToAddTo;
        public Il2CppReferenceArray<WeaponBehaviorModel> behaviorModels;
        public TowerSet towerSet;
        public AddWeaponBehaviorsPerkModModel(string name, string[] addOnlyIfScriptsExists, string[] dontAddIfScriptsExists, string[] replaceScriptNames, string[] replaceScriptIds, string[] towerTypes, bool inverseTowerTypes, TowerSet[] towerSets, bool inverseSets, int[] tiers, bool tiersMustBeEqual, bool inverseTiers, bool ignoreSubTowers, bool ignorePowerTowers, string modelNameToAddTo) { this.name = name; this.addOnlyIfScriptsExists = addOnlyIfScriptsExists; this.dontAddIfScriptsExists = dontAddIfScriptsExists; this.replaceScriptNames = replaceScriptNames; this.replaceScriptIds = replaceScriptIds; this.towerTypes = towerTypes; this.inverseTowerTypes = inverseTowerTypes; this.towerSets = towerSets; this.inverseSets = inverseSets; this.tiers = tiers; this.tiersMustBeEqual = tiersMustBeEqual; this.inverseTiers = inverseTiers; this.ignoreSubTowers = ignoreSubTowers; this.ignorePowerTowers = ignorePowerTowers; this.modelNameToAddTo = modelNameToAddTo; }
    }
}

namespace Il2CppAssets.Scripts.Models.Physics
{
    public partial class CollisionGroupModel : Model { }
}

namespace Il2CppAssets.Scripts.Models.Power
{
    public partial class ShopPowerDetailsModel : Model
    {
        public string powerId;
        public int powerIndex;
        public int powerCount;
        public ApplyModModel[] mods;
        public ShopPowerDetailsModel(string powerId, int powerIndex, int powerCount, ApplyModModel[] mods) { this.powerId = powerId; this.powerIndex = powerIndex; this.powerCount = powerCount; this.mods = mods; }
    }
}

namespace Il2CppAssets.Scripts.Models.Powers
{
    public partial class DamageAllModel : Model
    {
        public float amount;
        public DamageAllModel(string name, float amount) { this.name = name; this.amount = amount; }
    }
    public partial class HealthPotionModel : Model
    {
        public float healAmount;
        public HealthPotionModel(string name, float healAmount) { this.name = name; this.healAmount = healAmount; }
    }
    public partial class InstaTowerModel : Model
    {
        public TowerModel baseTowerModel;
        public TowerModel towerModel;
        public InstaTowerModel(string name, TowerModel baseTowerModel, TowerModel towerModel) { this.name = name; this.baseTowerModel = baseTowerModel; this.towerModel = towerModel; }
    }
    public partial class MonkeyBoostModel : Model
    {
        public float rateScale;
        public float duration;
        public int durationFrames;
        public float Duration { get; set; }
        public MonkeyBoostModel(string name, float rateScale, float duration) { this.name = name; this.rateScale = rateScale; this.duration = duration; }
    }
    public partial class StaminaPotionModel : Model
    {
        public int staminaAmount;
        public float staminaMaxPercent;
        public StaminaPotionModel(string name, int staminaAmount, float staminaMaxPercent) { this.name = name; this.staminaAmount = staminaAmount; this.staminaMaxPercent = staminaMaxPercent; }
    }
}

namespace Il2CppAssets.Scripts.Models.Powers.Effects
{
    public partial class CreateEffectOnPowerModel : Model
    {
        public EffectModel effectModel;
        public CreateEffectOnPowerModel(string name, EffectModel effectModel) { this.name = name; this.effectModel = effectModel; }
    }
}

namespace Il2CppAssets.Scripts.Models.Powers.Mods
{
    public partial class CamoTrapModModel : Model
    {
        public float pierceIncrease;
        public CamoTrapModModel(string name, float pierceIncrease) { this.name = name; this.pierceIncrease = pierceIncrease; }
    }
    public partial class DartTimeModModel : Model
    {
        public float durationIncrease;
        public DartTimeModModel(string name, float durationIncrease) { this.name = name; this.durationIncrease = durationIncrease; }
    }
    public partial class FreePowerModModel : Model
    {
        public string basePowerID;
        public int charges;
        public FreePowerModModel(string name, string basePowerID, int charges) { this.name = name; this.basePowerID = basePowerID; this.charges = charges; }
    }
    public partial class MoabMineModModel : Model
    {
        public float damageIncrease;
        public float damageBossIncrease;
        public MoabMineModModel(string name, float damageIncrease, float damageBossIncrease) { this.name = name; this.damageIncrease = damageIncrease; this.damageBossIncrease = damageBossIncrease; }
    }
    public partial class MonkeyBoostModModel : Model
    {
        public float durationIncrease;
        public MonkeyBoostModModel(string name, float durationIncrease) { this.name = name; this.durationIncrease = durationIncrease; }
    }
    public partial class PreGamePrepModModel : Model
    {
        public float distFromEdgeOfMap;
        public ProjectileModel projectileModel;
        public PreGamePrepModModel(string name, float distFromEdgeOfMap, ProjectileModel projectileModel) { this.name = name; this.distFromEdgeOfMap = distFromEdgeOfMap; this.projectileModel = projectileModel; }
    }
    public partial class ThriveModModel : Model
    {
        public float cashMultiplierIncrease;
        public ThriveModModel(string name, float cashMultiplierIncrease) { this.name = name; this.cashMultiplierIncrease = cashMultiplierIncrease; }
    }
}

namespace Il2CppAssets.Scripts.Models.Props.Behaviors
{
    public partial class PropBehaviorModel : Model
    {
        public PropBehaviorModel(string name) { this.name = name; }
    }
}

namespace Il2CppAssets.Scripts.Models.Rounds
{
    public partial class BloonEmissionModel : Model
    {
        public float time;
        public string bloon;
        public bool isCustomBossEmission;
        public TowerSet towerSetImmunity;
        public int emissionIndex;
        public BloonEmissionModel(string name, float time, string bloon, bool isCustomBossEmission, TowerSet towerSetImmunity) { this.name = name; this.time = time; this.bloon = bloon; this.isCustomBossEmission = isCustomBossEmission; this.towerSetImmunity = towerSetImmunity; }
    }
    public partial class BloonGroupModel : Model
    {
        public string bloon;
        public float start;
        public float end;
        public int count;
        public BloonGroupModel(string name, string bloon, float start, float end, int count) { this.name = name; this.bloon = bloon; this.start = start; this.end = end; this.count = count; }
    }
    public partial class HintMessageModel : Model
    {
        public string hint;
        public HintMessageModel(string name, string hint) { this.name = name; this.hint = hint; }
    }
    public partial class IncomeSetModel : Model
    {
        public RoundThresholdMultiplier[] thresholds;
        public float finalMultiplier;
        public IncomeSetModel(string name, RoundThresholdMultiplier[] thresholds, float finalMultiplier) { this.name = name; this.thresholds = thresholds; this.finalMultiplier = finalMultiplier; }
    }
    public partial class RoundModel : Model
    {
        public BloonGroupModel[] groups;
        public BloonEmissionModel[] emissions_;
        public RoundModel(string name, BloonGroupModel[] groups) { this.name = name; this.groups = groups; }
    }
    public partial class RoundSetModel : Model
    {
        public RoundModel[] rounds;
        public string linkedIncomeSet;
        public RoundSetModel(string name, RoundModel[] rounds, string linkedIncomeSet) { this.name = name; this.rounds = rounds; this.linkedIncomeSet = linkedIncomeSet; }
    }
    public partial class RoundThresholdMultiplier { }
}

namespace Il2CppAssets.Scripts.Models.SimulationBehaviors
{
    public partial class AbilityRefreshOnTriggerModel : Model
    {
        public string triggerId;
        public Il2CppStringArray abilityIds;
        public bool AllAbilities { get; set; }
        public AbilityRefreshOnTriggerModel(string triggerId, Il2CppStringArray abilityIds) { this.triggerId = triggerId; this.abilityIds = abilityIds; }
    }
    public partial class AddBonusDegreeToPlacedParagonModel : Model
    {
        public int bonusDegrees;
        public bool firstPlaced;
        public bool perPlayer;
        public Il2CppStringArray towerTypes;
        public bool inverseTowerTypes;
        public Il2CppStructArray<TowerSet> towerSets;
        public bool inverseTowerSets;
        public TowerSet towerSet;
        public AddBonusDegreeToPlacedParagonModel(string name, int bonusDegrees, bool firstPlaced, bool perPlayer, Il2CppStringArray towerTypes, bool inverseTowerTypes, Il2CppStructArray<TowerSet> towerSets, bool inverseTowerSets) { this.name = name; this.bonusDegrees = bonusDegrees; this.firstPlaced = firstPlaced; this.perPlayer = perPlayer; this.towerTypes = towerTypes; this.inverseTowerTypes = inverseTowerTypes; this.towerSets = towerSets; this.inverseTowerSets = inverseTowerSets; }
    }
    public partial class AddMapAssetsEventModel : Model
    {
        public bool disableAmbientMapFx;
        public PrefabReference[] fXPrefabs;
        public AddMapAssetsEventModel(bool disableAmbientMapFx, PrefabReference[] fXPrefabs) { this.disableAmbientMapFx = disableAmbientMapFx; this.fXPrefabs = fXPrefabs; }
    }
    public partial class ApplyTowerFreezeModel : Model
    {
        public int stunFrequencyRounds;
        public int stunDurationRounds;
        public string[] ignoreList;
        public PrefabReference towerStunEffect;
        public AudioClipReference freezeSound;
        public StunTowersInRadiusActionModel.TowerFreezeMutator mutator;
        public ApplyTowerFreezeModel(string name, int stunFrequencyRounds, int stunDurationRounds, string[] ignoreList, PrefabReference towerStunEffect, AudioClipReference freezeSound) { this.name = name; this.stunFrequencyRounds = stunFrequencyRounds; this.stunDurationRounds = stunDurationRounds; this.ignoreList = ignoreList; this.towerStunEffect = towerStunEffect; this.freezeSound = freezeSound; }
    }
    public partial class BonusCashPerRoundModel : Model
    {
        public float roundMultiple;
        public float baseCash;
        public BonusCashPerRoundModel(string name, float roundMultiple, float baseCash) { this.name = name; this.roundMultiple = roundMultiple; this.baseCash = baseCash; }
    }
    public partial class CashRushGameModeModel : Model
    {
        public int cashGoal;
        public CashRushGameModeModel(int cashGoal) { this.cashGoal = cashGoal; }
    }
    public partial class DialogueDataModel : Model
    {
        public string dialogueId;
        public global::Il2CppSystem.Collections.Generic.List<QuestDialogueAnimData> dialogue;
        public DialogueType dialogueType;
        public bool disableBackgroundTint;
        public bool disableSimulationPause;
        public DialogueDataModel(string dialogueId, global::Il2CppSystem.Collections.Generic.List<QuestDialogueAnimData> dialogue, DialogueType dialogueType, bool disableBackgroundTint, bool disableSimulationPause) { this.dialogueId = dialogueId; this.dialogue = dialogue; this.dialogueType = dialogueType; this.disableBackgroundTint = disableBackgroundTint; this.disableSimulationPause = disableSimulationPause; }
    }
    public partial class DisallowTowersUntilOnRoundModel : Model
    {
        public int round;
        public bool disallowTowerPurchasing;
        public bool disallowHeroPurchasing;
        public DisallowTowersUntilOnRoundModel(int round, bool disallowTowerPurchasing, bool disallowHeroPurchasing) { this.round = round; this.disallowTowerPurchasing = disallowTowerPurchasing; this.disallowHeroPurchasing = disallowHeroPurchasing; }
    }
    public partial class EnduranceRaceModeModel : Model
    {
        public int timeInSeconds;
        public EnduranceRaceModeModel(int timeInSeconds) { this.timeInSeconds = timeInSeconds; }
    }
    public partial class FastUpgradesGameModeModel : Model
    {
        public int maxTier;
        public FastUpgradesType fastUpgradesModeType;
        public FastUpgradesGameModeModel(int maxTier, FastUpgradesType fastUpgradesModeType) { this.maxTier = maxTier; this.fastUpgradesModeType = fastUpgradesModeType; }
    }
    public partial class FastUpgradesType { }
    public partial class FirstPlacedTowerDiscountModel : Model
    {
        public float discountMultiplier;
        public string[] towerTypes;
        public bool inverseTowerTypes;
        public TowerSet[] towerSets;
        public bool inverseSets;
        public TowerSet towerSet;
        public FirstPlacedTowerDiscountModel(string name, float discountMultiplier, string[] towerTypes, bool inverseTowerTypes, TowerSet[] towerSets, bool inverseSets) { this.name = name; this.discountMultiplier = discountMultiplier; this.towerTypes = towerTypes; this.inverseTowerTypes = inverseTowerTypes; this.towerSets = towerSets; this.inverseSets = inverseSets; }
    }
    public partial class FreePowerModel : Model
    {
        public string basePowerID;
        public int charges;
        public FreePowerModel(string name, string basePowerID, int charges) { this.name = name; this.basePowerID = basePowerID; this.charges = charges; }
    }
    public partial class FreeTowerModel : Model
    {
        public string baseTowerID;
        public int charges;
        public string mutuallyExclusiveWith;
        public int priority;
        public FreeTowerModel(string name, string baseTowerID, int charges, string mutuallyExclusiveWith, int priority) { this.name = name; this.baseTowerID = baseTowerID; this.charges = charges; this.mutuallyExclusiveWith = mutuallyExclusiveWith; this.priority = priority; }
    }
    public partial class FrontierQuestModeModel : Model { }
    public partial class HeroXPBonusModel : Model
    {
        public float xpBonus;
        public HeroXPBonusModel(string name, float xpBonus) { this.name = name; this.xpBonus = xpBonus; }
    }
    public partial class HeroXpInjectionModel : Model
    {
        public float amount;
        public int levels;
        public bool subtractHeroCost;
        public HeroXpInjectionModel(string name, float amount, int levels, bool subtractHeroCost) { this.name = name; this.amount = amount; this.levels = levels; this.subtractHeroCost = subtractHeroCost; }
    }
    public partial class HighlightAbilitiesOnTriggerModel : Model
    {
        public string triggerId;
        public string[] abilityIds;
        public HighlightAbilitiesOnTriggerModel(string triggerId, string[] abilityIds) { this.triggerId = triggerId; this.abilityIds = abilityIds; }
    }
    public partial class ImfLoanCollectionModel : Model
    {
        public float collectionRate;
        public float amount;
        public ImfLoanCollectionModel(string name, float collectionRate, float amount) { this.name = name; this.collectionRate = collectionRate; this.amount = amount; }
    }
    public partial class IncreaseBloonWorthSimBehaviorModel : Model
    {
        public float cashScale;
        public bool isUnique;
        public IncreaseBloonWorthSimBehaviorModel(string name, float cashScale, bool isUnique) { this.name = name; this.cashScale = cashScale; this.isUnique = isUnique; }
    }
    public partial class OnBloonInRangeOfHeroDialogueTriggerModel : Model
    {
        public string hero;
        public string bloonType;
        public DialogueDataModel dialogueModel;
        public OnBloonInRangeOfHeroDialogueTriggerModel(string hero, string bloonType, DialogueDataModel dialogueModel) { this.hero = hero; this.bloonType = bloonType; this.dialogueModel = dialogueModel; }
    }
    public partial class ParagonOfPowerModel : Model
    {
        public float rateMultiplier;
        public string buffLocsName;
        public string buffIconName;
        public ParagonOfPowerModel.RateMutatorClass rateMutator;
        public ParagonOfPowerModel(string name, float rateMultiplier, string buffLocsName, string buffIconName) { this.name = name; this.rateMultiplier = rateMultiplier; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; }
        public partial class RateMutatorClass { }
    }
    public partial class PropSpawningChallengeModel : Model
    {
        public global::Il2CppSystem.Collections.Generic.Dictionary<int, Il2CppStructArray<int>> groupLayerSpawners;
        public Il2CppStructArray<int> propIdsToTrack;
        public bool defeatOnMaxPropsReached;
        public bool victoryOnMinPropsReached;
        public bool showPropCountUi;
        public int maxSpawnCount;
        public int propRemovalCost;
        public SpriteReference hudIcon;
        public string propRemovalCostLoc;
        public string defeatLoc;
        public PropSpawningChallengeModel(global::Il2CppSystem.Collections.Generic.Dictionary<int, Il2CppStructArray<int>> groupLayerSpawners, Il2CppStructArray<int> propIdsToTrack, bool defeatOnMaxPropsReached, bool victoryOnMinPropsReached, bool showPropCountUi, int maxSpawnCount, int propRemovalCost, SpriteReference hudIcon, string propRemovalCostLoc, string defeatLoc) { this.groupLayerSpawners = groupLayerSpawners; this.propIdsToTrack = propIdsToTrack; this.defeatOnMaxPropsReached = defeatOnMaxPropsReached; this.victoryOnMinPropsReached = victoryOnMinPropsReached; this.showPropCountUi = showPropCountUi; this.maxSpawnCount = maxSpawnCount; this.propRemovalCost = propRemovalCost; this.hudIcon = hudIcon; this.propRemovalCostLoc = propRemovalCostLoc; this.defeatLoc = defeatLoc; }
    }
    public partial class RateMultiplierPerTowerModel : Model
    {
        public bool countUnique;
        public bool disableOnDuplicate;
        public float rateMultiplierBonus;
        public int towerBonusCap;
        public string buffLocsName;
        public string buffIconName;
        public bool onlyShowBuffIfMutated;
        public bool showBuffIcon;
        public RateMultiplierPerTowerModel(bool countUnique, bool disableOnDuplicate, float rateMultiplierBonus, int towerBonusCap, string buffLocsName, string buffIconName, bool onlyShowBuffIfMutated) { this.countUnique = countUnique; this.disableOnDuplicate = disableOnDuplicate; this.rateMultiplierBonus = rateMultiplierBonus; this.towerBonusCap = towerBonusCap; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; this.onlyShowBuffIfMutated = onlyShowBuffIfMutated; }
    }
    public partial class RemovePropsOnRoundModel : Model
    {
        public int round;
        public string[] propIndexs;
        public bool disableRemoveableEffects;
        public RemovePropsOnRoundModel(int round, string[] propIndexs, bool disableRemoveableEffects) { this.round = round; this.propIndexs = propIndexs; this.disableRemoveableEffects = disableRemoveableEffects; }
    }
    public partial class RemoveRemoveablesOnRoundModel : Model
    {
        public int round;
        public string[] removeableIds;
        public bool disableRemoveableEffects;
        public RemoveRemoveablesOnRoundModel(int round, string[] removeableIds, bool disableRemoveableEffects) { this.round = round; this.removeableIds = removeableIds; this.disableRemoveableEffects = disableRemoveableEffects; }
    }
    public partial class RushChallengeManagerModel : Model
    {
        public string targetBloonName;
        public float badSpeedMutliplier;
        public float badScaleMutliplier;
        public float badHealthMutliplier;
        public int numAllowedLeaks;
        public int numRoundsBeforeSpawningTarget;
        public DestroyOnDegradeModel destroyOnDegradeModel;
        public RushChallengeManagerModel(string targetBloonName, float badSpeedMutliplier, float badScaleMutliplier, float badHealthMutliplier, int numAllowedLeaks, int numRoundsBeforeSpawningTarget) { this.targetBloonName = targetBloonName; this.badSpeedMutliplier = badSpeedMutliplier; this.badScaleMutliplier = badScaleMutliplier; this.badHealthMutliplier = badHealthMutliplier; this.numAllowedLeaks = numAllowedLeaks; this.numRoundsBeforeSpawningTarget = numRoundsBeforeSpawningTarget; }
    }
    public partial class SetHeroLevelOnRoundModel : Model
    {
        public Il2CppStructArray<int> roundArr;
        public string tower;
        public Il2CppStructArray<int> levelArr;
        public SetHeroLevelOnRoundModel(Il2CppStructArray<int> roundArr, string tower, Il2CppStructArray<int> levelArr) { this.roundArr = roundArr; this.tower = tower; this.levelArr = levelArr; }
    }
    public partial class SetMaxHealthOfBloonBehaviorModel : Model
    {
        public string bloonId;
        public float healthMultiplier;
        public int round;
        public SetMaxHealthOfBloonBehaviorModel.SetMaxHealthForBloon mutator;
        public SetMaxHealthOfBloonBehaviorModel(string name, string bloonId, float healthMultiplier, int round) { this.name = name; this.bloonId = bloonId; this.healthMultiplier = healthMultiplier; this.round = round; }
        public partial class SetMaxHealthForBloon { }
    }
    public partial class ShieldPerRoundModel : Model
    {
        public float shieldPerRound;
        public ShieldPerRoundModel(string name, float shieldPerRound) { this.name = name; this.shieldPerRound = shieldPerRound; }
    }
    public partial class SimulationBehaviorModel : Model { }
    public partial class SpawnBloonsOnRoundModel : Model
    {
        public string bloonId;
        public int count;
        public float[] distanceAlongTrack;
        public int round;
        public SpawnBloonsOnRoundModel(string bloonId, int count, float[] distanceAlongTrack, int round) { this.bloonId = bloonId; this.count = count; this.distanceAlongTrack = distanceAlongTrack; this.round = round; }
    }
    public partial class SpawnPowerAtLocationModel : Model
    {
        public string powerId;
        public EnableOptions enableOptions;
        public Vector2 location;
        public SpawnPowerAtLocationModel(string powerId, EnableOptions enableOptions, Vector2 location) { this.powerId = powerId; this.enableOptions = enableOptions; this.location = location; }
    }
    public partial class SpawnPropOnRoundOrTriggerModel : Model
    {
        public string triggerId;
        public Il2CppStringArray prePlacePropIndexs;
        public Il2CppStructArray<int> rounds;
        public bool AllAbilities { get; set; }
        public SpawnPropOnRoundOrTriggerModel(string triggerId, Il2CppStringArray prePlacePropIndexs, Il2CppStructArray<int> rounds) { this.triggerId = triggerId; this.prePlacePropIndexs = prePlacePropIndexs; this.rounds = rounds; }
    }
    public partial class SpawnTowerOnRoundModel : Model
    {
        public string triggerId;
        public Il2CppStringArray prePlaceTowerIndexs;
        public Il2CppStructArray<int> rounds;
        public bool spawnOnTriggerOnly;
        public bool AllAbilities { get; set; }
        public SpawnTowerOnRoundModel(string triggerId, Il2CppStringArray prePlaceTowerIndexs, Il2CppStructArray<int> rounds, bool spawnOnTriggerOnly) { this.triggerId = triggerId; this.prePlaceTowerIndexs = prePlaceTowerIndexs; this.rounds = rounds; this.spawnOnTriggerOnly = spawnOnTriggerOnly; }
    }
    public partial class TheEarlyBirdModel : Model
    {
        public int totalCharges;
        public string towerBaseId;
        public int towerPath;
        public int pathTier;
        public float discountAdditive;
        public TheEarlyBirdModel(string name, int totalCharges, string towerBaseId, int towerPath, int pathTier, float discountAdditive) { this.name = name; this.totalCharges = totalCharges; this.towerBaseId = towerBaseId; this.towerPath = towerPath; this.pathTier = pathTier; this.discountAdditive = discountAdditive; }
    }
    public partial class ThriveModel : Model
    {
        public float cashScale;
        public IncreaseBloonWorthSimBehaviorModel increaseBloonWorthSimBehaviorModel;
        public ThriveModel(string name, float cashScale, IncreaseBloonWorthSimBehaviorModel increaseBloonWorthSimBehaviorModel) { this.name = name; this.cashScale = cashScale; this.increaseBloonWorthSimBehaviorModel = increaseBloonWorthSimBehaviorModel; }
    }
    public partial class ToggleAbilityCooldownOnTriggerModel : Model
    {
        public string triggerId;
        public string[] abilityIds;
        public bool unpauseAtRoundEnd;
        public bool AllAbilities { get; set; }
        public ToggleAbilityCooldownOnTriggerModel(string triggerId, string[] abilityIds, bool unpauseAtRoundEnd) { this.triggerId = triggerId; this.abilityIds = abilityIds; this.unpauseAtRoundEnd = unpauseAtRoundEnd; }
    }
    public partial class TowerTierRestrictionModel : Model
    {
        public string towerBaseId;
        public int path;
        public int tier;
        public int maxCountModifier;
        public TowerTierRestrictionModel(string name, string towerBaseId, int path, int tier, int maxCountModifier) { this.name = name; this.towerBaseId = towerBaseId; this.path = path; this.tier = tier; this.maxCountModifier = maxCountModifier; }
    }
    public partial class TriggerBehaviorsOnRoundModel : Model
    {
        public Il2CppStructArray<int> roundArr;
        public Il2CppStringArray triggerIdArr;
        public TriggerBehaviorsOnRoundModel(Il2CppStructArray<int> roundArr, Il2CppStringArray triggerIdArr) { this.roundArr = roundArr; this.triggerIdArr = triggerIdArr; }
    }
    public partial class TriggerDialogueOnRoundModel : Model
    {
        public DialogueData dialogueData;
        public int round;
        public bool saveSeen;
        public TriggerDialogueOnRoundModel(DialogueData dialogueData, int round, bool saveSeen) { this.dialogueData = dialogueData; this.round = round; this.saveSeen = saveSeen; }
    }
    public partial class TriggerGameModeBehaviorsModel : Model
    {
        public bool triggerInfinitHealthMode;
        public bool triggerInfinitRoundsMode;
        public bool showCurrentRoundNum;
        public TriggerGameModeBehaviorsModel(bool triggerInfinitHealthMode, bool triggerInfinitRoundsMode, bool showCurrentRoundNum) { this.triggerInfinitHealthMode = triggerInfinitHealthMode; this.triggerInfinitRoundsMode = triggerInfinitRoundsMode; this.showCurrentRoundNum = showCurrentRoundNum; }
    }
    public partial class UpgradeTowerOnRoundData { }
    public partial class UpgradeTowerOnRoundModel : Model
    {
        public Il2CppReferenceArray<UpgradeTowerOnRoundData> upgradeOnRoundData;
        public UpgradeTowerOnRoundModel(Il2CppReferenceArray<UpgradeTowerOnRoundData> upgradeOnRoundData) { this.upgradeOnRoundData = upgradeOnRoundData; }
    }
    public partial class WingmonkeySimulationModel : Model
    {
        public float spacingX;
        public float spacingY;
        public WingmonkeySimulationModel(string name, float spacingX, float spacingY) { this.name = name; this.spacingX = spacingX; this.spacingY = spacingY; }
    }
}

namespace Il2CppAssets.Scripts.Models.SimulationBehaviors.Mods
{
    public partial class HeroXPBonusModModel : Model
    {
        public float percentMultiplier;
        public HeroXPBonusModModel(string name, float percentMultiplier) { this.name = name; this.percentMultiplier = percentMultiplier; }
    }
}

namespace Il2CppAssets.Scripts.Models.SimulationBehaviors.QuestBehaviors
{
    public partial class TriggerVictoryOnBossDefeatModel : Model { }
}

namespace Il2CppAssets.Scripts.Models.TowerSets
{
    public partial class AreaBuffModel : Model { }
    public partial class HeroDetailsModel : Model
    {
        public string towerId;
        public int towerIndex;
        public int upgradeMax;
        public int towerCount;
        public int visiblePlayerLevel;
        public int monkeyMoneyCost;
        public bool newestHero;
        public HeroDetailsModel(string towerId, int towerIndex, int upgradeMax, int towerCount, int visiblePlayerLevel, int monkeyMoneyCost, bool newestHero) { this.towerId = towerId; this.towerIndex = towerIndex; this.upgradeMax = upgradeMax; this.towerCount = towerCount; this.visiblePlayerLevel = visiblePlayerLevel; this.monkeyMoneyCost = monkeyMoneyCost; this.newestHero = newestHero; }
    }
    public partial class ShopTowerDetailsModel : Model
    {
        public string towerId;
        public int towerIndex;
        public int pathOneMax;
        public int pathTwoMax;
        public int pathThreeMax;
        public int towerCount;
        public ShopTowerDetailsModel(string towerId, int towerIndex, int pathOneMax, int pathTwoMax, int pathThreeMax, int towerCount) { this.towerId = towerId; this.towerIndex = towerIndex; this.pathOneMax = pathOneMax; this.pathTwoMax = pathTwoMax; this.pathThreeMax = pathThreeMax; this.towerCount = towerCount; }
    }
}

namespace Il2CppAssets.Scripts.Models.TowerSets.Mods
{
    public partial class PathTierMaxModModel : Model
    {
        public int path;
        public int tier;
        public PathTierMaxModModel(string name, int path, int tier) { this.name = name; this.path = path; this.tier = tier; }
    }
}

namespace Il2CppAssets.Scripts.Models.Towers
{
    public partial class AddTowerBehaviorSimBehaviorModel : Model
    {
        public string[] addOnlyIfScriptsExists;
        public string[] dontAddIfScriptsExists;
        public string[] replaceScriptNames;
        public string[] replaceScriptIds;
        public string[] towerTypes;
        public bool inverseTowerTypes;
        public TowerSet[] towerSets;
        public bool inverseSets;
        public int[] tiers;
        public bool tiersMustBeEqual;
        public bool inverseTiers;
        public bool ignoreSubTowers;
        public bool ignorePowerTowers;
        public string modelNameToAddTo;
        public bool isAbilityBehavior;
        public bool hasSaveData;
        public Il2CppReferenceArray<TowerBehaviorModel> behaviorModels;
        public string modelName;
        public TowerSet towerSet;
        public AddTowerBehaviorSimBehaviorModel(string name, string[] addOnlyIfScriptsExists, string[] dontAddIfScriptsExists, string[] replaceScriptNames, string[] replaceScriptIds, string[] towerTypes, bool inverseTowerTypes, TowerSet[] towerSets, bool inverseSets, int[] tiers, bool tiersMustBeEqual, bool inverseTiers, bool ignoreSubTowers, bool ignorePowerTowers, string modelNameToAddTo, bool isAbilityBehavior, bool hasSaveData) { this.name = name; this.addOnlyIfScriptsExists = addOnlyIfScriptsExists; this.dontAddIfScriptsExists = dontAddIfScriptsExists; this.replaceScriptNames = replaceScriptNames; this.replaceScriptIds = replaceScriptIds; this.towerTypes = towerTypes; this.inverseTowerTypes = inverseTowerTypes; this.towerSets = towerSets; this.inverseSets = inverseSets; this.tiers = tiers; this.tiersMustBeEqual = tiersMustBeEqual; this.inverseTiers = inverseTiers; this.ignoreSubTowers = ignoreSubTowers; this.ignorePowerTowers = ignorePowerTowers; this.modelNameToAddTo = modelNameToAddTo; this.isAbilityBehavior = isAbilityBehavior; this.hasSaveData = hasSaveData; }
    }
    public partial class AddTowerBehaviorToFirstPlacedTowerSimBehaviorModel : Model
    {
        public string[] addOnlyIfScriptsExists;
        public string[] dontAddIfScriptsExists;
        public string[] replaceScriptNames;
        public string[] replaceScriptIds;
        public string[] towerTypes;
        public bool inverseTowerTypes;
        public TowerSet[] towerSets;
        public bool inverseSets;
        public int[] tiers;
        public bool tiersMustBeEqual;
        public bool inverseTiers;
        public bool ignoreSubTowers;
        public bool ignorePowerTowers;
        public string modelNameToAddTo;
        public bool isAbilityBehavior;
        public bool hasSaveData;
        public bool perPlayer;
        public Il2CppReferenceArray<TowerBehaviorModel> behaviorModels;
        public string modelName;
        public TowerSet towerSet;
        public AddTowerBehaviorToFirstPlacedTowerSimBehaviorModel(string name, string[] addOnlyIfScriptsExists, string[] dontAddIfScriptsExists, string[] replaceScriptNames, string[] replaceScriptIds, string[] towerTypes, bool inverseTowerTypes, TowerSet[] towerSets, bool inverseSets, int[] tiers, bool tiersMustBeEqual, bool inverseTiers, bool ignoreSubTowers, bool ignorePowerTowers, string modelNameToAddTo, bool isAbilityBehavior, bool hasSaveData, bool perPlayer) { this.name = name; this.addOnlyIfScriptsExists = addOnlyIfScriptsExists; this.dontAddIfScriptsExists = dontAddIfScriptsExists; this.replaceScriptNames = replaceScriptNames; this.replaceScriptIds = replaceScriptIds; this.towerTypes = towerTypes; this.inverseTowerTypes = inverseTowerTypes; this.towerSets = towerSets; this.inverseSets = inverseSets; this.tiers = tiers; this.tiersMustBeEqual = tiersMustBeEqual; this.inverseTiers = inverseTiers; this.ignoreSubTowers = ignoreSubTowers; this.ignorePowerTowers = ignorePowerTowers; this.modelNameToAddTo = modelNameToAddTo; this.isAbilityBehavior = isAbilityBehavior; this.hasSaveData = hasSaveData; this.perPlayer = perPlayer; }
    }
    public partial class TargetType { }
    public partial class TheOceansChosenBehaviorModel : Model
    {
        public float upgradeDiscountMultiplier;
        public string buffLocsName;
        public string buffIconName;
        public float freezeDurationAdditive;
        public float freezeDurationMultiplier;
        public TheOceansChosenBehaviorModel.DiscountMutator priceMutator;
        public TheOceansChosenBehaviorModel.FreezeDurationMutator freezeMutator;
        public TheOceansChosenBehaviorModel(float upgradeDiscountMultiplier, string buffLocsName, string buffIconName, float freezeDurationAdditive, float freezeDurationMultiplier) { this.upgradeDiscountMultiplier = upgradeDiscountMultiplier; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; this.freezeDurationAdditive = freezeDurationAdditive; this.freezeDurationMultiplier = freezeDurationMultiplier; }
        public partial class DiscountMutator { }
        public partial class FreezeDurationMutator { }
    }
    public partial class TowerBehaviorModel : Model { }
    public partial class TowerModel : Model
    {
        public string towerTheme;
        public PrefabReference display;
        public float cost;
        public float radius;
        public float range;
        public bool ignoreBlockers;
        public bool isGlobalRange;
        public int tier;
        public int[] tiers;
        public string[] appliedUpgrades;
        public UpgradePathModel[] upgrades;
        public UpgradePathModel paragonUpgrade;
        public Model[] behaviors;
        public AreaType[] areaTypes;
        public SpriteReference icon;
        public PrefabReference icon3D;
        public SpriteReference portrait;
        public SpriteReference instaIcon;
        public ApplyModModel[] mods;
        public bool ignoreTowerForSelection;
        public bool isSubTower;
        public bool isBakable;
        public FootprintModel footprint;
        public bool dontDisplayUpgrades;
        public string powerName;
        public float animationSpeed;
        public SpriteReference emoteSpriteSmall;
        public SpriteReference emoteSpriteLarge;
        public bool doesntRotate;
        public bool showPowerTowerBuffs;
        public string towerSelectionMenuThemeId;
        public bool ignoreCoopAreas;
        public bool canAlwaysBeSold;
        public bool blockSelling;
        public bool isParagon;
        public float sellbackModifierAdd;
        public string geraldoItemName;
        public bool ignoreMaxSellPercent;
        public bool isStunned;
        public bool ignoreStun;
        public bool dontAddMutatorsFromParent;
        public float displayScale;
        public bool showBuffs;
        public bool destroyTowerOnRedistribution;
        public PrefabReference secondarySelectionMenu;
        public bool useAirUnitHeight;
        public string skinName;
        public int frontierId;
        public bool ignoreAreaChanges;
        public bool hideInfoButton;
        public bool isTransformedTower;
        public float arg54;
        public bool cantBeStunned;
        public bool isPrimedForRedeploy;
        public float bonusSelectionRadius;
        public bool cantBeFrozen;
        public TargetType[] targetTypes;
        public global::Il2CppSystem.Nullable<bool> isBeastHandlerPet;
        public global::Il2CppSystem.Nullable<bool> selectParentOnSelected;
        public string beastHandlerLeashMutationId;
        public bool loadedFromSave;
        public PowerProTowerModel _powerProTowerModel;
        public TowerModel.TowerSize towerSize;
        public float cachedThrowMarkerHeight;
        public float RadiusSquared { get; set; }
        public TowerModel(string name, string baseId, TowerSet towerSet, string towerTheme, PrefabReference display, float cost, float radius, float range, bool ignoreBlockers, bool isGlobalRange, int tier, int[] tiers, string[] appliedUpgrades, UpgradePathModel[] upgrades, UpgradePathModel paragonUpgrade, Model[] behaviors, AreaType[] areaTypes, SpriteReference icon, PrefabReference icon3D, SpriteReference portrait, SpriteReference instaIcon, ApplyModModel[] mods, bool ignoreTowerForSelection, bool isSubTower, bool isBakable, FootprintModel footprint, bool dontDisplayUpgrades, string powerName, float animationSpeed, SpriteReference emoteSpriteSmall, SpriteReference emoteSpriteLarge, bool doesntRotate, bool showPowerTowerBuffs, string towerSelectionMenuThemeId, bool ignoreCoopAreas, bool canAlwaysBeSold, bool blockSelling, bool isParagon, float sellbackModifierAdd, string geraldoItemName, bool ignoreMaxSellPercent, bool isStunned, bool ignoreStun, bool dontAddMutatorsFromParent, float displayScale, bool showBuffs, bool destroyTowerOnRedistribution, PrefabReference secondarySelectionMenu, bool useAirUnitHeight, string skinName, int frontierId, bool ignoreAreaChanges, bool hideInfoButton, bool isTransformedTower, float arg54, bool cantBeStunned, bool isPrimedForRedeploy, float bonusSelectionRadius, bool cantBeFrozen) { this.name = name; this.baseId = baseId; this.towerSet = towerSet; this.towerTheme = towerTheme; this.display = display; this.cost = cost; this.radius = radius; this.range = range; this.ignoreBlockers = ignoreBlockers; this.isGlobalRange = isGlobalRange; this.tier = tier; this.tiers = tiers; this.appliedUpgrades = appliedUpgrades; this.upgrades = upgrades; this.paragonUpgrade = paragonUpgrade; this.behaviors = behaviors; this.areaTypes = areaTypes; this.icon = icon; this.icon3D = icon3D; this.portrait = portrait; this.instaIcon = instaIcon; this.mods = mods; this.ignoreTowerForSelection = ignoreTowerForSelection; this.isSubTower = isSubTower; this.isBakable = isBakable; this.footprint = footprint; this.dontDisplayUpgrades = dontDisplayUpgrades; this.powerName = powerName; this.animationSpeed = animationSpeed; this.emoteSpriteSmall = emoteSpriteSmall; this.emoteSpriteLarge = emoteSpriteLarge; this.doesntRotate = doesntRotate; this.showPowerTowerBuffs = showPowerTowerBuffs; this.towerSelectionMenuThemeId = towerSelectionMenuThemeId; this.ignoreCoopAreas = ignoreCoopAreas; this.canAlwaysBeSold = canAlwaysBeSold; this.blockSelling = blockSelling; this.isParagon = isParagon; this.sellbackModifierAdd = sellbackModifierAdd; this.geraldoItemName = geraldoItemName; this.ignoreMaxSellPercent = ignoreMaxSellPercent; this.isStunned = isStunned; this.ignoreStun = ignoreStun; this.dontAddMutatorsFromParent = dontAddMutatorsFromParent; this.displayScale = displayScale; this.showBuffs = showBuffs; this.destroyTowerOnRedistribution = destroyTowerOnRedistribution; this.secondarySelectionMenu = secondarySelectionMenu; this.useAirUnitHeight = useAirUnitHeight; this.skinName = skinName; this.frontierId = frontierId; this.ignoreAreaChanges = ignoreAreaChanges; this.hideInfoButton = hideInfoButton; this.isTransformedTower = isTransformedTower; this.arg54 = arg54; this.cantBeStunned = cantBeStunned; this.isPrimedForRedeploy = isPrimedForRedeploy; this.bonusSelectionRadius = bonusSelectionRadius; this.cantBeFrozen = cantBeFrozen; }
        public partial class TowerSize { }
    }
    public partial class WintersMercyTowerBuffModel : Model
    {
        public float bloonInRangeDamageBuff;
        public float buffPerBloonAmount;
        public float maxDamageBonus;
        public float destroyFrozenBuffDuration;
        public WintersMercyTowerBuffModel(string name, float bloonInRangeDamageBuff, float buffPerBloonAmount, float maxDamageBonus, float destroyFrozenBuffDuration) { this.name = name; this.bloonInRangeDamageBuff = bloonInRangeDamageBuff; this.buffPerBloonAmount = buffPerBloonAmount; this.maxDamageBonus = maxDamageBonus; this.destroyFrozenBuffDuration = destroyFrozenBuffDuration; }
    }
}

namespace Il2CppAssets.Scripts.Models.Towers.Behaviors
{
    public partial class AbilityOverchargeModel : Model
    {
        public float damageIncreaseAdditive;
        public float damageIncreaseMultiplier;
        public float attackSpeedIncreaseAdditive;
        public float attackSpeedMultiplier;
        public float buffDuration;
        public int buffDurationFrames;
        public float BuffDuration { get; set; }
        public AbilityOverchargeModel(string name, float damageIncreaseAdditive, float damageIncreaseMultiplier, float attackSpeedIncreaseAdditive, float attackSpeedMultiplier, float buffDuration) { this.name = name; this.damageIncreaseAdditive = damageIncreaseAdditive; this.damageIncreaseMultiplier = damageIncreaseMultiplier; this.attackSpeedIncreaseAdditive = attackSpeedIncreaseAdditive; this.attackSpeedMultiplier = attackSpeedMultiplier; this.buffDuration = buffDuration; }
    }
    public partial class AddBehaviorToTowerTypeSupportModel : Model
    {
        public Il2CppReferenceArray<TowerBehaviorModel> behaviors;
        public string mutationId;
        public Il2CppReferenceArray<TowerFilterModel> filters;
        public string buffLocsName;
        public string buffIconName;
        public string towerTypeIds;
        public bool isGlobal;
        public bool isCustomRadius;
        public float customRadius;
        public bool appliesToOwningTower;
        public bool showBuffIcon;
        public int maxStackSize;
        public bool onlyShowBuffIfMutated;
        public bool onlyAffectParagon;
        public AddBehaviorToTowerTypeSupportModel(string name, Il2CppReferenceArray<TowerBehaviorModel> behaviors, string mutationId, Il2CppReferenceArray<TowerFilterModel> filters, string buffLocsName, string buffIconName, string towerTypeIds) { this.name = name; this.behaviors = behaviors; this.mutationId = mutationId; this.filters = filters; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; this.towerTypeIds = towerTypeIds; }
    }
    public partial class AddBehaviorToTowerWithFiltersModel : Model
    {
        public Il2CppReferenceArray<TowerFilterModel> towerFilters;
        public Il2CppReferenceArray<TowerBehaviorModel> towerBehaviors;
        public bool checkOnCreated;
        public bool checkOnUpgraded;
        public bool checkOnTowerSetChanged;
        public bool checkOnTowerRepositioned;
        public bool checkOnTowerMutated;
        public bool checkOnTowerDestroyed;
        public bool checkAllTowers;
        public bool isParagonMutator;
        public string mutatorId;
        public AddBehaviorToTowerWithFiltersModel(string name, Il2CppReferenceArray<TowerFilterModel> towerFilters, Il2CppReferenceArray<TowerBehaviorModel> towerBehaviors, bool checkOnCreated, bool checkOnUpgraded, bool checkOnTowerSetChanged, bool checkOnTowerRepositioned, bool checkOnTowerMutated, bool checkOnTowerDestroyed, bool checkAllTowers, bool isParagonMutator, string mutatorId) { this.name = name; this.towerFilters = towerFilters; this.towerBehaviors = towerBehaviors; this.checkOnCreated = checkOnCreated; this.checkOnUpgraded = checkOnUpgraded; this.checkOnTowerSetChanged = checkOnTowerSetChanged; this.checkOnTowerRepositioned = checkOnTowerRepositioned; this.checkOnTowerMutated = checkOnTowerMutated; this.checkOnTowerDestroyed = checkOnTowerDestroyed; this.checkAllTowers = checkAllTowers; this.isParagonMutator = isParagonMutator; this.mutatorId = mutatorId; }
    }
    public partial class AddFreeTowerAfterRoundsModel : Model
    {
        public string towerId;
        public int rounds;
        public AddFreeTowerAfterRoundsModel(string name, string towerId, int rounds) { this.name = name; this.towerId = towerId; this.rounds = rounds; }
    }
    public partial class AddGravityToEntityModel : Model
    {
        public float mass;
        public float velocityX;
        public float velocityY;
        public float velocityZ;
        public float accellerationX;
        public float accellerationY;
        public float accellerationZ;
        public float gravityX;
        public float gravityY;
        public float gravityZ;
        public float impulseX;
        public float impulseY;
        public float impulseZ;
        public bool impulseOverridesVelocity;
        public bool canImpulseIfNotGrounded;
        public bool tiltBasedOnVelocity;
        public float maxTiltAngle;
        public float groundPlaneY;
        public AddGravityToEntityModel(string name, float mass, float velocityX, float velocityY, float velocityZ, float accellerationX, float accellerationY, float accellerationZ, float gravityX, float gravityY, float gravityZ, float impulseX, float impulseY, float impulseZ, bool impulseOverridesVelocity, bool canImpulseIfNotGrounded, bool tiltBasedOnVelocity, float maxTiltAngle, float groundPlaneY) { this.name = name; this.mass = mass; this.velocityX = velocityX; this.velocityY = velocityY; this.velocityZ = velocityZ; this.accellerationX = accellerationX; this.accellerationY = accellerationY; this.accellerationZ = accellerationZ; this.gravityX = gravityX; this.gravityY = gravityY; this.gravityZ = gravityZ; this.impulseX = impulseX; this.impulseY = impulseY; this.impulseZ = impulseZ; this.impulseOverridesVelocity = impulseOverridesVelocity; this.canImpulseIfNotGrounded = canImpulseIfNotGrounded; this.tiltBasedOnVelocity = tiltBasedOnVelocity; this.maxTiltAngle = maxTiltAngle; this.groundPlaneY = groundPlaneY; }
    }
    public partial class AddMakeshiftAreaModel : Model
    {
        public Vector3[] points;
        public AreaType newAreaType;
        public string[] filterInTowerSizes;
        public float renderHeightOffset;
        public bool ignoreZAxisTowerCollision;
        public string[] filterOutSpecificTowers;
        public bool destroyTowersOnAreaWhenSold;
        public TowerSet[] filterInTowerSets;
        public bool dontDestroyTowersWhenAreaChanges;
        public bool lockedArea;
        public bool prohibitTrackPlacement;
        public AddMakeshiftAreaModel(string name, Vector3[] points, AreaType newAreaType, string[] filterInTowerSizes, float renderHeightOffset, bool ignoreZAxisTowerCollision, string[] filterOutSpecificTowers, bool destroyTowersOnAreaWhenSold, TowerSet[] filterInTowerSets, bool dontDestroyTowersWhenAreaChanges, bool lockedArea, bool prohibitTrackPlacement) { this.name = name; this.points = points; this.newAreaType = newAreaType; this.filterInTowerSizes = filterInTowerSizes; this.renderHeightOffset = renderHeightOffset; this.ignoreZAxisTowerCollision = ignoreZAxisTowerCollision; this.filterOutSpecificTowers = filterOutSpecificTowers; this.destroyTowersOnAreaWhenSold = destroyTowersOnAreaWhenSold; this.filterInTowerSets = filterInTowerSets; this.dontDestroyTowersWhenAreaChanges = dontDestroyTowersWhenAreaChanges; this.lockedArea = lockedArea; this.prohibitTrackPlacement = prohibitTrackPlacement; }
    }
    public partial class AddSoundToShopMenuModel : Model
    {
        public SoundModel openShopSound;
        public SoundModel heroVoiceSound1;
        public SoundModel heroVoiceSound2;
        public AddSoundToShopMenuModel(string name, SoundModel openShopSound, SoundModel heroVoiceSound1, SoundModel heroVoiceSound2) { this.name = name; this.openShopSound = openShopSound; this.heroVoiceSound1 = heroVoiceSound1; this.heroVoiceSound2 = heroVoiceSound2; }
    }
    public partial class AdoraTransformSoundModel : Model
    {
        public SoundModel newSelectSound01;
        public SoundModel newSelectSound02;
        public SoundModel newSelectSound03;
        public SoundModel newSelectSound04;
        public SoundModel newSelectSound05;
        public SoundModel newSelectSound06;
        public SoundModel newSelectAltSound01;
        public SoundModel newSelectAltSound02;
        public SoundModel newLeakSound01;
        public SoundModel newLeakSound02;
        public SoundModel newMoabDestroyedSound01;
        public SoundModel newMoabDestroyedSound02;
        public SoundModel newMoabWarningSound;
        public SoundModel newBfbWarningSound;
        public SoundModel newZomgWarningSound;
        public SoundModel newDdtWarningSound;
        public SoundModel newBadWarningSound;
        public SoundModel newUltimate3Sound;
        public SoundModel newUltimate7Sound;
        public SoundModel newUltimate10Sound;
        public SoundModel transformSound;
        public AdoraTransformSoundModel(string name, SoundModel newSelectSound01, SoundModel newSelectSound02, SoundModel newSelectSound03, SoundModel newSelectSound04, SoundModel newSelectSound05, SoundModel newSelectSound06, SoundModel newSelectAltSound01, SoundModel newSelectAltSound02, SoundModel newLeakSound01, SoundModel newLeakSound02, SoundModel newMoabDestroyedSound01, SoundModel newMoabDestroyedSound02, SoundModel newMoabWarningSound, SoundModel newBfbWarningSound, SoundModel newZomgWarningSound, SoundModel newDdtWarningSound, SoundModel newBadWarningSound, SoundModel newUltimate3Sound, SoundModel newUltimate7Sound, SoundModel newUltimate10Sound, SoundModel transformSound) { this.name = name; this.newSelectSound01 = newSelectSound01; this.newSelectSound02 = newSelectSound02; this.newSelectSound03 = newSelectSound03; this.newSelectSound04 = newSelectSound04; this.newSelectSound05 = newSelectSound05; this.newSelectSound06 = newSelectSound06; this.newSelectAltSound01 = newSelectAltSound01; this.newSelectAltSound02 = newSelectAltSound02; this.newLeakSound01 = newLeakSound01; this.newLeakSound02 = newLeakSound02; this.newMoabDestroyedSound01 = newMoabDestroyedSound01; this.newMoabDestroyedSound02 = newMoabDestroyedSound02; this.newMoabWarningSound = newMoabWarningSound; this.newBfbWarningSound = newBfbWarningSound; this.newZomgWarningSound = newZomgWarningSound; this.newDdtWarningSound = newDdtWarningSound; this.newBadWarningSound = newBadWarningSound; this.newUltimate3Sound = newUltimate3Sound; this.newUltimate7Sound = newUltimate7Sound; this.newUltimate10Sound = newUltimate10Sound; this.transformSound = transformSound; }
    }
    public partial class BankDepositsModel : Model
    {
        public float depositPercent;
        public PrefabReference displayPath;
        public float displayLifetime;
        public BankDepositsModel(string name, float depositPercent, PrefabReference displayPath, float displayLifetime) { this.name = name; this.depositPercent = depositPercent; this.displayPath = displayPath; this.displayLifetime = displayLifetime; }
    }
    public partial class BankModel : Model
    {
        public float capacity;
        public float interest;
        public PrefabReference assetId;
        public PrefabReference fullBankAssetId;
        public float lifespan;
        public bool autoCollect;
        public int collectAnimation;
        public BankModel(string name, float capacity, float interest, PrefabReference assetId, PrefabReference fullBankAssetId, float lifespan, bool autoCollect, int collectAnimation) { this.name = name; this.capacity = capacity; this.interest = interest; this.assetId = assetId; this.fullBankAssetId = fullBankAssetId; this.lifespan = lifespan; this.autoCollect = autoCollect; this.collectAnimation = collectAnimation; }
    }
    public partial class BeastHandlerPetDisplayStepModel : Model
    {
        public PrefabReference display;
        public PrefabReference projectileDisplay;
        public float percent;
        public BeastHandlerPetDisplayStepModel(string name, PrefabReference display, PrefabReference projectileDisplay, float percent) { this.name = name; this.display = display; this.projectileDisplay = projectileDisplay; this.percent = percent; }
    }
    public partial class BeastHandlerPetModel : Model
    {
        public int tier;
        public int path;
        public int requiredCount;
        public bool canMove;
        public bool rotateWhenMoved;
        public int basePower;
        public int maxPower;
        public bool enableContribution;
        public float cooldownScaleRange;
        public int pierceRange;
        public int damageRange;
        public float destroyTimeScaleRangePiranha;
        public float thrashKnockbackLifetimeRange;
        public float stunBonusDivideMicroraptor;
        public int damageRangeGrappleGyrfalcon;
        public float speedRangeGyrfalcon;
        public BeastHandlerPetDisplayStepModel[] displayStepModels;
        public SpriteReference genericIcon;
        public BeastHandlerPetModel(string name, int tier, int path, int requiredCount, bool canMove, bool rotateWhenMoved, int basePower, int maxPower, bool enableContribution, float cooldownScaleRange, int pierceRange, int damageRange, float destroyTimeScaleRangePiranha, float thrashKnockbackLifetimeRange, float stunBonusDivideMicroraptor, int damageRangeGrappleGyrfalcon, float speedRangeGyrfalcon, BeastHandlerPetDisplayStepModel[] displayStepModels, SpriteReference genericIcon) { this.name = name; this.tier = tier; this.path = path; this.requiredCount = requiredCount; this.canMove = canMove; this.rotateWhenMoved = rotateWhenMoved; this.basePower = basePower; this.maxPower = maxPower; this.enableContribution = enableContribution; this.cooldownScaleRange = cooldownScaleRange; this.pierceRange = pierceRange; this.damageRange = damageRange; this.destroyTimeScaleRangePiranha = destroyTimeScaleRangePiranha; this.thrashKnockbackLifetimeRange = thrashKnockbackLifetimeRange; this.stunBonusDivideMicroraptor = stunBonusDivideMicroraptor; this.damageRangeGrappleGyrfalcon = damageRangeGrappleGyrfalcon; this.speedRangeGyrfalcon = speedRangeGyrfalcon; this.displayStepModels = displayStepModels; this.genericIcon = genericIcon; }
    }
    public partial class BeastHandlerUpgradeLockModel : Model
    {
        public BeastHandlerUpgradeLockModel(string name) { this.name = name; }
    }
    public partial class BerserkerBrewCheckModel : Model
    {
        public int maxCount;
        public string mutationId;
        public BerserkerBrewCheckModel(string name, int maxCount, string mutationId) { this.name = name; this.maxCount = maxCount; this.mutationId = mutationId; }
    }
    public partial class BloonscrapperDisplayBehaviorModel : Model
    {
        public float scrapParticleDuration;
        public float randomSpread;
        public Vector3 bloonSuctionOffset;
        public DisplayModel scrapParticleDisplayModel;
        public float scrapMoveSpeed;
        public BloonscrapperDisplayBehaviorModel(string name, float scrapParticleDuration, float randomSpread, Vector3 bloonSuctionOffset, DisplayModel scrapParticleDisplayModel) { this.name = name; this.scrapParticleDuration = scrapParticleDuration; this.randomSpread = randomSpread; this.bloonSuctionOffset = bloonSuctionOffset; this.scrapParticleDisplayModel = scrapParticleDisplayModel; }
    }
    public partial class BonusCashZoneModel : Model
    {
        public float multiplier;
        public string stackName;
        public string groupName;
        public int stackLimit;
        public BonusCashZoneModel(string name, float multiplier, string stackName, string groupName, int stackLimit) { this.name = name; this.multiplier = multiplier; this.stackName = stackName; this.groupName = groupName; this.stackLimit = stackLimit; }
    }
    public partial class BonusLivesPerRoundModel : Model
    {
        public int amount;
        public float lifespan;
        public PrefabReference assetId;
        public BonusLivesPerRoundModel(string name, int amount, float lifespan, PrefabReference assetId) { this.name = name; this.amount = amount; this.lifespan = lifespan; this.assetId = assetId; }
    }
    public partial class BuffIconPerTowerInRangeModel : Model
    {
        public Il2CppStringArray towerIdFilter;
        public string buffLocsName;
        public string buffLocsFullName;
        public float rangeOverride;
        public BuffIconPerTowerInRangeModel(string name, Il2CppStringArray towerIdFilter, string buffLocsName, string buffLocsFullName, float rangeOverride) { this.name = name; this.towerIdFilter = towerIdFilter; this.buffLocsName = buffLocsName; this.buffLocsFullName = buffLocsFullName; this.rangeOverride = rangeOverride; }
    }
    public partial class CamoBlockZoneModel : Model
    {
        public string mutationId;
        public bool isUnique;
        public Il2CppReferenceArray<FilterModel> filters;
        public string overlayType;
        public bool isDisabled;
        public CamoBlockZoneModel.RemoveCamoMutator mutator;
        public CamoBlockZoneModel(string name, string mutationId, bool isUnique, Il2CppReferenceArray<FilterModel> filters, string overlayType, bool isDisabled) { this.name = name; this.mutationId = mutationId; this.isUnique = isUnique; this.filters = filters; this.overlayType = overlayType; this.isDisabled = isDisabled; }
        public partial class RemoveCamoMutator { }
    }
    public partial class CashIncreaseModel : Model
    {
        public float increase;
        public float multiplier;
        public ObjectId tower;
        public bool allowDoubleCash;
        public CashIncreaseModel(string name, float increase, float multiplier, ObjectId tower, bool allowDoubleCash) { this.name = name; this.increase = increase; this.multiplier = multiplier; this.tower = tower; this.allowDoubleCash = allowDoubleCash; }
    }
    public partial class CashPerTowerInMakeshiftAreaModel : Model
    {
        public int cashAmount;
        public PrefabReference cashTxtAssetId;
        public float assetLifespan;
        public CashPerTowerInMakeshiftAreaModel(string name, int cashAmount, PrefabReference cashTxtAssetId, float assetLifespan) { this.name = name; this.cashAmount = cashAmount; this.cashTxtAssetId = cashTxtAssetId; this.assetLifespan = assetLifespan; }
    }
    public partial class CashbackZoneModel : Model
    {
        public float cashbackZoneMultiplier;
        public float cashbackMaxPercent;
        public string groupName;
        public int maxStacks;
        public string buffLocsName;
        public string buffIconName;
        public string baseIds;
        public string[] baseIdsArray;
        public int maxStackSize;
        public bool isGlobalRange;
        public CashbackZoneModel(string name, float cashbackZoneMultiplier, float cashbackMaxPercent, string groupName, int maxStacks, string buffLocsName, string buffIconName, string baseIds) { this.name = name; this.cashbackZoneMultiplier = cashbackZoneMultiplier; this.cashbackMaxPercent = cashbackMaxPercent; this.groupName = groupName; this.maxStacks = maxStacks; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; this.baseIds = baseIds; }
    }
    public partial class CentralMarketBuffModel : Model
    {
        public float multiplier;
        public string mutatorId;
        public string buffLocsName;
        public string buffIconName;
        public int maxStackCount;
        public int maxStackSize;
        public bool isGlobalRange;
        public CentralMarketBuffModel(string name, float multiplier, string mutatorId, string buffLocsName, string buffIconName, int maxStackCount) { this.name = name; this.multiplier = multiplier; this.mutatorId = mutatorId; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; this.maxStackCount = maxStackCount; }
    }
    public partial class ChurchillBaseRotationModel : Model
    {
        public float rotationSpeed;
        public int animationMovingClockwise;
        public int animationMovingAntiClockwise;
        public int animationStateNotMoving;
        public ChurchillBaseRotationModel(string name, float rotationSpeed, int animationMovingClockwise, int animationMovingAntiClockwise, int animationStateNotMoving) { this.name = name; this.rotationSpeed = rotationSpeed; this.animationMovingClockwise = animationMovingClockwise; this.animationMovingAntiClockwise = animationMovingAntiClockwise; this.animationStateNotMoving = animationStateNotMoving; }
    }
    public partial class CircleFootprintModel : Model
    {
        public float radius;
        public bool doesntBlockTowerPlacement;
        public bool ignoresPlacementCheck;
        public bool ignoresTowerOverlap;
        public CircleFootprintModel(string name, float radius, bool doesntBlockTowerPlacement, bool ignoresPlacementCheck, bool ignoresTowerOverlap) { this.name = name; this.radius = radius; this.doesntBlockTowerPlacement = doesntBlockTowerPlacement; this.ignoresPlacementCheck = ignoresPlacementCheck; this.ignoresTowerOverlap = ignoresTowerOverlap; }
    }
    public partial class CircleMovementModel : Model
    {
        public float radius;
        public float speed;
        public CircleMovementModel(string name, float radius, float speed) { this.name = name; this.radius = radius; this.speed = speed; }
    }
    public partial class ColdChainBuffModel : Model
    {
        public Il2CppStringArray bloonTypes;
        public ColdChainBuffModel.ColdChainBuffMutator coldChainBuffMutator;
        public ColdChainBuffModel(string name, Il2CppStringArray bloonTypes) { this.name = name; this.bloonTypes = bloonTypes; }
        public partial class ColdChainBuffMutator { }
    }
    public partial class ControlledSheriffMoraleDrainModel : Model
    {
        public float drainAmount;
        public float drainRate;
        public int drainRateFrames;
        public ControlledSheriffMoraleDrainModel(string name, float drainAmount, float drainRate) { this.name = name; this.drainAmount = drainAmount; this.drainRate = drainRate; }
    }
    public partial class ControlledSheriffMoraleFillModel : Model
    {
        public float fillAmount;
        public float fillRate;
        public int fillRateFrames;
        public ControlledSheriffMoraleFillModel(string name, float fillAmount, float fillRate) { this.name = name; this.fillAmount = fillAmount; this.fillRate = fillRate; }
    }
    public partial class ControlledSlowZoneModel : Model
    {
        public string mutatorId;
        public float slowMultiplier;
        public ControlledSlowZoneModel(string name, string mutatorId, float slowMultiplier) { this.name = name; this.mutatorId = mutatorId; this.slowMultiplier = slowMultiplier; }
    }
    public partial class ControlledStaminaDrainZoneModel : Model
    {
        public int drainAmount;
        public float drainRate;
        public bool affectSelf;
        public bool affectOthers;
        public int drainRateFrames;
        public ControlledStaminaDrainZoneModel(string name, int drainAmount, float drainRate, bool affectSelf, bool affectOthers) { this.name = name; this.drainAmount = drainAmount; this.drainRate = drainRate; this.affectSelf = affectSelf; this.affectOthers = affectOthers; }
    }
    public partial class ControlledZoneBehaviorModel : Model
    {
        public ControlledZoneBehaviorModel(string name) { this.name = name; }
    }
    public partial class ControlledZoneControllerModel : Model
    {
        public string zoneId;
        public Model[] behaviors;
        public float lifespan;
        public EffectModel effectOnEnable;
        public EffectModel effectOnDisable;
        public int lifespanFrames;
        public ControlledZoneControllerModel(string name, string zoneId, Model[] behaviors, float lifespan, EffectModel effectOnEnable, EffectModel effectOnDisable) { this.name = name; this.zoneId = zoneId; this.behaviors = behaviors; this.lifespan = lifespan; this.effectOnEnable = effectOnEnable; this.effectOnDisable = effectOnDisable; }
    }
    public partial class CreateNearbyWaterModel : Model
    {
        public float radius;
        public float areaHeightOffset;
        public PrefabReference freezeAsset;
        public CreateNearbyWaterModel(string name, float radius, float areaHeightOffset, PrefabReference freezeAsset) { this.name = name; this.radius = radius; this.areaHeightOffset = areaHeightOffset; this.freezeAsset = freezeAsset; }
    }
    public partial class DamageBasedAttackSpeedModel : Model
    {
        public float damageThreshold;
        public int maxTimeInFramesWithoutDamage;
        public float increasePerThreshold;
        public int maxStacks;
        public float damageCap;
        public DamageBasedAttackSpeedModel(string name, float damageThreshold, int maxTimeInFramesWithoutDamage, float increasePerThreshold, int maxStacks, float damageCap) { this.name = name; this.damageThreshold = damageThreshold; this.maxTimeInFramesWithoutDamage = maxTimeInFramesWithoutDamage; this.increasePerThreshold = increasePerThreshold; this.maxStacks = maxStacks; this.damageCap = damageCap; }
    }
    public partial class DamageOverTimeZoneModel : Model
    {
        public DamageOverTimeModel behaviorModel;
        public float range;
        public bool isGlobal;
        public bool filterInvisible;
        public bool onlyAffectOnscreen;
        public string mutatorId;
        public DamageOverTimeZoneModel(DamageOverTimeModel behaviorModel, string name, float range, bool isGlobal, bool filterInvisible, bool onlyAffectOnscreen, string mutatorId) { this.behaviorModel = behaviorModel; this.name = name; this.range = range; this.isGlobal = isGlobal; this.filterInvisible = filterInvisible; this.onlyAffectOnscreen = onlyAffectOnscreen; this.mutatorId = mutatorId; }
    }
    public partial class DartlingMaintainLastPosModel : Model
    {
        public DartlingMaintainLastPosModel(string name) { this.name = name; }
    }
    public partial class DelayedShutoffModel : Model
    {
        public float delay;
        public float shutoffTime;
        public EffectModel effectModel;
        public int delayFrames;
        public int shutoffTimeFrames;
        public DelayedShutoffModel.ShutoffMutator mutator;
        public DelayedShutoffModel(string name, float delay, float shutoffTime, EffectModel effectModel) { this.name = name; this.delay = delay; this.shutoffTime = shutoffTime; this.effectModel = effectModel; }
        public partial class ShutoffMutator { }
    }
    public partial class DestroyChildTowersOnUpgradeModel : Model
    {
        public string towerId;
        public DestroyChildTowersOnUpgradeModel(string name, string towerId) { this.name = name; this.towerId = towerId; }
    }
    public partial class DisableTowersInRangeModel : Model
    {
        public int range;
        public PrefabReference disabledTowerOverlayDisplay;
        public DisableTowersInRangeModel.SuspendTowerMutator mutator;
        public DisableTowersInRangeModel(string name, int range, PrefabReference disabledTowerOverlayDisplay) { this.name = name; this.range = range; this.disabledTowerOverlayDisplay = disabledTowerOverlayDisplay; }
        public partial class SuspendTowerMutator { }
    }
    public partial class EnergisingTotemAnimStateModel : Model
    {
        public EnergisingTotemAnimStateModel(string name) { this.name = name; }
    }
    public partial class EnergisingTotemBehaviorModel : Model
    {
        public int rounds;
        public int monkeyMoneyCost;
        public Il2CppStructArray<int> animationStates;
        public Il2CppReferenceArray<EffectModel> effectModels;
        public EnergisingTotemBehaviorModel(string name, int rounds, int monkeyMoneyCost, Il2CppStructArray<int> animationStates, Il2CppReferenceArray<EffectModel> effectModels) { this.name = name; this.rounds = rounds; this.monkeyMoneyCost = monkeyMoneyCost; this.animationStates = animationStates; this.effectModels = effectModels; }
    }
    public partial class EziliSupportModel : Model
    {
        public float necroPierceMultiplier;
        public EziliSupportModel.NecromancerPierceMutator necroPierceMutator;
        public EziliSupportModel(string name, float necroPierceMultiplier, EziliSupportModel.NecromancerPierceMutator necroPierceMutator) { this.name = name; this.necroPierceMultiplier = necroPierceMultiplier; this.necroPierceMutator = necroPierceMutator; }
        public partial class NecromancerPierceMutator { }
    }
    public partial class FighterMovementModel : Model
    {
        public float maxSpeed;
        public float turningSpeed;
        public float minDistanceToTargetBeforeFlyover;
        public float distanceOfFlyover;
        public float bankAngleMax;
        public float bankSmoothness;
        public float rollTotalTime;
        public float rollRunUpDistance;
        public float rollTimeBeforeNext;
        public float rollChancePerSecondPassed;
        public float loopTotalTime;
        public float loopRunUpDistance;
        public float loopTimeBeforeNext;
        public float loopChancePerSecondPassed;
        public float loopRadius;
        public float loopModelScale;
        public FighterMovementModel(string name, float maxSpeed, float turningSpeed, float minDistanceToTargetBeforeFlyover, float distanceOfFlyover, float bankAngleMax, float bankSmoothness, float rollTotalTime, float rollRunUpDistance, float rollTimeBeforeNext, float rollChancePerSecondPassed, float loopTotalTime, float loopRunUpDistance, float loopTimeBeforeNext, float loopChancePerSecondPassed, float loopRadius, float loopModelScale) { this.name = name; this.maxSpeed = maxSpeed; this.turningSpeed = turningSpeed; this.minDistanceToTargetBeforeFlyover = minDistanceToTargetBeforeFlyover; this.distanceOfFlyover = distanceOfFlyover; this.bankAngleMax = bankAngleMax; this.bankSmoothness = bankSmoothness; this.rollTotalTime = rollTotalTime; this.rollRunUpDistance = rollRunUpDistance; this.rollTimeBeforeNext = rollTimeBeforeNext; this.rollChancePerSecondPassed = rollChancePerSecondPassed; this.loopTotalTime = loopTotalTime; this.loopRunUpDistance = loopRunUpDistance; this.loopTimeBeforeNext = loopTimeBeforeNext; this.loopChancePerSecondPassed = loopChancePerSecondPassed; this.loopRadius = loopRadius; this.loopModelScale = loopModelScale; }
    }
    public partial class FigureEightMovementModel : Model
    {
        public float radius;
        public float speed;
        public FigureEightMovementModel(string name, float radius, float speed) { this.name = name; this.radius = radius; this.speed = speed; }
    }
    public partial class FootprintModel : Model
    {
        public bool doesntBlockTowerPlacement;
        public bool ignoresPlacementCheck;
        public bool ignoresTowerOverlap;
        public FootprintModel(string name, bool doesntBlockTowerPlacement, bool ignoresPlacementCheck, bool ignoresTowerOverlap) { this.name = name; this.doesntBlockTowerPlacement = doesntBlockTowerPlacement; this.ignoresPlacementCheck = ignoresPlacementCheck; this.ignoresTowerOverlap = ignoresTowerOverlap; }
    }
    public partial class GainSheriffMoraleOnBloonDestroyedModel : Model
    {
        public float moraleGain;
        public bool onlySelf;
        public GainSheriffMoraleOnBloonDestroyedModel(string name, float moraleGain, bool onlySelf) { this.name = name; this.moraleGain = moraleGain; this.onlySelf = onlySelf; }
    }
    public partial class GainShieldOnAttackModel : Model
    {
        public float shieldAmount;
        public float maxShield;
        public float bonusInitialShield;
        public GainShieldOnAttackModel(string name, float shieldAmount, float maxShield, float bonusInitialShield) { this.name = name; this.shieldAmount = shieldAmount; this.maxShield = maxShield; this.bonusInitialShield = bonusInitialShield; }
    }
    public partial class GainShieldPerRoundModel : Model
    {
        public float shieldAmount;
        public float maxShield;
        public GainShieldPerRoundModel(string name, float shieldAmount, float maxShield) { this.name = name; this.shieldAmount = shieldAmount; this.maxShield = maxShield; }
    }
    public partial class GenericTowerBehaviorBuffModel : Model
    {
        public string buffLocsName;
        public string buffIconName;
        public bool isGlobalRange;
        public int maxStackSize;
        public GenericTowerBehaviorBuffModel(string name, string buffLocsName, string buffIconName, bool isGlobalRange, int maxStackSize) { this.name = name; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; this.isGlobalRange = isGlobalRange; this.maxStackSize = maxStackSize; }
    }
    public partial class GeraldoChangeTowerUpgradeLockModel : Model
    {
        public int path1Max;
        public int path2Max;
        public int path3Max;
        public string blockId;
        public Il2CppStructArray<int> pathMaxes;
        public GeraldoChangeTowerUpgradeLockModel(string name, int path1Max, int path2Max, int path3Max, string blockId) { this.name = name; this.path1Max = path1Max; this.path2Max = path2Max; this.path3Max = path3Max; this.blockId = blockId; }
    }
    public partial class HealLeakOverTimeModel : Model
    {
        public float tickLength;
        public int healthPerTick;
        public int maxHealthRecovered;
        public int tickLengthFrames;
        public HealLeakOverTimeModel(string name, float tickLength, int healthPerTick, int maxHealthRecovered) { this.name = name; this.tickLength = tickLength; this.healthPerTick = healthPerTick; this.maxHealthRecovered = maxHealthRecovered; }
    }
    public partial class HeliMovementModel : Model
    {
        public float maxSpeed;
        public float rotationSpeed;
        public float strafeDistance;
        public float otherHeliRepulsionRange;
        public float movementForceStart;
        public float movementForceEnd;
        public float brakeForce;
        public float otherHeliRepulsonForce;
        public float slowdownRadiusMax;
        public float slowdownRadiusMin;
        public float minVelocityCapScale;
        public float destinationYOffset;
        public float tiltAngle;
        public float patrolPursuitRadius;
        public float strafeDistanceSquared;
        public float otherHeliRepulsionRangeSquared;
        public float movementForceEndSquared;
        public float slowdownRadiusMaxSquared;
        public float slowdownRadiusMinSquared;
        public HeliMovementModel(string name, float maxSpeed, float rotationSpeed, float strafeDistance, float otherHeliRepulsionRange, float movementForceStart, float movementForceEnd, float brakeForce, float otherHeliRepulsonForce, float slowdownRadiusMax, float slowdownRadiusMin, float minVelocityCapScale, float destinationYOffset, float tiltAngle, float patrolPursuitRadius) { this.name = name; this.maxSpeed = maxSpeed; this.rotationSpeed = rotationSpeed; this.strafeDistance = strafeDistance; this.otherHeliRepulsionRange = otherHeliRepulsionRange; this.movementForceStart = movementForceStart; this.movementForceEnd = movementForceEnd; this.brakeForce = brakeForce; this.otherHeliRepulsonForce = otherHeliRepulsonForce; this.slowdownRadiusMax = slowdownRadiusMax; this.slowdownRadiusMin = slowdownRadiusMin; this.minVelocityCapScale = minVelocityCapScale; this.destinationYOffset = destinationYOffset; this.tiltAngle = tiltAngle; this.patrolPursuitRadius = patrolPursuitRadius; }
    }
    public partial class HeroModel : Model
    {
        public float xpScale;
        public float costPerXpToLevel;
        public HeroModel(string name, float xpScale, float costPerXpToLevel) { this.name = name; this.xpScale = xpScale; this.costPerXpToLevel = costPerXpToLevel; }
    }
    public partial class HeroXpPerRoundModel : Model
    {
        public float additionalXpPerRound;
        public HeroXpPerRoundModel(string name, float additionalXpPerRound) { this.name = name; this.additionalXpPerRound = additionalXpPerRound; }
    }
    public partial class HeroesWrathModel : Model
    {
        public float rangeIncreaseAdditive;
        public float rangeIncreaseMultiplier;
        public float attackSpeedIncreaseAdditive;
        public float attackSpeedMultiplier;
        public float buffDuration;
        public bool resetAbilitiesCooldown;
        public float triggerCooldownDuration;
        public int buffDurationFrames;
        public int triggerCooldownDurationFrames;
        public float BuffDuration { get; set; }
        public float TriggerCooldownDuration { get; set; }
        public HeroesWrathModel(string name, float rangeIncreaseAdditive, float rangeIncreaseMultiplier, float attackSpeedIncreaseAdditive, float attackSpeedMultiplier, float buffDuration, bool resetAbilitiesCooldown, float triggerCooldownDuration) { this.name = name; this.rangeIncreaseAdditive = rangeIncreaseAdditive; this.rangeIncreaseMultiplier = rangeIncreaseMultiplier; this.attackSpeedIncreaseAdditive = attackSpeedIncreaseAdditive; this.attackSpeedMultiplier = attackSpeedMultiplier; this.buffDuration = buffDuration; this.resetAbilitiesCooldown = resetAbilitiesCooldown; this.triggerCooldownDuration = triggerCooldownDuration; }
    }
    public partial class HoverMovementModel : Model
    {
        public float minSpeed;
        public float maxSpeed;
        public float decelerateAngle;
        public float minTurnSpeed;
        public float maxTurnSpeed;
        public float acceleration;
        public float deceleration;
        public float maxTiltAngle;
        public bool stayInTowerRange;
        public float chargeSpeedMultiplier;
        public float chargeSuctionRateMultiplier;
        public float chargeCooldown;
        public float chargeRadius;
        public float chargeRefreshAfterLeak;
        public float maxChargeDuration;
        public float speedBoostPerRedPopped;
        public float speedBoostPerRainbowPopped;
        public float speedBoostPerBfbPopped;
        public float speedBoostMax;
        public float speedBoostDuration;
        public float terrainSpeedModifier;
        public int chargeCooldownFrames;
        public int chargeRefreshAfterLeakFrames;
        public int maxChargeDurationFrames;
        public int speedBoostDurationFrames;
        public HoverMovementModel(string name, float minSpeed, float maxSpeed, float decelerateAngle, float minTurnSpeed, float maxTurnSpeed, float acceleration, float deceleration, float maxTiltAngle, bool stayInTowerRange, float chargeSpeedMultiplier, float chargeSuctionRateMultiplier, float chargeCooldown, float chargeRadius, float chargeRefreshAfterLeak, float maxChargeDuration, float speedBoostPerRedPopped, float speedBoostPerRainbowPopped, float speedBoostPerBfbPopped, float speedBoostMax, float speedBoostDuration, float terrainSpeedModifier) { this.name = name; this.minSpeed = minSpeed; this.maxSpeed = maxSpeed; this.decelerateAngle = decelerateAngle; this.minTurnSpeed = minTurnSpeed; this.maxTurnSpeed = maxTurnSpeed; this.acceleration = acceleration; this.deceleration = deceleration; this.maxTiltAngle = maxTiltAngle; this.stayInTowerRange = stayInTowerRange; this.chargeSpeedMultiplier = chargeSpeedMultiplier; this.chargeSuctionRateMultiplier = chargeSuctionRateMultiplier; this.chargeCooldown = chargeCooldown; this.chargeRadius = chargeRadius; this.chargeRefreshAfterLeak = chargeRefreshAfterLeak; this.maxChargeDuration = maxChargeDuration; this.speedBoostPerRedPopped = speedBoostPerRedPopped; this.speedBoostPerRainbowPopped = speedBoostPerRainbowPopped; this.speedBoostPerBfbPopped = speedBoostPerBfbPopped; this.speedBoostMax = speedBoostMax; this.speedBoostDuration = speedBoostDuration; this.terrainSpeedModifier = terrainSpeedModifier; }
    }
    public partial class IgnoreAllMutatorsTowerModel : Model
    {
        public IgnoreAllMutatorsTowerModel(string name) { this.name = name; }
    }
    public partial class IgnoreTowerModel : Model
    {
        public string ignoreId;
        public IgnoreTowerModel(string name, string ignoreId) { this.name = name; this.ignoreId = ignoreId; }
    }
    public partial class IgnoreTowersBlockerModel : Model
    {
        public string[] filteredTowers;
        public IgnoreTowersBlockerModel(string name, string[] filteredTowers) { this.name = name; this.filteredTowers = filteredTowers; }
    }
    public partial class IncreaseAttackSpeedWhileAttackingModel : Model
    {
        public float maxTimeWithoutAttacking;
        public float increasePerAttack;
        public int maxStacks;
        public int maxTimeInFramesWithoutAttacking;
        public IncreaseAttackSpeedWhileAttackingModel(string name, float maxTimeWithoutAttacking, float increasePerAttack, int maxStacks, int maxTimeInFramesWithoutAttacking) { this.name = name; this.maxTimeWithoutAttacking = maxTimeWithoutAttacking; this.increasePerAttack = increasePerAttack; this.maxStacks = maxStacks; this.maxTimeInFramesWithoutAttacking = maxTimeInFramesWithoutAttacking; }
    }
    public partial class IncreaseTowerWorthOverRoundsModel : Model
    {
        public float bracket1PercentPerRound;
        public float bracket2PercentPerRound;
        public float bracket3PercentPerRound;
        public int bracket2Round;
        public int bracket3Round;
        public IncreaseTowerWorthOverRoundsModel(string name, float bracket1PercentPerRound, float bracket2PercentPerRound, float bracket3PercentPerRound, int bracket2Round, int bracket3Round) { this.name = name; this.bracket1PercentPerRound = bracket1PercentPerRound; this.bracket2PercentPerRound = bracket2PercentPerRound; this.bracket3PercentPerRound = bracket3PercentPerRound; this.bracket2Round = bracket2Round; this.bracket3Round = bracket3Round; }
    }
    public partial class LifeRegenModel : Model
    {
        public float regenAmount;
        public float overRegenAmount;
        public float lifespan;
        public PrefabReference assetId;
        public LifeRegenModel(string name, float regenAmount, float overRegenAmount, float lifespan, PrefabReference assetId) { this.name = name; this.regenAmount = regenAmount; this.overRegenAmount = overRegenAmount; this.lifespan = lifespan; this.assetId = assetId; }
    }
    public partial class LightningRodManagerModel : Model
    {
        public Il2CppStringArray damageTypesToZap;
        public LightningRodManagerModel(string name, Il2CppStringArray damageTypesToZap) { this.name = name; this.damageTypesToZap = damageTypesToZap; }
    }
    public partial class MerchantShipModel : Model
    {
        public MerchantShipModel(string name) { this.name = name; }
    }
    public partial class MoabShoveZoneModel : Model
    {
        public float range;
        public float moabPushSpeedScaleCap;
        public float bfbPushSpeedScaleCap;
        public float zomgPushSpeedScaleCap;
        public Il2CppReferenceArray<FilterModel> filters;
        public MoabShoveZoneModel(string name, float range, float moabPushSpeedScaleCap, float bfbPushSpeedScaleCap, float zomgPushSpeedScaleCap, Il2CppReferenceArray<FilterModel> filters) { this.name = name; this.range = range; this.moabPushSpeedScaleCap = moabPushSpeedScaleCap; this.bfbPushSpeedScaleCap = bfbPushSpeedScaleCap; this.zomgPushSpeedScaleCap = zomgPushSpeedScaleCap; this.filters = filters; }
    }
    public partial class MultiHookManagerModel : Model
    {
        public float minTimeBetweenHooks;
        public float reloadTime;
        public int minTimeBetweenHooksFrames;
        public int reloadTimeFrames;
        public MultiHookManagerModel(string name, float minTimeBetweenHooks, float reloadTime) { this.name = name; this.minTimeBetweenHooks = minTimeBetweenHooks; this.reloadTime = reloadTime; }
    }
    public partial class OrbitingTowerModel : Model
    {
        public float rotationDegreesPerFrame;
        public float radius;
        public bool ignoreRotation;
        public Vector2 offset;
        public bool dontUseParentOrigin;
        public OrbitingTowerModel(string name, float rotationDegreesPerFrame, float radius, bool ignoreRotation, Vector2 offset, bool dontUseParentOrigin) { this.name = name; this.rotationDegreesPerFrame = rotationDegreesPerFrame; this.radius = radius; this.ignoreRotation = ignoreRotation; this.offset = offset; this.dontUseParentOrigin = dontUseParentOrigin; }
    }
    public partial class OverrideCamoDetectionModel : Model
    {
        public bool detectCamo;
        public OverrideCamoDetectionModel(string name, bool detectCamo) { this.name = name; this.detectCamo = detectCamo; }
    }
    public partial class ParagonAssetSwapModel : Model
    {
        public PrefabReference displayToSwap;
        public PrefabReference newDisplay;
        public int displayDegree;
        public bool applyToAllAbove;
        public ParagonAssetSwapModel(string name, PrefabReference displayToSwap, PrefabReference newDisplay, int displayDegree, bool applyToAllAbove) { this.name = name; this.displayToSwap = displayToSwap; this.newDisplay = newDisplay; this.displayDegree = displayDegree; this.applyToAllAbove = applyToAllAbove; }
    }
    public partial class ParagonAssetSwapPerDegreeModel : Model
    {
        public PrefabReference[] displayDegrees;
        public ParagonAssetSwapPerDegreeModel(string name, PrefabReference[] displayDegrees) { this.name = name; this.displayDegrees = displayDegrees; }
    }
    public partial class ParagonOverlaySwapModel : Model
    {
        public string overlayType;
        public string mutatorId;
        public int displayDegree;
        public bool applyToAllAbove;
        public ParagonOverlaySwapModel(string name, string overlayType, string mutatorId, int displayDegree, bool applyToAllAbove) { this.name = name; this.overlayType = overlayType; this.mutatorId = mutatorId; this.displayDegree = displayDegree; this.applyToAllAbove = applyToAllAbove; }
    }
    public partial class ParagonSacrificeBonusModel : Model
    {
        public float bonus;
        public ParagonSacrificeBonusModel(string name, float bonus) { this.name = name; this.bonus = bonus; }
    }
    public partial class ParagonTowerModel : Model
    {
        public AssetPathModel[] displayDegreePaths;
        public EffectModel effectDuringModel;
        public EffectModel endEffectModel;
        public EffectModel investmentEffectModel;
        public EffectModel investmentEffectTier5Model;
        public float effectMinScale;
        public float effectMaxScale;
        public float investStartScale;
        public float investEndScale;
        public float inactiveDuration;
        public int endAnimationState;
        public float effectsStartMovingAt;
        public float effectsDontStartMovingAt;
        public float investmentEffectHeight;
        public float investmentEffectDestYOffset;
        public PrefabReference degreeTextEffectId;
        public float degreeTextEffectLifespan;
        public bool changeAttackDisplay;
        public bool changeAirUnitDisplay;
        public float effectScaleDownTime;
        public float investmentEffectExponent;
        public bool repositionStackedTowers;
        public SoundModel sound;
        public SoundModel altSound;
        public int inactiveDurationFrames;
        public int effectsStartMovingAtFrame;
        public int effectsDontStartMovingAtFrame;
        public int effectScaleDownTimeFrames;
        public ParagonTowerModel(string name, AssetPathModel[] displayDegreePaths, EffectModel effectDuringModel, EffectModel endEffectModel, EffectModel investmentEffectModel, EffectModel investmentEffectTier5Model, float effectMinScale, float effectMaxScale, float investStartScale, float investEndScale, float inactiveDuration, int endAnimationState, float effectsStartMovingAt, float effectsDontStartMovingAt, float investmentEffectHeight, float investmentEffectDestYOffset, PrefabReference degreeTextEffectId, float degreeTextEffectLifespan, bool changeAttackDisplay, bool changeAirUnitDisplay, float effectScaleDownTime, float investmentEffectExponent, bool repositionStackedTowers, SoundModel sound, SoundModel altSound) { this.name = name; this.displayDegreePaths = displayDegreePaths; this.effectDuringModel = effectDuringModel; this.endEffectModel = endEffectModel; this.investmentEffectModel = investmentEffectModel; this.investmentEffectTier5Model = investmentEffectTier5Model; this.effectMinScale = effectMinScale; this.effectMaxScale = effectMaxScale; this.investStartScale = investStartScale; this.investEndScale = investEndScale; this.inactiveDuration = inactiveDuration; this.endAnimationState = endAnimationState; this.effectsStartMovingAt = effectsStartMovingAt; this.effectsDontStartMovingAt = effectsDontStartMovingAt; this.investmentEffectHeight = investmentEffectHeight; this.investmentEffectDestYOffset = investmentEffectDestYOffset; this.degreeTextEffectId = degreeTextEffectId; this.degreeTextEffectLifespan = degreeTextEffectLifespan; this.changeAttackDisplay = changeAttackDisplay; this.changeAirUnitDisplay = changeAirUnitDisplay; this.effectScaleDownTime = effectScaleDownTime; this.investmentEffectExponent = investmentEffectExponent; this.repositionStackedTowers = repositionStackedTowers; this.sound = sound; this.altSound = altSound; }
    }
    public partial class PatBuffIndicatorModel : Model
    {
        public string buffLocsName;
        public string buffIconName;
        public bool isDisabled;
        public bool isGlobalRange;
        public int maxStackSize;
        public PatBuffIndicatorModel(string name, string buffLocsName, string buffIconName, bool isDisabled, bool isGlobalRange, int maxStackSize) { this.name = name; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; this.isDisabled = isDisabled; this.isGlobalRange = isGlobalRange; this.maxStackSize = maxStackSize; }
    }
    public partial class PathMovementFromScreenCenterModel : Model
    {
        public float speed;
        public bool ignoreTargetType;
        public float speedFrames;
        public PathMovementFromScreenCenterModel(string name, float speed, bool ignoreTargetType) { this.name = name; this.speed = speed; this.ignoreTargetType = ignoreTargetType; }
    }
    public partial class PathMovementModel : Model
    {
        public float speed;
        public float rotation;
        public float bankRotation;
        public float bankRotationMul;
        public bool ignoreTargetType;
        public float catchUpSpeed;
        public float takeOffTime;
        public float takeOffExponent;
        public float takeOffAnimTime;
        public float takeOffScale;
        public float takeOffScaleExponent;
        public float takeOffPitch;
        public float takeOffPitchExponent;
        public string fixedPathSupplierId;
        public PathMovementModel(string name, float speed, float rotation, float bankRotation, float bankRotationMul, bool ignoreTargetType, float catchUpSpeed, float takeOffTime, float takeOffExponent, float takeOffAnimTime, float takeOffScale, float takeOffScaleExponent, float takeOffPitch, float takeOffPitchExponent, string fixedPathSupplierId) { this.name = name; this.speed = speed; this.rotation = rotation; this.bankRotation = bankRotation; this.bankRotationMul = bankRotationMul; this.ignoreTargetType = ignoreTargetType; this.catchUpSpeed = catchUpSpeed; this.takeOffTime = takeOffTime; this.takeOffExponent = takeOffExponent; this.takeOffAnimTime = takeOffAnimTime; this.takeOffScale = takeOffScale; this.takeOffScaleExponent = takeOffScaleExponent; this.takeOffPitch = takeOffPitch; this.takeOffPitchExponent = takeOffPitchExponent; this.fixedPathSupplierId = fixedPathSupplierId; }
    }
    public partial class PerRoundCashBonusTowerModel : Model
    {
        public float cashPerRound;
        public float cashRoundBonusMultiplier;
        public float lifespan;
        public PrefabReference assetId;
        public bool distributeCash;
        public PerRoundCashBonusTowerModel(string name, float cashPerRound, float cashRoundBonusMultiplier, float lifespan, PrefabReference assetId, bool distributeCash) { this.name = name; this.cashPerRound = cashPerRound; this.cashRoundBonusMultiplier = cashRoundBonusMultiplier; this.lifespan = lifespan; this.assetId = assetId; this.distributeCash = distributeCash; }
    }
    public partial class PowerProTowerModel : Model { }
    public partial class RandomTeleportInRangeModel : Model
    {
        public float minDistance;
        public float maxDistance;
        public bool isSelectable;
        public float pointDistance;
        public bool ignoreTerrain;
        public float idealDistanceWithinTrack;
        public SoundModel teleportSound;
        public EffectModel disappearEffectModel;
        public EffectModel reappearEffectModel;
        public float targetRadiusSquared;
        public RandomTeleportInRangeModel(string name, float minDistance, float maxDistance, bool isSelectable, float pointDistance, bool ignoreTerrain, float idealDistanceWithinTrack, SoundModel teleportSound, EffectModel disappearEffectModel, EffectModel reappearEffectModel) { this.name = name; this.minDistance = minDistance; this.maxDistance = maxDistance; this.isSelectable = isSelectable; this.pointDistance = pointDistance; this.ignoreTerrain = ignoreTerrain; this.idealDistanceWithinTrack = idealDistanceWithinTrack; this.teleportSound = teleportSound; this.disappearEffectModel = disappearEffectModel; this.reappearEffectModel = reappearEffectModel; }
    }
    public partial class RangeUpFromUpgradeModel : Model
    {
        public float rangePerUpgrade;
        public int upgradeTier;
        public int upgradePath;
        public string towerBaseId;
        public RangeUpFromUpgradeModel(string name, float rangePerUpgrade, int upgradeTier, int upgradePath, string towerBaseId) { this.name = name; this.rangePerUpgrade = rangePerUpgrade; this.upgradeTier = upgradeTier; this.upgradePath = upgradePath; this.towerBaseId = towerBaseId; }
    }
    public partial class RemoveMutatorOnUpgradeModel : Model
    {
        public string mutatorId;
        public int firstPath;
        public int secondPath;
        public int thirdPath;
        public int[] paths;
        public RemoveMutatorOnUpgradeModel(string name, string mutatorId, int firstPath, int secondPath, int thirdPath) { this.name = name; this.mutatorId = mutatorId; this.firstPath = firstPath; this.secondPath = secondPath; this.thirdPath = thirdPath; }
    }
    public partial class RemoveMutatorWhenBehaviorDestroyedModel : Model
    {
        public string mutatorIds;
        public string[] mutatorIdsList;
        public RemoveMutatorWhenBehaviorDestroyedModel(string name, string mutatorIds) { this.name = name; this.mutatorIds = mutatorIds; }
    }
    public partial class RemovePermaBrewModel : Model
    {
        public RemovePermaBrewModel(string name) { this.name = name; }
    }
    public partial class RosaliaMovementModel : Model
    {
        public float maxSpeed;
        public float rotationSpeed;
        public float movementForceStart;
        public float movementForceEnd;
        public float brakeForce;
        public float slowdownRadiusMax;
        public float slowdownRadiusMin;
        public float minVelocityCapScale;
        public float destinationYOffset;
        public float tiltAngle;
        public float pursuitDistance;
        public float groupingOffset;
        public float jumpUpTime;
        public float jumpDownTime;
        public int jumpUpAnimationState;
        public int jumpRelocateAnimationState;
        public int jumpDownAnimationState;
        public float jumpBlockerRadius;
        public float jumpSpeedScale;
        public PrefabReference idleLaserPrefab;
        public PrefabReference hoveringLaserPrefab;
        public PrefabReference hoveringGrenadePrefab;
        public PrefabReference flightBoostLaserPrefab;
        public PrefabReference flightBoostGrenadePrefab;
        public float noTargetSlowdownDistance;
        public float noTargetVelocityScale;
        public bool isGlobal;
        public SoundModel jumpSound1;
        public SoundModel jumpSound2;
        public SoundModel jumpVoice1;
        public SoundModel jumpVoice2;
        public SoundModel jumpVoice3;
        public float movementForceEndSquared;
        public float slowdownRadiusMaxSquared;
        public float slowdownRadiusMinSquared;
        public float jumpUpTimeFrames;
        public float jumpDownTimeFrames;
        public RosaliaMovementModel(string name, float maxSpeed, float rotationSpeed, float movementForceStart, float movementForceEnd, float brakeForce, float slowdownRadiusMax, float slowdownRadiusMin, float minVelocityCapScale, float destinationYOffset, float tiltAngle, float pursuitDistance, float groupingOffset, float jumpUpTime, float jumpDownTime, int jumpUpAnimationState, int jumpRelocateAnimationState, int jumpDownAnimationState, float jumpBlockerRadius, float jumpSpeedScale, PrefabReference idleLaserPrefab, PrefabReference hoveringLaserPrefab, PrefabReference hoveringGrenadePrefab, PrefabReference flightBoostLaserPrefab, PrefabReference flightBoostGrenadePrefab, float noTargetSlowdownDistance, float noTargetVelocityScale, bool isGlobal, SoundModel jumpSound1, SoundModel jumpSound2, SoundModel jumpVoice1, SoundModel jumpVoice2, SoundModel jumpVoice3) { this.name = name; this.maxSpeed = maxSpeed; this.rotationSpeed = rotationSpeed; this.movementForceStart = movementForceStart; this.movementForceEnd = movementForceEnd; this.brakeForce = brakeForce; this.slowdownRadiusMax = slowdownRadiusMax; this.slowdownRadiusMin = slowdownRadiusMin; this.minVelocityCapScale = minVelocityCapScale; this.destinationYOffset = destinationYOffset; this.tiltAngle = tiltAngle; this.pursuitDistance = pursuitDistance; this.groupingOffset = groupingOffset; this.jumpUpTime = jumpUpTime; this.jumpDownTime = jumpDownTime; this.jumpUpAnimationState = jumpUpAnimationState; this.jumpRelocateAnimationState = jumpRelocateAnimationState; this.jumpDownAnimationState = jumpDownAnimationState; this.jumpBlockerRadius = jumpBlockerRadius; this.jumpSpeedScale = jumpSpeedScale; this.idleLaserPrefab = idleLaserPrefab; this.hoveringLaserPrefab = hoveringLaserPrefab; this.hoveringGrenadePrefab = hoveringGrenadePrefab; this.flightBoostLaserPrefab = flightBoostLaserPrefab; this.flightBoostGrenadePrefab = flightBoostGrenadePrefab; this.noTargetSlowdownDistance = noTargetSlowdownDistance; this.noTargetVelocityScale = noTargetVelocityScale; this.isGlobal = isGlobal; this.jumpSound1 = jumpSound1; this.jumpSound2 = jumpSound2; this.jumpVoice1 = jumpVoice1; this.jumpVoice2 = jumpVoice2; this.jumpVoice3 = jumpVoice3; }
    }
    public partial class RotateToDefaultPositionTowerModel : Model
    {
        public float rotation;
        public int onlyOnReachingTier;
        public RotateToDefaultPositionTowerModel(string name, float rotation, int onlyOnReachingTier) { this.name = name; this.rotation = rotation; this.onlyOnReachingTier = onlyOnReachingTier; }
    }
    public partial class RoundBasedAttackSpeedModel : Model
    {
        public float maxWeaponAttackSpeed;
        public float bonusAttackSpeedPerRoundPercent;
        public RoundBasedAttackSpeedModel(string name, float maxWeaponAttackSpeed, float bonusAttackSpeedPerRoundPercent) { this.name = name; this.maxWeaponAttackSpeed = maxWeaponAttackSpeed; this.bonusAttackSpeedPerRoundPercent = bonusAttackSpeedPerRoundPercent; }
    }
    public partial class SavedSubTowerModel : Model
    {
        public SavedSubTowerModel(string name) { this.name = name; }
    }
    public partial class ScaleHeroXpWithTowerCountModel : Model
    {
        public string towerIds;
        public int tier;
        public int percentPerTower;
        public int maxPercent;
        public ScaleHeroXpWithTowerCountModel(string name, string towerIds, int tier, int percentPerTower, int maxPercent) { this.name = name; this.towerIds = towerIds; this.tier = tier; this.percentPerTower = percentPerTower; this.maxPercent = maxPercent; }
    }
    public partial class SelectParentOnSelectedModel : Model
    {
        public SelectParentOnSelectedModel(string name) { this.name = name; }
    }
    public partial class SelfStackingSupportCompoundingModel : Model
    {
        public string mutatorId;
        public int maxStacks;
        public string buffLocsName;
        public string buffIconName;
        public Il2CppReferenceArray<TowerFilterModel> filters;
        public bool isGlobalRange;
        public int maxStackSize;
        public SelfStackingSupportCompoundingModel(string name, string mutatorId, int maxStacks, string buffLocsName, string buffIconName, Il2CppReferenceArray<TowerFilterModel> filters, bool isGlobalRange) { this.name = name; this.mutatorId = mutatorId; this.maxStacks = maxStacks; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; this.filters = filters; this.isGlobalRange = isGlobalRange; }
    }
    public partial class SelfStackingSupportModel : Model
    {
        public string mutatorId;
        public int maxStacks;
        public SelfStackingSupportModel(string name, string mutatorId, int maxStacks) { this.name = name; this.mutatorId = mutatorId; this.maxStacks = maxStacks; }
    }
    public partial class SellIncreaseZoneModel : Model
    {
        public float sellMultiplier;
        public Il2CppReferenceArray<TowerFilterModel> filters;
        public string buffLocsName;
        public string towerBaseIds;
        public Il2CppStringArray towerBaseIdsList;
        public string buffIconName;
        public int maxStackSize;
        public bool isGlobalRange;
        public SellIncreaseZoneModel(string name, float sellMultiplier, Il2CppReferenceArray<TowerFilterModel> filters, string buffLocsName, string towerBaseIds) { this.name = name; this.sellMultiplier = sellMultiplier; this.filters = filters; this.buffLocsName = buffLocsName; this.towerBaseIds = towerBaseIds; }
    }
    public partial class SellStackedTowersModel : Model
    {
        public SellStackedTowersModel(string name) { this.name = name; }
    }
    public partial class SetTargetPriorityOnUpgradeModel : Model
    {
        public int firstPath;
        public int secondPath;
        public int thirdPath;
        public string targetTypeId;
        public SetTargetPriorityOnUpgradeModel(string name, int firstPath, int secondPath, int thirdPath, string targetTypeId) { this.name = name; this.firstPath = firstPath; this.secondPath = secondPath; this.thirdPath = thirdPath; this.targetTypeId = targetTypeId; }
    }
    public partial class SheriffAutoGiddyUpModel : Model
    {
        public float moraleTriggerPercent;
        public SheriffAutoGiddyUpModel(string name, float moraleTriggerPercent) { this.name = name; this.moraleTriggerPercent = moraleTriggerPercent; }
    }
    public partial class ShowCashIconInsteadModel : Model
    {
        public ShowCashIconInsteadModel(string name) { this.name = name; }
    }
    public partial class ShowDisplayForTerrainModel : Model
    {
        public AreaType areaType;
        public string displayAssetName;
        public float scaleOn;
        public float scaleOff;
        public ShowDisplayForTerrainModel(string name, AreaType areaType, string displayAssetName, float scaleOn, float scaleOff) { this.name = name; this.areaType = areaType; this.displayAssetName = displayAssetName; this.scaleOn = scaleOn; this.scaleOff = scaleOff; }
    }
    public partial class SlowBloonsZoneModel : Model
    {
        public float zoneRadius;
        public string mutationId;
        public bool isUnique;
        public FilterModel[] filters;
        public float speedScale;
        public float speedChange;
        public bool bindRadiusToTowerRange;
        public float radiusOffset;
        public string bloonTag;
        public bool inclusive;
        public float restrictToConeAngle;
        public bool followAirUnit;
        public BehaviorMutator _mutator;
        public string[] bloonTags;
        public SlowBloonsZoneModel(string name, float zoneRadius, string mutationId, bool isUnique, FilterModel[] filters, float speedScale, float speedChange, bool bindRadiusToTowerRange, float radiusOffset, string bloonTag, bool inclusive, float restrictToConeAngle, bool followAirUnit, BehaviorMutator _mutator) { this.name = name; this.zoneRadius = zoneRadius; this.mutationId = mutationId; this.isUnique = isUnique; this.filters = filters; this.speedScale = speedScale; this.speedChange = speedChange; this.bindRadiusToTowerRange = bindRadiusToTowerRange; this.radiusOffset = radiusOffset; this.bloonTag = bloonTag; this.inclusive = inclusive; this.restrictToConeAngle = restrictToConeAngle; this.followAirUnit = followAirUnit; this._mutator = _mutator; }
        public partial class Mutator { }
    }
    public partial class SniperAmmoSwapTowerBehaviorModel : Model
    {
        public SniperAmmoSwapTowerBehaviorModel(string name) { this.name = name; }
    }
    public partial class SoulbindManagerModel : Model
    {
        public EffectModel createEffectOnTowerSold;
        public PrefabReference assetId;
        public float lifespan;
        public SoulbindManagerModel(string name, EffectModel createEffectOnTowerSold, PrefabReference assetId, float lifespan) { this.name = name; this.createEffectOnTowerSold = createEffectOnTowerSold; this.assetId = assetId; this.lifespan = lifespan; }
    }
    public partial class SpikeParagonDamageZoneModel : Model
    {
        public PrefabReference objectToPlace1;
        public PrefabReference objectToPlace2;
        public PrefabReference objectToPlace3;
        public PrefabReference objectToPlace4;
        public DamageOverTimeZoneModel damageOverTimeZoneModel;
        public float spacingMin;
        public float spacingMax;
        public float scaleMin;
        public float scaleMax;
        public float rotationMin;
        public float rotationMax;
        public float offsetMin;
        public float offsetMax;
        public float circleRadius;
        public float generateRadius;
        public float time;
        public float minScale;
        public float maxScale;
        public float scaleTime;
        public int minProjSpeed;
        public int maxProjSpeed;
        public PrefabReference[] objectsToPlace;
        public int timeFrames;
        public float amountPerFrame;
        public Vector3 minScaleVector;
        public Vector3 maxScaleVector;
        public SpikeParagonDamageZoneModel(string name, PrefabReference objectToPlace1, PrefabReference objectToPlace2, PrefabReference objectToPlace3, PrefabReference objectToPlace4, DamageOverTimeZoneModel damageOverTimeZoneModel, float spacingMin, float spacingMax, float scaleMin, float scaleMax, float rotationMin, float rotationMax, float offsetMin, float offsetMax, float circleRadius, float generateRadius, float time, float minScale, float maxScale, float scaleTime, int minProjSpeed, int maxProjSpeed) { this.name = name; this.objectToPlace1 = objectToPlace1; this.objectToPlace2 = objectToPlace2; this.objectToPlace3 = objectToPlace3; this.objectToPlace4 = objectToPlace4; this.damageOverTimeZoneModel = damageOverTimeZoneModel; this.spacingMin = spacingMin; this.spacingMax = spacingMax; this.scaleMin = scaleMin; this.scaleMax = scaleMax; this.rotationMin = rotationMin; this.rotationMax = rotationMax; this.offsetMin = offsetMin; this.offsetMax = offsetMax; this.circleRadius = circleRadius; this.generateRadius = generateRadius; this.time = time; this.minScale = minScale; this.maxScale = maxScale; this.scaleTime = scaleTime; this.minProjSpeed = minProjSpeed; this.maxProjSpeed = maxProjSpeed; }
    }
    public partial class SpiritOfTheForestModel : Model
    {
        public PrefabReference objectToPlace1FarPath;
        public PrefabReference objectToPlace2FarPath;
        public PrefabReference objectToPlace3FarPath;
        public PrefabReference objectToPlace4FarPath;
        public PrefabReference objectToPlace1MiddlePath;
        public PrefabReference objectToPlace2MiddlePath;
        public PrefabReference objectToPlace3MiddlePath;
        public PrefabReference objectToPlace4MiddlePath;
        public PrefabReference objectToPlace1ClosePath;
        public PrefabReference objectToPlace2ClosePath;
        public PrefabReference objectToPlace3ClosePath;
        public PrefabReference objectToPlace4ClosePath;
        public DamageOverTimeZoneModel damageOverTimeZoneModelFar;
        public DamageOverTimeZoneModel damageOverTimeZoneModelMiddle;
        public DamageOverTimeZoneModel damageOverTimeZoneModelClose;
        public float middleRange;
        public float closeRange;
        public float spacingMin;
        public float spacingMax;
        public float scaleMin;
        public float scaleMax;
        public float rotationMin;
        public float rotationMax;
        public float offsetMin;
        public float offsetMax;
        public float circleRadius;
        public float generateRadius;
        public float time;
        public float minScale;
        public float maxScale;
        public float scaleTime;
        public PrefabReference[] objectsToPlaceFar;
        public PrefabReference[] objectsToPlaceMiddle;
        public PrefabReference[] objectsToPlaceClose;
        public int timeFrames;
        public float amountPerFrame;
        public Vector3 minScaleVector;
        public Vector3 maxScaleVector3;
        public SpiritOfTheForestModel(string name, PrefabReference objectToPlace1FarPath, PrefabReference objectToPlace2FarPath, PrefabReference objectToPlace3FarPath, PrefabReference objectToPlace4FarPath, PrefabReference objectToPlace1MiddlePath, PrefabReference objectToPlace2MiddlePath, PrefabReference objectToPlace3MiddlePath, PrefabReference objectToPlace4MiddlePath, PrefabReference objectToPlace1ClosePath, PrefabReference objectToPlace2ClosePath, PrefabReference objectToPlace3ClosePath, PrefabReference objectToPlace4ClosePath, DamageOverTimeZoneModel damageOverTimeZoneModelFar, DamageOverTimeZoneModel damageOverTimeZoneModelMiddle, DamageOverTimeZoneModel damageOverTimeZoneModelClose, float middleRange, float closeRange, float spacingMin, float spacingMax, float scaleMin, float scaleMax, float rotationMin, float rotationMax, float offsetMin, float offsetMax, float circleRadius, float generateRadius, float time, float minScale, float maxScale, float scaleTime) { this.name = name; this.objectToPlace1FarPath = objectToPlace1FarPath; this.objectToPlace2FarPath = objectToPlace2FarPath; this.objectToPlace3FarPath = objectToPlace3FarPath; this.objectToPlace4FarPath = objectToPlace4FarPath; this.objectToPlace1MiddlePath = objectToPlace1MiddlePath; this.objectToPlace2MiddlePath = objectToPlace2MiddlePath; this.objectToPlace3MiddlePath = objectToPlace3MiddlePath; this.objectToPlace4MiddlePath = objectToPlace4MiddlePath; this.objectToPlace1ClosePath = objectToPlace1ClosePath; this.objectToPlace2ClosePath = objectToPlace2ClosePath; this.objectToPlace3ClosePath = objectToPlace3ClosePath; this.objectToPlace4ClosePath = objectToPlace4ClosePath; this.damageOverTimeZoneModelFar = damageOverTimeZoneModelFar; this.damageOverTimeZoneModelMiddle = damageOverTimeZoneModelMiddle; this.damageOverTimeZoneModelClose = damageOverTimeZoneModelClose; this.middleRange = middleRange; this.closeRange = closeRange; this.spacingMin = spacingMin; this.spacingMax = spacingMax; this.scaleMin = scaleMin; this.scaleMax = scaleMax; this.rotationMin = rotationMin; this.rotationMax = rotationMax; this.offsetMin = offsetMin; this.offsetMax = offsetMax; this.circleRadius = circleRadius; this.generateRadius = generateRadius; this.time = time; this.minScale = minScale; this.maxScale = maxScale; this.scaleTime = scaleTime; }
    }
    public partial class SpiritTowerModel : Model
    {
        public bool playLevelUpEffect;
        public EffectModel effectOnUpgrade;
        public SpiritTowerModel(string name, bool playLevelUpEffect, EffectModel effectOnUpgrade) { this.name = name; this.playLevelUpEffect = playLevelUpEffect; this.effectOnUpgrade = effectOnUpgrade; }
    }
    public partial class SpiritTowerMovementModel : Model
    {
        public float distance;
        public float tolerance;
        public float acceleration;
        public float speed;
        public float minSpeed;
        public float maxSpeed;
        public float rotation;
        public float accelerateInAngle;
        public float startDeceleratingIfAngleGreaterThan;
        public float searchDelay;
        public float delayUntilNoTargetRetreat;
        public float delayBetweenIdleMin;
        public float delayBetweenIdleMax;
        public int baseAttackAnimState;
        public int spinAttackAnimState;
        public float accelerationPerFrame;
        public float minSpeedPerFrame;
        public float maxSpeedPerFrame;
        public int searchDelayFrames;
        public int delayUntilNoTargetRetreatFrames;
        public int delayBetweenIdleMinFrames;
        public int delayBetweenIdleMaxFrames;
        public float SearchDelay { get; set; }
        public float DelayUntilNoTargetRetreat { get; set; }
        public float DelayBetweenIdleMin { get; set; }
        public float DelayBetweenIdleMax { get; set; }
        public SpiritTowerMovementModel(string name, float distance, float tolerance, float acceleration, float speed, float minSpeed, float maxSpeed, float rotation, float accelerateInAngle, float startDeceleratingIfAngleGreaterThan, float searchDelay, float delayUntilNoTargetRetreat, float delayBetweenIdleMin, float delayBetweenIdleMax, int baseAttackAnimState, int spinAttackAnimState) { this.name = name; this.distance = distance; this.tolerance = tolerance; this.acceleration = acceleration; this.speed = speed; this.minSpeed = minSpeed; this.maxSpeed = maxSpeed; this.rotation = rotation; this.accelerateInAngle = accelerateInAngle; this.startDeceleratingIfAngleGreaterThan = startDeceleratingIfAngleGreaterThan; this.searchDelay = searchDelay; this.delayUntilNoTargetRetreat = delayUntilNoTargetRetreat; this.delayBetweenIdleMin = delayBetweenIdleMin; this.delayBetweenIdleMax = delayBetweenIdleMax; this.baseAttackAnimState = baseAttackAnimState; this.spinAttackAnimState = spinAttackAnimState; }
    }
    public partial class SpiritTowerSupportModel : Model
    {
        public SpiritTowerSupportModel(string name) { this.name = name; }
    }
    public partial class TechAmbushBotSpawnerModel : Model
    {
        public TowerModel tower;
        public PrefabReference targetDisplay;
        public PrefabReference targetDisplayInvalid;
        public bool withinTowerRange;
        public float spawnCooldown;
        public int towerLimit;
        public TechAmbushBotSpawnerModel(string name, TowerModel tower, PrefabReference targetDisplay, PrefabReference targetDisplayInvalid, bool withinTowerRange, float spawnCooldown, int towerLimit) { this.name = name; this.tower = tower; this.targetDisplay = targetDisplay; this.targetDisplayInvalid = targetDisplayInvalid; this.withinTowerRange = withinTowerRange; this.spawnCooldown = spawnCooldown; this.towerLimit = towerLimit; }
    }
    public partial class TechBotTriggerToggleModel : Model
    {
        public TechBotTriggerToggleModel(string name) { this.name = name; }
    }
    public partial class ToggleFocusStanceModel : Model
    {
        public float rangeMultiplier;
        public float rateMultiplier;
        public float projectilelifespanMultiplier;
        public string mutatorId;
        public bool isUnique;
        public bool swapWeapon;
        public float cooldown;
        public string[] weaponSwapsIds;
        public ToggleFocusStanceModel(string name, float rangeMultiplier, float rateMultiplier, float projectilelifespanMultiplier, string mutatorId, bool isUnique, bool swapWeapon, float cooldown, string[] weaponSwapsIds) { this.name = name; this.rangeMultiplier = rangeMultiplier; this.rateMultiplier = rateMultiplier; this.projectilelifespanMultiplier = projectilelifespanMultiplier; this.mutatorId = mutatorId; this.isUnique = isUnique; this.swapWeapon = swapWeapon; this.cooldown = cooldown; this.weaponSwapsIds = weaponSwapsIds; }
    }
    public partial class TowerRadiusModel : Model
    {
        public TowerRadiusModel(string name) { this.name = name; }
    }
    public partial class TowerRangeDamageBuffModel : Model
    {
        public float baseRange;
        public float bonusTierRange;
        public float bonusAmount;
        public float damageCap;
        public TowerRangeDamageBuffModel(string name, float baseRange, float bonusTierRange, float bonusAmount, float damageCap) { this.name = name; this.baseRange = baseRange; this.bonusTierRange = bonusTierRange; this.bonusAmount = bonusAmount; this.damageCap = damageCap; }
    }
    public partial class TowerSellModel : Model
    {
        public float multiplier;
        public float additional;
        public int charges;
        public TowerSellModel(string name, float multiplier, float additional, int charges) { this.name = name; this.multiplier = multiplier; this.additional = additional; this.charges = charges; }
    }
    public partial class TowerUpgradeBlockerModel : Model
    {
        public int path1Max;
        public int path2Max;
        public int path3Max;
        public string blockId;
        public bool blockAllUpgrades;
        public int[] pathMaxes;
        public TowerUpgradeBlockerModel(string name, int path1Max, int path2Max, int path3Max, string blockId, bool blockAllUpgrades) { this.name = name; this.path1Max = path1Max; this.path2Max = path2Max; this.path3Max = path3Max; this.blockId = blockId; this.blockAllUpgrades = blockAllUpgrades; }
    }
    public partial class TranceTotemSpawnerModel : Model
    {
        public TowerModel tower;
        public PrefabReference targetDisplay;
        public PrefabReference targetDisplayInvalid;
        public bool withinTowerRange;
        public float spawnCooldown;
        public TranceTotemSpawnerModel(string name, TowerModel tower, PrefabReference targetDisplay, PrefabReference targetDisplayInvalid, bool withinTowerRange, float spawnCooldown) { this.name = name; this.tower = tower; this.targetDisplay = targetDisplay; this.targetDisplayInvalid = targetDisplayInvalid; this.withinTowerRange = withinTowerRange; this.spawnCooldown = spawnCooldown; }
    }
    public partial class TransformTowerXpModel : Model
    {
        public float multiplier;
        public TransformTowerXpModel(string name, float multiplier) { this.name = name; this.multiplier = multiplier; }
    }
    public partial class UseParentVisibilityModel : Model
    {
        public UseParentVisibilityModel.VisibilityMutator mutator;
        public UseParentVisibilityModel(string name) { this.name = name; }
        public partial class VisibilityMutator { }
    }
    public partial class VigilanteTowerBehaviorModel : Model
    {
        public float loseLifeAttackSpeedBuff;
        public float loseLifeRangeBuff;
        public int loseLifeBuffDurationFrames;
        public int loseLifeBuffCooldownFrames;
        public string buffLocsName;
        public PrefabReference buffDisplay;
        public string oneHealthHighestBloon;
        public float bloonLeakValueModifier;
        public float abilityCooldownScale;
        public DisplayModel buffDisplayModel;
        public VigilanteTowerBehaviorModel.VigilanteMutator mutator;
        public VigilanteTowerBehaviorModel(string name, float loseLifeAttackSpeedBuff, float loseLifeRangeBuff, int loseLifeBuffDurationFrames, int loseLifeBuffCooldownFrames, string buffLocsName, PrefabReference buffDisplay, string oneHealthHighestBloon, float bloonLeakValueModifier, float abilityCooldownScale) { this.name = name; this.loseLifeAttackSpeedBuff = loseLifeAttackSpeedBuff; this.loseLifeRangeBuff = loseLifeRangeBuff; this.loseLifeBuffDurationFrames = loseLifeBuffDurationFrames; this.loseLifeBuffCooldownFrames = loseLifeBuffCooldownFrames; this.buffLocsName = buffLocsName; this.buffDisplay = buffDisplay; this.oneHealthHighestBloon = oneHealthHighestBloon; this.bloonLeakValueModifier = bloonLeakValueModifier; this.abilityCooldownScale = abilityCooldownScale; }
        public partial class VigilanteMutator { }
    }
    public partial class VisibilitySupportModel : Model
    {
        public bool isUnique;
        public string mutatorId;
        public bool isGlobal;
        public TowerFilterModel[] filters;
        public string buffLocsName;
        public string buffIconName;
        public bool onlyAffectParagon;
        public bool appliesToOwningTower;
        public bool isCustomRadius;
        public float customRadius;
        public bool showBuffIcon;
        public int maxStackSize;
        public bool onlyShowBuffIfMutated;
        public VisibilitySupportModel(string name, bool isUnique, string mutatorId, bool isGlobal, TowerFilterModel[] filters, string buffLocsName, string buffIconName, bool onlyAffectParagon, bool appliesToOwningTower) { this.name = name; this.isUnique = isUnique; this.mutatorId = mutatorId; this.isGlobal = isGlobal; this.filters = filters; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; this.onlyAffectParagon = onlyAffectParagon; this.appliesToOwningTower = appliesToOwningTower; }
    }
    public partial class WindyZoneModel : Model
    {
        public float distanceMin;
        public float distanceMax;
        public float chance;
        public int oneInHowMany;
        public bool affectMoab;
        public string overlayType;
        public Il2CppReferenceArray<FilterModel> filters;
        public WindModel.AddBehaviorToBloonMutator windMutator;
        public SlowModel.SlowMutator slowMutator;
        public float distanceScaleForTags;
        public string distanceScaleForTagsTags;
        public float speedMultiplier;
        public float stunDurationMoab;
        public float stunDurationBfb;
        public float stunDurationZomg;
        public string[] distanceScaleForTagsTagsList;
        public int stunDurationMoabFrames;
        public int stunDurationBfbFrames;
        public int stunDurationZomgFrames;
        public WindyZoneModel(string name, float distanceMin, float distanceMax, float chance, int oneInHowMany, bool affectMoab, string overlayType, Il2CppReferenceArray<FilterModel> filters, WindModel.AddBehaviorToBloonMutator windMutator, SlowModel.SlowMutator slowMutator, float distanceScaleForTags, string distanceScaleForTagsTags, float speedMultiplier, float stunDurationMoab, float stunDurationBfb, float stunDurationZomg) { this.name = name; this.distanceMin = distanceMin; this.distanceMax = distanceMax; this.chance = chance; this.oneInHowMany = oneInHowMany; this.affectMoab = affectMoab; this.overlayType = overlayType; this.filters = filters; this.windMutator = windMutator; this.slowMutator = slowMutator; this.distanceScaleForTags = distanceScaleForTags; this.distanceScaleForTagsTags = distanceScaleForTagsTags; this.speedMultiplier = speedMultiplier; this.stunDurationMoab = stunDurationMoab; this.stunDurationBfb = stunDurationBfb; this.stunDurationZomg = stunDurationZomg; }
    }
    public partial class ZephyrSenseToggleModel : Model
    {
        public ZephyrSenseToggleModel(string name) { this.name = name; }
    }
}

namespace Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities
{
    public partial class AbilityBehaviorModel : Model { }
    public partial class AbilityModel : Model
    {
        public string displayName;
        public string description;
        public int animation;
        public float animationOffset;
        public SpriteReference icon;
        public float cooldown;
        public Il2CppReferenceArray<Model> behaviors;
        public bool activateOnPreLeak;
        public bool activateOnLeak;
        public string addedViaUpgrade;
        public float cooldownSpeedScale;
        public int livesCost;
        public int maxActivationsPerRound;
        public int maxActivationsPerGame;
        public bool resetCooldownOnTierUpgrade;
        public bool activateOnLivesLost;
        public bool enabled;
        public bool canActivateBetweenRounds;
        public bool sharedCooldown;
        public bool dontShowStacked;
        public bool animateOnMainAttackDisplay;
        public bool restrictAbilityAfterMaxRoundTimer;
        public int additionalCharges;
        public bool hideAbilityIfInCooldown;
        public bool startOffCooldown;
        public bool alwaysSetAnimationState;
        public int rechargeMonkeyMoneyCost;
        public bool isHidden;
        public bool activateOnRoundEnd;
        public string modelName;
        public int animationOffsetFrames;
        public int cooldownFrames;
        public float CooldownSpeedScale { get; set; }
        public float AnimationOffset { get; set; }
        public float Cooldown { get; set; }
        public AbilityModel(string name, string displayName, string description, int animation, float animationOffset, SpriteReference icon, float cooldown, Il2CppReferenceArray<Model> behaviors, bool activateOnPreLeak, bool activateOnLeak, string addedViaUpgrade, float cooldownSpeedScale, int livesCost, int maxActivationsPerRound, int maxActivationsPerGame, bool resetCooldownOnTierUpgrade, bool activateOnLivesLost, bool enabled, bool canActivateBetweenRounds, bool sharedCooldown, bool dontShowStacked, bool animateOnMainAttackDisplay, bool restrictAbilityAfterMaxRoundTimer, int additionalCharges, bool hideAbilityIfInCooldown, bool startOffCooldown, bool alwaysSetAnimationState, int rechargeMonkeyMoneyCost, bool isHidden, bool activateOnRoundEnd) { this.name = name; this.displayName = displayName; this.description = description; this.animation = animation; this.animationOffset = animationOffset; this.icon = icon; this.cooldown = cooldown; this.behaviors = behaviors; this.activateOnPreLeak = activateOnPreLeak; this.activateOnLeak = activateOnLeak; this.addedViaUpgrade = addedViaUpgrade; this.cooldownSpeedScale = cooldownSpeedScale; this.livesCost = livesCost; this.maxActivationsPerRound = maxActivationsPerRound; this.maxActivationsPerGame = maxActivationsPerGame; this.resetCooldownOnTierUpgrade = resetCooldownOnTierUpgrade; this.activateOnLivesLost = activateOnLivesLost; this.enabled = enabled; this.canActivateBetweenRounds = canActivateBetweenRounds; this.sharedCooldown = sharedCooldown; this.dontShowStacked = dontShowStacked; this.animateOnMainAttackDisplay = animateOnMainAttackDisplay; this.restrictAbilityAfterMaxRoundTimer = restrictAbilityAfterMaxRoundTimer; this.additionalCharges = additionalCharges; this.hideAbilityIfInCooldown = hideAbilityIfInCooldown; this.startOffCooldown = startOffCooldown; this.alwaysSetAnimationState = alwaysSetAnimationState; this.rechargeMonkeyMoneyCost = rechargeMonkeyMoneyCost; this.isHidden = isHidden; this.activateOnRoundEnd = activateOnRoundEnd; }
    }
    public partial class AddAbilityBehaviorsPerkModModel : Model
    {
        public string[] addOnlyIfScriptsExists;
        public string[] dontAddIfScriptsExists;
        public string[] replaceScriptNames;
        public string[] replaceScriptIds;
        public string[] towerTypes;
        public bool inverseTowerTypes;
        public TowerSet[] towerSets;
        public bool inverseSets;
        public int[] tiers;
        public bool tiersMustBeEqual;
        public bool inverseTiers;
        public bool ignoreSubTowers;
        public bool ignorePowerTowers;
        public string modelNameToAddTo;
        public Il2CppReferenceArray<AbilityBehaviorModel> behaviorModels;
        public TowerSet towerSet;
        public AddAbilityBehaviorsPerkModModel(string name, string[] addOnlyIfScriptsExists, string[] dontAddIfScriptsExists, string[] replaceScriptNames, string[] replaceScriptIds, string[] towerTypes, bool inverseTowerTypes, TowerSet[] towerSets, bool inverseSets, int[] tiers, bool tiersMustBeEqual, bool inverseTiers, bool ignoreSubTowers, bool ignorePowerTowers, string modelNameToAddTo) { this.name = name; this.addOnlyIfScriptsExists = addOnlyIfScriptsExists; this.dontAddIfScriptsExists = dontAddIfScriptsExists; this.replaceScriptNames = replaceScriptNames; this.replaceScriptIds = replaceScriptIds; this.towerTypes = towerTypes; this.inverseTowerTypes = inverseTowerTypes; this.towerSets = towerSets; this.inverseSets = inverseSets; this.tiers = tiers; this.tiersMustBeEqual = tiersMustBeEqual; this.inverseTiers = inverseTiers; this.ignoreSubTowers = ignoreSubTowers; this.ignorePowerTowers = ignorePowerTowers; this.modelNameToAddTo = modelNameToAddTo; }
    }
    public partial class AddAbilityToTowerModModel : Model
    {
        public AbilityModel abilityModel;
        public AddAbilityToTowerModModel(string name, AbilityModel abilityModel) { this.name = name; this.abilityModel = abilityModel; }
    }
}

namespace Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors
{
    public partial class AbilityCreateTowerModel : Model
    {
        public TowerModel towerModel;
        public bool isAirBasedTower;
        public bool trackCirclePosition;
        public bool hideMainTower;
        public float towerLifetime;
        public int towerLifetimeFrames;
        public AbilityCreateTowerModel(string name, TowerModel towerModel, bool isAirBasedTower, bool trackCirclePosition, bool hideMainTower, float towerLifetime) { this.name = name; this.towerModel = towerModel; this.isAirBasedTower = isAirBasedTower; this.trackCirclePosition = trackCirclePosition; this.hideMainTower = hideMainTower; this.towerLifetime = towerLifetime; }
    }
    public partial class AbilityDamageAllModel : Model
    {
        public int damage;
        public Il2CppStringArray tags;
        public bool inclusive;
        public AbilityDamageAllModel(string name, int damage, Il2CppStringArray tags, bool inclusive) { this.name = name; this.damage = damage; this.tags = tags; this.inclusive = inclusive; }
    }
    public partial class AbilityReduceCooldownOnLivesLostModel : Model
    {
        public float reductionSeconds;
        public float delaySeconds;
        public bool startDelayed;
        public AbilityReduceCooldownOnLivesLostModel(string name, float reductionSeconds, float delaySeconds, bool startDelayed) { this.name = name; this.reductionSeconds = reductionSeconds; this.delaySeconds = delaySeconds; this.startDelayed = startDelayed; }
    }
    public partial class AbilityShareCooldownWithAbilityModel : Model
    {
        public string abilityIds;
        public Il2CppStringArray abilityIdsArray;
        public AbilityShareCooldownWithAbilityModel(string name, string abilityIds) { this.name = name; this.abilityIds = abilityIds; }
    }
    public partial class AbilityTriggerEclipseModel : Model
    {
        public float fadeInDuration;
        public float darkDuration;
        public float darkAmount;
        public float fadeOutDuration;
        public Vector3 colour;
        public AbilityTriggerEclipseModel(string name, float fadeInDuration, float darkDuration, float darkAmount, float fadeOutDuration, Vector3 colour) { this.name = name; this.fadeInDuration = fadeInDuration; this.darkDuration = darkDuration; this.darkAmount = darkAmount; this.fadeOutDuration = fadeOutDuration; this.colour = colour; }
    }
    public partial class AcidPoolModel : Model
    {
        public float lifespan;
        public float lifespanIfMisses;
        public float radiusIfMisses;
        public float pierce;
        public int lifespanFrames;
        public int lifespanFramesIfMisses;
        public float Lifespan { get; set; }
        public float LifespanIfMisses { get; set; }
        public int collisionPass;
        public AcidPoolModel(string name, float lifespan, float lifespanIfMisses, float radiusIfMisses, float pierce) { this.name = name; this.lifespan = lifespan; this.lifespanIfMisses = lifespanIfMisses; this.radiusIfMisses = radiusIfMisses; this.pierce = pierce; }
    }
    public partial class AcidicMixtureCheckModel : Model
    {
        public int maxCount;
        public string mutationId;
        public AcidicMixtureCheckModel(string name, int maxCount, string mutationId) { this.name = name; this.maxCount = maxCount; this.mutationId = mutationId; }
    }
    public partial class AcidicMixtureModel : Model
    {
        public AcidicMixtureModel(string name) { this.name = name; }
    }
    public partial class ActivateAbilitiesOnAbilityModel : Model
    {
        public string abilityToFind;
        public ActivateAbilitiesOnAbilityModel(string name, string abilityToFind) { this.name = name; this.abilityToFind = abilityToFind; }
    }
    public partial class ActivateAbilitiesOnTriggerModel : Model
    {
        public string triggerId;
        public string[] abilityIds;
        public bool AllAbilities { get; set; }
        public ActivateAbilitiesOnTriggerModel(string triggerId, string[] abilityIds) { this.triggerId = triggerId; this.abilityIds = abilityIds; }
    }
    public partial class ActivateAbilityAfterIntervalModel : Model
    {
        public AbilityModel abilityModel;
        public float interval;
        public int intervalFrames;
        public ActivateAbilityAfterIntervalModel(string name, AbilityModel abilityModel, float interval) { this.name = name; this.abilityModel = abilityModel; this.interval = interval; }
    }
    public partial class ActivateAbilityOnRoundStartModel : Model
    {
        public AbilityModel abilityModel;
        public ActivateAbilityOnRoundStartModel(string name, AbilityModel abilityModel) { this.name = name; this.abilityModel = abilityModel; }
    }
    public partial class ActivateControlledZoneModel : Model
    {
        public string zoneId;
        public ActivateControlledZoneModel(string name, string zoneId) { this.name = name; this.zoneId = zoneId; }
    }
    public partial class ActivateDamageBypassSupportZoneModel : Model
    {
        public string mutatorId;
        public bool isUnique;
        public float range;
        public float maxNumTowersModified;
        public bool canEffectThisTower;
        public float lifespan;
        public string properties;
        public DisplayModel displayModel;
        public string buffLocsName;
        public string buffIconName;
        public TowerFilterModel[] filters;
        public bool useTowerRange;
        public float lifespanFrames;
        public bool showBuffIcon;
        public bool isGlobal;
        public ActivateDamageBypassSupportZoneModel(string name, string mutatorId, bool isUnique, float range, float maxNumTowersModified, bool canEffectThisTower, float lifespan, string properties, DisplayModel displayModel, string buffLocsName, string buffIconName, TowerFilterModel[] filters, bool useTowerRange) { this.name = name; this.mutatorId = mutatorId; this.isUnique = isUnique; this.range = range; this.maxNumTowersModified = maxNumTowersModified; this.canEffectThisTower = canEffectThisTower; this.lifespan = lifespan; this.properties = properties; this.displayModel = displayModel; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; this.filters = filters; this.useTowerRange = useTowerRange; }
    }
    public partial class ActivateRicochetSupportZoneModel : Model
    {
        public string mutatorId;
        public bool isUnique;
        public float range;
        public float maxNumTowersModified;
        public bool canEffectThisTower;
        public float lifespan;
        public float distance;
        public float minDistance;
        public int maxBounces;
        public string targetType;
        public float delay;
        public bool expireIfNoTargetFound;
        public DisplayModel displayModel;
        public string buffLocsName;
        public string buffIconName;
        public TowerFilterModel[] filters;
        public bool useTowerRange;
        public float lifespanFrames;
        public bool showBuffIcon;
        public bool isGlobal;
        public ActivateRicochetSupportZoneModel(string name, string mutatorId, bool isUnique, float range, float maxNumTowersModified, bool canEffectThisTower, float lifespan, float distance, float minDistance, int maxBounces, string targetType, float delay, bool expireIfNoTargetFound, DisplayModel displayModel, string buffLocsName, string buffIconName, TowerFilterModel[] filters, bool useTowerRange) { this.name = name; this.mutatorId = mutatorId; this.isUnique = isUnique; this.range = range; this.maxNumTowersModified = maxNumTowersModified; this.canEffectThisTower = canEffectThisTower; this.lifespan = lifespan; this.distance = distance; this.minDistance = minDistance; this.maxBounces = maxBounces; this.targetType = targetType; this.delay = delay; this.expireIfNoTargetFound = expireIfNoTargetFound; this.displayModel = displayModel; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; this.filters = filters; this.useTowerRange = useTowerRange; }
    }
    public partial class ActivateSlowZoneOnAbilityModel : Model
    {
        public float lifetime;
        public float zoneRadius;
        public string mutationId;
        public bool isUnique;
        public FilterModel[] filters;
        public float speedScale;
        public float speedChange;
        public bool bindRadiusToTowerRange;
        public float radiusOffset;
        public string bloonTag;
        public bool inclusive;
        public string[] bloonTags;
        public SlowBloonsZoneModel.Mutator slowMutator;
        public ActivateSlowZoneOnAbilityModel(string name, float lifetime, float zoneRadius, string mutationId, bool isUnique, FilterModel[] filters, float speedScale, float speedChange, bool bindRadiusToTowerRange, float radiusOffset, string bloonTag, bool inclusive) { this.name = name; this.lifetime = lifetime; this.zoneRadius = zoneRadius; this.mutationId = mutationId; this.isUnique = isUnique; this.filters = filters; this.speedScale = speedScale; this.speedChange = speedChange; this.bindRadiusToTowerRange = bindRadiusToTowerRange; this.radiusOffset = radiusOffset; this.bloonTag = bloonTag; this.inclusive = inclusive; }
    }
    public partial class ActivateSpreadSupportZoneModel : Model
    {
        public string mutatorId;
        public bool isUnique;
        public float spreadModifier;
        public float range;
        public float maxNumTowersModified;
        public bool canEffectThisTower;
        public float lifespan;
        public DisplayModel displayModel;
        public string buffLocsName;
        public string buffIconName;
        public TowerFilterModel[] filters;
        public bool useTowerRange;
        public float lifespanFrames;
        public bool showBuffIcon;
        public bool isGlobal;
        public ActivateSpreadSupportZoneModel(string name, string mutatorId, bool isUnique, float spreadModifier, float range, float maxNumTowersModified, bool canEffectThisTower, float lifespan, DisplayModel displayModel, string buffLocsName, string buffIconName, TowerFilterModel[] filters, bool useTowerRange) { this.name = name; this.mutatorId = mutatorId; this.isUnique = isUnique; this.spreadModifier = spreadModifier; this.range = range; this.maxNumTowersModified = maxNumTowersModified; this.canEffectThisTower = canEffectThisTower; this.lifespan = lifespan; this.displayModel = displayModel; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; this.filters = filters; this.useTowerRange = useTowerRange; }
    }
    public partial class ActivateTechBotModel : Model
    {
        public ActivateTechBotModel(string name) { this.name = name; }
    }
    public partial class ActivateTempTargetPrioSupportZoneModel : Model
    {
        public string mutatorId;
        public bool isUnique;
        public float range;
        public float maxNumTowersModified;
        public bool canEffectThisTower;
        public float lifespan;
        public DisplayModel displayModel;
        public string buffLocsName;
        public string buffIconName;
        public TowerFilterModel[] filters;
        public bool useTowerRange;
        public TargetSupplierModel targetSupplierModel;
        public float accuracyImprovementPercent;
        public float rateModifier;
        public float lifespanFrames;
        public bool showBuffIcon;
        public bool isGlobal;
        public ActivateTempTargetPrioSupportZoneModel(string name, string mutatorId, bool isUnique, float range, float maxNumTowersModified, bool canEffectThisTower, float lifespan, DisplayModel displayModel, string buffLocsName, string buffIconName, TowerFilterModel[] filters, bool useTowerRange, TargetSupplierModel targetSupplierModel, float accuracyImprovementPercent) { this.name = name; this.mutatorId = mutatorId; this.isUnique = isUnique; this.range = range; this.maxNumTowersModified = maxNumTowersModified; this.canEffectThisTower = canEffectThisTower; this.lifespan = lifespan; this.displayModel = displayModel; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; this.filters = filters; this.useTowerRange = useTowerRange; this.targetSupplierModel = targetSupplierModel; this.accuracyImprovementPercent = accuracyImprovementPercent; }
    }
    public partial class ActivateTowerDamageSupportZoneModel : Model
    {
        public string mutatorId;
        public bool isUnique;
        public float damageIncrease;
        public float range;
        public float maxNumTowersModified;
        public bool canEffectThisTower;
        public float lifespan;
        public DisplayModel displayModel;
        public string buffLocsName;
        public string buffIconName;
        public BloonProperties immuneBloonProperties;
        public bool replaceImmuneBloonProperties;
        public bool useTowerRange;
        public TowerFilterModel[] filters;
        public float lifespanFrames;
        public bool showBuffIcon;
        public bool isGlobal;
        public ActivateTowerDamageSupportZoneModel(string name, string mutatorId, bool isUnique, float damageIncrease, float range, float maxNumTowersModified, bool canEffectThisTower, float lifespan, DisplayModel displayModel, string buffLocsName, string buffIconName, BloonProperties immuneBloonProperties, bool replaceImmuneBloonProperties, bool useTowerRange, TowerFilterModel[] filters) { this.name = name; this.mutatorId = mutatorId; this.isUnique = isUnique; this.damageIncrease = damageIncrease; this.range = range; this.maxNumTowersModified = maxNumTowersModified; this.canEffectThisTower = canEffectThisTower; this.lifespan = lifespan; this.displayModel = displayModel; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; this.immuneBloonProperties = immuneBloonProperties; this.replaceImmuneBloonProperties = replaceImmuneBloonProperties; this.useTowerRange = useTowerRange; this.filters = filters; }
    }
    public partial class ActivateVisibilitySupportZoneModel : Model
    {
        public string mutatorId;
        public bool isUnique;
        public float range;
        public float maxNumTowersModified;
        public bool canEffectThisTower;
        public float lifespan;
        public DisplayModel displayModel;
        public string buffLocsName;
        public string buffIconName;
        public TowerFilterModel[] filters;
        public bool useTowerRange;
        public float lifespanFrames;
        public bool showBuffIcon;
        public bool isGlobal;
        public ActivateVisibilitySupportZoneModel(string name, string mutatorId, bool isUnique, float range, float maxNumTowersModified, bool canEffectThisTower, float lifespan, DisplayModel displayModel, string buffLocsName, string buffIconName, TowerFilterModel[] filters, bool useTowerRange) { this.name = name; this.mutatorId = mutatorId; this.isUnique = isUnique; this.range = range; this.maxNumTowersModified = maxNumTowersModified; this.canEffectThisTower = canEffectThisTower; this.lifespan = lifespan; this.displayModel = displayModel; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; this.filters = filters; this.useTowerRange = useTowerRange; }
    }
    public partial class AdoraSunGodTransformationModel : Model
    {
        public AssetPathModel newDisplayPath;
        public int damageBonus;
        public int pierceBonus;
        public int ballOfLightDamageBonus;
        public int ballOfLightPierceBonus;
        public int upgradeAnimation;
        public float weaponDelay;
        public EffectModel effectModel;
        public SpriteReference portraitRef;
        public AssetPathModel newDisplayDarkPath;
        public AssetPathModel projectileDisplayDarkPath;
        public AssetPathModel bolDisplayDarkPath;
        public AssetPathModel bolProjectileDisplayDarkPath;
        public AssetPathModel laolProjectileDisplayDarkPath;
        public EffectModel effectDarkModel;
        public SpriteReference portraitDarkRef;
        public AssetPathModel beamHitDisplayDarkPath;
        public int upgradeAnimationDarkPath;
        public LongArmOfLightModel longArmOfLightBehaviorModel;
        public TowerModel ballOfLightModel;
        public AdoraTransformSoundModel adoraTransformSoundModel;
        public int weaponDelayFrames;
        public AdoraSunGodTransformationModel.Mutator _regularMutator;
        public AdoraSunGodTransformationModel.DarkMutator _darkMutator;
        public AdoraSunGodTransformationModel(string name, AssetPathModel newDisplayPath, int damageBonus, int pierceBonus, int ballOfLightDamageBonus, int ballOfLightPierceBonus, int upgradeAnimation, float weaponDelay, EffectModel effectModel, SpriteReference portraitRef, AssetPathModel newDisplayDarkPath, AssetPathModel projectileDisplayDarkPath, AssetPathModel bolDisplayDarkPath, AssetPathModel bolProjectileDisplayDarkPath, AssetPathModel laolProjectileDisplayDarkPath, EffectModel effectDarkModel, SpriteReference portraitDarkRef, AssetPathModel beamHitDisplayDarkPath, int upgradeAnimationDarkPath, LongArmOfLightModel longArmOfLightBehaviorModel, TowerModel ballOfLightModel, AdoraTransformSoundModel adoraTransformSoundModel) { this.name = name; this.newDisplayPath = newDisplayPath; this.damageBonus = damageBonus; this.pierceBonus = pierceBonus; this.ballOfLightDamageBonus = ballOfLightDamageBonus; this.ballOfLightPierceBonus = ballOfLightPierceBonus; this.upgradeAnimation = upgradeAnimation; this.weaponDelay = weaponDelay; this.effectModel = effectModel; this.portraitRef = portraitRef; this.newDisplayDarkPath = newDisplayDarkPath; this.projectileDisplayDarkPath = projectileDisplayDarkPath; this.bolDisplayDarkPath = bolDisplayDarkPath; this.bolProjectileDisplayDarkPath = bolProjectileDisplayDarkPath; this.laolProjectileDisplayDarkPath = laolProjectileDisplayDarkPath; this.effectDarkModel = effectDarkModel; this.portraitDarkRef = portraitDarkRef; this.beamHitDisplayDarkPath = beamHitDisplayDarkPath; this.upgradeAnimationDarkPath = upgradeAnimationDarkPath; this.longArmOfLightBehaviorModel = longArmOfLightBehaviorModel; this.ballOfLightModel = ballOfLightModel; this.adoraTransformSoundModel = adoraTransformSoundModel; }
        public partial class DarkMutator { }
        public partial class Mutator { }
    }
    public partial class ArcaneMetamorphosisModel : Model
    {
        public int manaPerSecond;
        public AssetPathModel[] displayDegreePaths;
        public EffectModel effectTowerModel;
        public EffectModel effectSubtowerModel;
        public EffectModel effectEndTowerModel;
        public EffectModel effectEndSubtowerModel;
        public int endAnimationState;
        public ArcaneMetamorphosisModel(string name, int manaPerSecond, AssetPathModel[] displayDegreePaths, EffectModel effectTowerModel, EffectModel effectSubtowerModel, EffectModel effectEndTowerModel, EffectModel effectEndSubtowerModel, int endAnimationState) { this.name = name; this.manaPerSecond = manaPerSecond; this.displayDegreePaths = displayDegreePaths; this.effectTowerModel = effectTowerModel; this.effectSubtowerModel = effectSubtowerModel; this.effectEndTowerModel = effectEndTowerModel; this.effectEndSubtowerModel = effectEndSubtowerModel; this.endAnimationState = endAnimationState; }
    }
    public partial class ArtilleryCommandModel : Model
    {
        public bool givesBuff;
        public int buffFrames;
        public EffectModel otherTowerEffectModel;
        public ArtilleryCommandModel(string name, bool givesBuff, int buffFrames, EffectModel otherTowerEffectModel) { this.name = name; this.givesBuff = givesBuff; this.buffFrames = buffFrames; this.otherTowerEffectModel = otherTowerEffectModel; }
    }
    public partial class BiohackModel : Model
    {
        public float lifespan;
        public float damageIncrease;
        public int affectedCount;
        public TowerBehaviorModel[] behaviors;
        public string[] filterTowers;
        public EffectModel effectModel;
        public string buffLocsName;
        public string buffIconName;
        public int lifespanFrames;
        public BiohackModel.BiohackDamageMutator damageMutator;
        public BiohackModel.Mutator behaviorMutator;
        public bool showBuffIcon;
        public bool isGlobal;
        public BiohackModel(string name, float lifespan, float damageIncrease, int affectedCount, TowerBehaviorModel[] behaviors, string[] filterTowers, EffectModel effectModel, string buffLocsName, string buffIconName) { this.name = name; this.lifespan = lifespan; this.damageIncrease = damageIncrease; this.affectedCount = affectedCount; this.behaviors = behaviors; this.filterTowers = filterTowers; this.effectModel = effectModel; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; }
        public partial class BiohackDamageMutator { }
        public partial class Mutator { }
    }
    public partial class BlockAbilityDuringAbilityModel : Model
    {
        public string[] abilityNames;
        public BlockAbilityDuringAbilityModel(string name, string[] abilityNames) { this.name = name; this.abilityNames = abilityNames; }
    }
    public partial class BloodSacrificeModel : Model
    {
        public float xpMultiplier;
        public PrefabReference selectionObjectPath;
        public EffectModel effectAtSacrificeModel;
        public AudioClipReference activateSound;
        public AudioClipReference confirmSound;
        public float rateBonusMultiplier;
        public float rangeBonusMultiplier;
        public float buffDuration;
        public PrefabReference buffDisplayPath;
        public string buffLocsName;
        public string buffIconName;
        public float bonusMultiplierPerSacrifice;
        public float bonusSacrificeAmount;
        public int maxBonusCount;
        public int buffDurationFrames;
        public DisplayModel buffDisplayModel;
        public global::Il2CppSystem.Collections.Generic.Dictionary<int, BloodSacrificeModel.BloodSacrificeMutator> mutators;
        public BloodSacrificeModel(string name, float xpMultiplier, PrefabReference selectionObjectPath, EffectModel effectAtSacrificeModel, AudioClipReference activateSound, AudioClipReference confirmSound, float rateBonusMultiplier, float rangeBonusMultiplier, float buffDuration, PrefabReference buffDisplayPath, string buffLocsName, string buffIconName, float bonusMultiplierPerSacrifice, float bonusSacrificeAmount, int maxBonusCount) { this.name = name; this.xpMultiplier = xpMultiplier; this.selectionObjectPath = selectionObjectPath; this.effectAtSacrificeModel = effectAtSacrificeModel; this.activateSound = activateSound; this.confirmSound = confirmSound; this.rateBonusMultiplier = rateBonusMultiplier; this.rangeBonusMultiplier = rangeBonusMultiplier; this.buffDuration = buffDuration; this.buffDisplayPath = buffDisplayPath; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; this.bonusMultiplierPerSacrifice = bonusMultiplierPerSacrifice; this.bonusSacrificeAmount = bonusSacrificeAmount; this.maxBonusCount = maxBonusCount; }
        public partial class BloodSacrificeMutator { }
    }
    public partial class BloonscrapperAbilityBehaviorModel : Model
    {
        public float percentThreshold;
        public float percentCooldownPerThreshold;
        public BloonscrapperAbilityBehaviorModel(string name, float percentThreshold, float percentCooldownPerThreshold) { this.name = name; this.percentThreshold = percentThreshold; this.percentCooldownPerThreshold = percentCooldownPerThreshold; }
    }
    public partial class BonusLivesOnAbilityModel : Model
    {
        public float amount;
        public BonusLivesOnAbilityModel(string name, float amount) { this.name = name; this.amount = amount; }
    }
    public partial class BrickellFreezeMinesAbilityBuffModel : Model
    {
        public float multiplier;
        public float projectileSpeedMultiplier;
        public float lifespan;
        public string buffLocsName;
        public string buffIconName;
        public int lifespanFrames;
        public BrickellFreezeMinesAbilityBuffModel.BrickellFreezeMinesMutator mutator;
        public bool showBuffIcon;
        public bool isGlobal;
        public BrickellFreezeMinesAbilityBuffModel(string name, float multiplier, float projectileSpeedMultiplier, float lifespan, string buffLocsName, string buffIconName) { this.name = name; this.multiplier = multiplier; this.projectileSpeedMultiplier = projectileSpeedMultiplier; this.lifespan = lifespan; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; }
        public partial class BrickellFreezeMinesMutator { }
    }
    public partial class BuffBlowbackZoneModel : Model
    {
        public float range;
        public float multiplier;
        public string mutationId;
        public string buffLocsName;
        public string buffIconName;
        public int maxStackSize;
        public bool isGlobalRange;
        public BuffBlowbackZoneModel(string name, float range, float multiplier, string mutationId, string buffLocsName, string buffIconName) { this.name = name; this.range = range; this.multiplier = multiplier; this.mutationId = mutationId; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; }
    }
    public partial class CallToArmsModel : Model
    {
        public float lifespan;
        public float multiplier;
        public bool useRadius;
        public string buffLocsName;
        public string buffIconName;
        public CallToArmsModel.CallToArmsMutator _mutator;
        public int lifespanFrames;
        public float Lifespan { get; set; }
        public CallToArmsModel(string name, float lifespan, float multiplier, bool useRadius, string buffLocsName, string buffIconName, CallToArmsModel.CallToArmsMutator _mutator) { this.name = name; this.lifespan = lifespan; this.multiplier = multiplier; this.useRadius = useRadius; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; this._mutator = _mutator; }
        public partial class CallToArmsMutator { }
    }
    public partial class CarpetBombAbilityModel : Model
    {
        public PrefabReference targetDisplay;
        public PrefabReference bombersPrefab;
        public PrefabReference lineDisplayGreenIndicator;
        public PrefabReference lineDisplayRedIndicator;
        public ProjectileModel projectileModel;
        public float lineDelay;
        public float dotSpacing;
        public float dotOffset;
        public float pointSwitchDistance;
        public float minPathDistance;
        public float numProjectiles;
        public float bomberDropDelay;
        public Vector3[] bomberEjectLocations;
        public SingleEmissionModel singleEmissionModel;
        public float pointSwitchDistanceSquared;
        public float minPathDistanceSquared;
        public int lineDelayFrames;
        public CarpetBombAbilityModel(string name, PrefabReference targetDisplay, PrefabReference bombersPrefab, PrefabReference lineDisplayGreenIndicator, PrefabReference lineDisplayRedIndicator, ProjectileModel projectileModel, float lineDelay, float dotSpacing, float dotOffset, float pointSwitchDistance, float minPathDistance, float numProjectiles, float bomberDropDelay, Vector3[] bomberEjectLocations) { this.name = name; this.targetDisplay = targetDisplay; this.bombersPrefab = bombersPrefab; this.lineDisplayGreenIndicator = lineDisplayGreenIndicator; this.lineDisplayRedIndicator = lineDisplayRedIndicator; this.projectileModel = projectileModel; this.lineDelay = lineDelay; this.dotSpacing = dotSpacing; this.dotOffset = dotOffset; this.pointSwitchDistance = pointSwitchDistance; this.minPathDistance = minPathDistance; this.numProjectiles = numProjectiles; this.bomberDropDelay = bomberDropDelay; this.bomberEjectLocations = bomberEjectLocations; }
    }
    public partial class CashBoostModel : Model
    {
        public int lifespanFrames;
        public float multiplier;
        public float range;
        public string filterTower;
        public CashBoostModel(string name, int lifespanFrames, float multiplier, float range, string filterTower) { this.name = name; this.lifespanFrames = lifespanFrames; this.multiplier = multiplier; this.range = range; this.filterTower = filterTower; }
    }
    public partial class CashPerTowerInRangeModel : Model
    {
        public string[] towerIds;
        public float baseCash;
        public float[] extraCashPerTier;
        public float rangeIncrease;
        public float maxCashGeneration;
        public float badPopMultiplier;
        public float bossSkullMultiplier;
        public PrefabReference textAssetId;
        public float textLifespan;
        public CashPerTowerInRangeModel(string name, string[] towerIds, float baseCash, float[] extraCashPerTier, float rangeIncrease, float maxCashGeneration, float badPopMultiplier, float bossSkullMultiplier, PrefabReference textAssetId, float textLifespan) { this.name = name; this.towerIds = towerIds; this.baseCash = baseCash; this.extraCashPerTier = extraCashPerTier; this.rangeIncrease = rangeIncrease; this.maxCashGeneration = maxCashGeneration; this.badPopMultiplier = badPopMultiplier; this.bossSkullMultiplier = bossSkullMultiplier; this.textAssetId = textAssetId; this.textLifespan = textLifespan; }
    }
    public partial class ChangeDamageTypeModel : Model
    {
        public int lifespanFrames;
        public bool cantBeAbsorbed;
        public BloonProperties immuneBloonProperties;
        public ChangeDamageTypeModel(string name, int lifespanFrames, bool cantBeAbsorbed, BloonProperties immuneBloonProperties) { this.name = name; this.lifespanFrames = lifespanFrames; this.cantBeAbsorbed = cantBeAbsorbed; this.immuneBloonProperties = immuneBloonProperties; }
    }
    public partial class ChangeProjectileDisplayModel : Model
    {
        public float lifespan;
        public AssetPathModel displayPath;
        public ProjectileModel projectileModel;
        public string mutatorId;
        public int lifespanFrames;
        public ChangeProjectileDisplayModel.ChangeProjectileDisplayMutator mutator;
        public ChangeProjectileDisplayModel(string name, float lifespan, AssetPathModel displayPath, ProjectileModel projectileModel, string mutatorId) { this.name = name; this.lifespan = lifespan; this.displayPath = displayPath; this.projectileModel = projectileModel; this.mutatorId = mutatorId; }
        public partial class ChangeProjectileDisplayMutator { }
    }
    public partial class CreateEffectOnAbilityEndModel : Model
    {
        public EffectModel effectModel;
        public float lifespan;
        public int lifespanFrames;
        public float Lifespan { get; set; }
        public CreateEffectOnAbilityEndModel(string name, EffectModel effectModel, float lifespan) { this.name = name; this.effectModel = effectModel; this.lifespan = lifespan; }
    }
    public partial class CreateEffectOnAbilityModel : Model
    {
        public EffectModel effectModel;
        public bool randomRotation;
        public bool centerEffect;
        public bool destroyOnEnd;
        public bool useAttackTransform;
        public bool canSave;
        public CreateEffectOnAbilityModel(string name, EffectModel effectModel, bool randomRotation, bool centerEffect, bool destroyOnEnd, bool useAttackTransform, bool canSave) { this.name = name; this.effectModel = effectModel; this.randomRotation = randomRotation; this.centerEffect = centerEffect; this.destroyOnEnd = destroyOnEnd; this.useAttackTransform = useAttackTransform; this.canSave = canSave; }
    }
    public partial class CreateProjectileOnAbilityActivateModel : Model
    {
        public ProjectileModel projectile;
        public EmissionModel emission;
        public float chance;
        public bool followTower;
        public CreateProjectileOnAbilityActivateModel(string name, ProjectileModel projectile, EmissionModel emission, float chance, bool followTower) { this.name = name; this.projectile = projectile; this.emission = emission; this.chance = chance; this.followTower = followTower; }
    }
    public partial class DarkshiftModel : Model
    {
        public bool restrictToTowerRadius;
        public float placementZoneAssetRadius;
        public string helperMessageLocsKey;
        public float yOffset;
        public float towerSpawnDelay;
        public bool delaySpawnUntilEffectIsFinished;
        public float maxSpawnDelay;
        public bool resetRotation;
        public AssetPathModel placementZoneAsset;
        public SoundModel darkshiftSound;
        public EffectModel disappearEffectModel;
        public EffectModel reappearEffectModel;
        public ProjectileModel createProjectileOnFinish;
        public EmissionModel projectileEmission;
        public int towerSpawnDelayFrames;
        public DarkshiftModel(string name, bool restrictToTowerRadius, float placementZoneAssetRadius, string helperMessageLocsKey, float yOffset, float towerSpawnDelay, bool delaySpawnUntilEffectIsFinished, float maxSpawnDelay, bool resetRotation, AssetPathModel placementZoneAsset, SoundModel darkshiftSound, EffectModel disappearEffectModel, EffectModel reappearEffectModel, ProjectileModel createProjectileOnFinish, EmissionModel projectileEmission) { this.name = name; this.restrictToTowerRadius = restrictToTowerRadius; this.placementZoneAssetRadius = placementZoneAssetRadius; this.helperMessageLocsKey = helperMessageLocsKey; this.yOffset = yOffset; this.towerSpawnDelay = towerSpawnDelay; this.delaySpawnUntilEffectIsFinished = delaySpawnUntilEffectIsFinished; this.maxSpawnDelay = maxSpawnDelay; this.resetRotation = resetRotation; this.placementZoneAsset = placementZoneAsset; this.darkshiftSound = darkshiftSound; this.disappearEffectModel = disappearEffectModel; this.reappearEffectModel = reappearEffectModel; this.createProjectileOnFinish = createProjectileOnFinish; this.projectileEmission = projectileEmission; }
    }
    public partial class DeActivateControlledZoneModel : Model
    {
        public string zoneId;
        public DeActivateControlledZoneModel(string name, string zoneId) { this.name = name; this.zoneId = zoneId; }
    }
    public partial class DeployModel : Model
    {
        public SoundModel activateSound;
        public SoundModel dropOffSound;
        public string helperMessage;
        public DeployModel(string name, SoundModel activateSound, SoundModel dropOffSound, string helperMessage) { this.name = name; this.activateSound = activateSound; this.dropOffSound = dropOffSound; this.helperMessage = helperMessage; }
    }
    public partial class DetectCamoOnAbilityModel : Model
    {
        public float lifespan;
        public string mutatorId;
        public int lifespanFrames;
        public float Lifespan { get; set; }
        public DetectCamoOnAbilityModel(string name, float lifespan, string mutatorId) { this.name = name; this.lifespan = lifespan; this.mutatorId = mutatorId; }
    }
    public partial class EruptionModel : Model
    {
        public float projectileLifespanMult;
        public PrefabReference display;
        public AssetPathModel projectileToSwapDisplay;
        public AssetPathModel projectileDisplay;
        public AssetPathModel subProjectileToSwapDisplay;
        public AssetPathModel subProjectileDisplay;
        public EruptionModel(string name, float projectileLifespanMult, PrefabReference display, AssetPathModel projectileToSwapDisplay, AssetPathModel projectileDisplay, AssetPathModel subProjectileToSwapDisplay, AssetPathModel subProjectileDisplay) { this.name = name; this.projectileLifespanMult = projectileLifespanMult; this.display = display; this.projectileToSwapDisplay = projectileToSwapDisplay; this.projectileDisplay = projectileDisplay; this.subProjectileToSwapDisplay = subProjectileToSwapDisplay; this.subProjectileDisplay = subProjectileDisplay; }
    }
    public partial class ExpireTowerAfterAbilityModel : Model
    {
        public int timeFrames;
        public int rounds;
        public bool useRoundTime;
        public EffectModel effectModel;
        public SoundModel sound;
        public ExpireTowerAfterAbilityModel(string name, int timeFrames, int rounds, bool useRoundTime, EffectModel effectModel, SoundModel sound) { this.name = name; this.timeFrames = timeFrames; this.rounds = rounds; this.useRoundTime = useRoundTime; this.effectModel = effectModel; this.sound = sound; }
    }
    public partial class FlightBoostAbilityModel : Model
    {
        public float lifespan;
        public float moveSpeedMultiplier;
        public EffectModel effectDuringWorkshopModel;
        public EffectModel effectDuringHeroModel;
        public int animationStateOnEnd;
        public int lifespanFrames;
        public FlightBoostAbilityModel.AirUnitMutator _mutator;
        public FlightBoostAbilityModel(string name, float lifespan, float moveSpeedMultiplier, EffectModel effectDuringWorkshopModel, EffectModel effectDuringHeroModel, int animationStateOnEnd) { this.name = name; this.lifespan = lifespan; this.moveSpeedMultiplier = moveSpeedMultiplier; this.effectDuringWorkshopModel = effectDuringWorkshopModel; this.effectDuringHeroModel = effectDuringHeroModel; this.animationStateOnEnd = animationStateOnEnd; }
        public partial class AirUnitMutator { }
    }
    public partial class FrozenBurialModel : Model
    {
        public int icewallSpacing;
        public int icewallDelay;
        public int timePerIcewall;
        public ProjectileModel icewallProjectile;
        public EmissionModel emission;
        public FrozenBurialModel(string name, int icewallSpacing, int icewallDelay, int timePerIcewall, ProjectileModel icewallProjectile, EmissionModel emission) { this.name = name; this.icewallSpacing = icewallSpacing; this.icewallDelay = icewallDelay; this.timePerIcewall = timePerIcewall; this.icewallProjectile = icewallProjectile; this.emission = emission; }
    }
    public partial class FrozenCascadeModel : Model
    {
        public string towerId;
        public int maxExplosions;
        public float timeScale;
        public EmissionModel emission;
        public ProjectileModel projectile;
        public FrozenCascadeModel(string name, string towerId, int maxExplosions, float timeScale, EmissionModel emission, ProjectileModel projectile) { this.name = name; this.towerId = towerId; this.maxExplosions = maxExplosions; this.timeScale = timeScale; this.emission = emission; this.projectile = projectile; }
    }
    public partial class HideAbilityModel : Model
    {
        public bool hideAbility;
        public HideAbilityModel(string name, bool hideAbility) { this.name = name; this.hideAbility = hideAbility; }
    }
    public partial class ImfLoanModel : Model
    {
        public float amount;
        public float incomeRecoveryRate;
        public PrefabReference assetId;
        public float lifespan;
        public ImfLoanCollectionModel imfLoanCollection;
        public ImfLoanModel(string name, float amount, float incomeRecoveryRate, PrefabReference assetId, float lifespan) { this.name = name; this.amount = amount; this.incomeRecoveryRate = incomeRecoveryRate; this.assetId = assetId; this.lifespan = lifespan; }
    }
    public partial class ImmunityModel : Model
    {
        public float lifespan;
        public string[] excludeTags;
        public EffectModel effectModel;
        public int lifespanFrames;
        public ImmunityModel(string name, float lifespan, string[] excludeTags, EffectModel effectModel) { this.name = name; this.lifespan = lifespan; this.excludeTags = excludeTags; this.effectModel = effectModel; }
    }
    public partial class IncreaseRangeModel : Model
    {
        public int lifespanFrames;
        public float multiplier;
        public float addative;
        public bool endOnDefeatScreen;
        public IncreaseRangeModel.RangeMutator mutator;
        public IncreaseRangeModel(string name, int lifespanFrames, float multiplier, float addative, bool endOnDefeatScreen) { this.name = name; this.lifespanFrames = lifespanFrames; this.multiplier = multiplier; this.addative = addative; this.endOnDefeatScreen = endOnDefeatScreen; }
        public partial class RangeMutator { }
    }
    public partial class LeakDamageMultiplierModel : Model
    {
        public float multiplier;
        public string mutationID;
        public float duration;
        public FilterModel filterModel;
        public int durationFrames;
        public LeakDamageMultiplierModel.LeakDamageMutator mutator;
        public LeakDamageMultiplierModel(string name, float multiplier, string mutationID, float duration, FilterModel filterModel) { this.name = name; this.multiplier = multiplier; this.mutationID = mutationID; this.duration = duration; this.filterModel = filterModel; }
        public partial class LeakDamageMutator { }
    }
    public partial class LeapingSwordModel : Model
    {
        public float timeUntilFinish;
        public float landDelay;
        public ProjectileModel impactProjectileModel;
        public ProjectileModel dotProjectileModel;
        public EffectModel effectAtTarget;
        public EffectModel impactEffectModel;
        public EffectModel finishingEffectModel;
        public float finishingEffectDelay;
        public SoundModel landingSound;
        public int timeUntilFinishFrames;
        public int landDelayFrames;
        public SingleEmissionModel singleEmissionModel;
        public int finishingEffectDelayFrames;
        public LeapingSwordModel(string name, float timeUntilFinish, float landDelay, ProjectileModel impactProjectileModel, ProjectileModel dotProjectileModel, EffectModel effectAtTarget, EffectModel impactEffectModel, EffectModel finishingEffectModel, float finishingEffectDelay, SoundModel landingSound) { this.name = name; this.timeUntilFinish = timeUntilFinish; this.landDelay = landDelay; this.impactProjectileModel = impactProjectileModel; this.dotProjectileModel = dotProjectileModel; this.effectAtTarget = effectAtTarget; this.impactEffectModel = impactEffectModel; this.finishingEffectModel = finishingEffectModel; this.finishingEffectDelay = finishingEffectDelay; this.landingSound = landingSound; }
    }
    public partial class LongArmOfLightModel : Model { }
    public partial class MoabBarrageModel : Model
    {
        public int durationFrames;
        public BloonBehaviorModel damageOverTimeModel;
        public int targets;
        public string mutatorId;
        public global::Il2CppSystem.Collections.Generic.Dictionary<ObjectId, MoabBarrageModel.AddBehaviorToBloonMutator> mutators;
        public MoabBarrageModel(string name, int durationFrames, BloonBehaviorModel damageOverTimeModel, int targets, string mutatorId) { this.name = name; this.durationFrames = durationFrames; this.damageOverTimeModel = damageOverTimeModel; this.targets = targets; this.mutatorId = mutatorId; }
        public partial class AddBehaviorToBloonMutator { }
    }
    public partial class MutateCreateProjectileOnExhaustPierceOnAbilityModel : Model
    {
        public int lifespanFrames;
        public int countIncrease;
        public string targetCPOEPId;
        public MutateCreateProjectileOnExhaustPierceOnAbilityModel(string name, int lifespanFrames, int countIncrease, string targetCPOEPId) { this.name = name; this.lifespanFrames = lifespanFrames; this.countIncrease = countIncrease; this.targetCPOEPId = targetCPOEPId; }
    }
    public partial class MutateDamageOnAbilityModel : Model
    {
        public int lifespanFrames;
        public int damageIncrease;
        public string targetDamageId;
        public MutateDamageOnAbilityModel.DamageMutator mutator;
        public MutateDamageOnAbilityModel(string name, int lifespanFrames, int damageIncrease, string targetDamageId) { this.name = name; this.lifespanFrames = lifespanFrames; this.damageIncrease = damageIncrease; this.targetDamageId = targetDamageId; }
        public partial class DamageMutator { }
    }
    public partial class OverchargeModel : Model
    {
        public string mutationId;
        public int maxStacks;
        public float durationPerStack;
        public int stacksLostPerDuration;
        public float rateModifierPerStack;
        public AssetPathModel projectileDisplay;
        public string buffLocsName;
        public string buffLocsFullName;
        public OverchargeModel(string name, string mutationId, int maxStacks, float durationPerStack, int stacksLostPerDuration, float rateModifierPerStack, AssetPathModel projectileDisplay, string buffLocsName, string buffLocsFullName) { this.name = name; this.mutationId = mutationId; this.maxStacks = maxStacks; this.durationPerStack = durationPerStack; this.stacksLostPerDuration = stacksLostPerDuration; this.rateModifierPerStack = rateModifierPerStack; this.projectileDisplay = projectileDisplay; this.buffLocsName = buffLocsName; this.buffLocsFullName = buffLocsFullName; }
    }
    public partial class PauseAllOtherAttacksModel : Model
    {
        public float lifespan;
        public bool endOnRoundEnd;
        public bool endOnDefeatScreen;
        public bool endOnAbilityEnd;
        public int lifespanFrames;
        public float Lifespan { get; set; }
        public PauseAllOtherAttacksModel(string name, float lifespan, bool endOnRoundEnd, bool endOnDefeatScreen, bool endOnAbilityEnd) { this.name = name; this.lifespan = lifespan; this.endOnRoundEnd = endOnRoundEnd; this.endOnDefeatScreen = endOnDefeatScreen; this.endOnAbilityEnd = endOnAbilityEnd; }
    }
    public partial class PreEmptiveStrikeLauncherModel : Model
    {
        public ProjectileModel projectileModel;
        public EmissionModel emissionModel;
        public float throwOffsetX;
        public float throwOffsetY;
        public float throwOffsetZ;
        public float throwOffsetSecondX;
        public float throwOffsetSecondY;
        public float throwOffsetSecondZ;
        public EffectModel ejectEffectModel;
        public int animationState;
        public int animationStateSecond;
        public bool isStunned;
        public PreEmptiveStrikeLauncherModel(string name, ProjectileModel projectileModel, EmissionModel emissionModel, float throwOffsetX, float throwOffsetY, float throwOffsetZ, float throwOffsetSecondX, float throwOffsetSecondY, float throwOffsetSecondZ, EffectModel ejectEffectModel, int animationState, int animationStateSecond, bool isStunned) { this.name = name; this.projectileModel = projectileModel; this.emissionModel = emissionModel; this.throwOffsetX = throwOffsetX; this.throwOffsetY = throwOffsetY; this.throwOffsetZ = throwOffsetZ; this.throwOffsetSecondX = throwOffsetSecondX; this.throwOffsetSecondY = throwOffsetSecondY; this.throwOffsetSecondZ = throwOffsetSecondZ; this.ejectEffectModel = ejectEffectModel; this.animationState = animationState; this.animationStateSecond = animationStateSecond; this.isStunned = isStunned; }
    }
    public partial class PreGamePrepModel : Model
    {
        public ProjectileModel projectileModel;
        public float distFromEdgeOfMap;
        public PreGamePrepModel(string name, ProjectileModel projectileModel, float distFromEdgeOfMap) { this.name = name; this.projectileModel = projectileModel; this.distFromEdgeOfMap = distFromEdgeOfMap; }
    }
    public partial class PriceAreaBuffModel : Model
    {
        public float multiplier;
        public string mutatorId;
        public int priority;
        public BuffIndicatorModel buffIndicatorModel;
        public TowerSet[] filterInTowerSets;
        public PriceAreaBuffModel.AreaTowerPriceMutator mutator;
        public PriceAreaBuffModel(string name, float multiplier, string mutatorId, int priority, BuffIndicatorModel buffIndicatorModel, TowerSet[] filterInTowerSets) { this.name = name; this.multiplier = multiplier; this.mutatorId = mutatorId; this.priority = priority; this.buffIndicatorModel = buffIndicatorModel; this.filterInTowerSets = filterInTowerSets; }
        public partial class AreaTowerPriceMutator { }
    }
    public partial class PrimordialWrathModel : Model
    {
        public AssetPathModel[] displayDegreePaths;
        public EffectModel effectTowerModel;
        public EffectModel effectSubtowerModel;
        public EffectModel effectEndTowerModel;
        public EffectModel effectEndSubtowerModel;
        public int cashPerSecondMin;
        public int cashPerSecondMax;
        public int endAnimationState;
        public float depletionPercent;
        public float rangeMultiplier;
        public float attackSpreadMultiplier;
        public int buffRbeThreshold;
        public int extraRbePerBossSkull;
        public float damageMultiplierPerThreshold;
        public float maxMultiplier;
        public string treeSubtowerId;
        public SpriteReference iconActive;
        public SpriteReference iconNotActive;
        public ProjectileModel mainProjectile;
        public AssetPathModel wrathProjectileDisplay;
        public ProjectileModel subtowerProjectile;
        public AssetPathModel wrathSubtowerProjectileDisplay;
        public SoundModel wrathActiveSound;
        public SoundModel wrathInactiveSound;
        public string cashGenBuffIconName;
        public string cashGenBuffLocsName;
        public string buffLocsName;
        public string buffLocsFullName;
        public float depletionAsMultiplier;
        public BuffIndicatorModel cashGenBuffIndicatorModel;
        public PrimordialWrathModel(string name, AssetPathModel[] displayDegreePaths, EffectModel effectTowerModel, EffectModel effectSubtowerModel, EffectModel effectEndTowerModel, EffectModel effectEndSubtowerModel, int cashPerSecondMin, int cashPerSecondMax, int endAnimationState, float depletionPercent, float rangeMultiplier, float attackSpreadMultiplier, int buffRbeThreshold, int extraRbePerBossSkull, float damageMultiplierPerThreshold, float maxMultiplier, string treeSubtowerId, SpriteReference iconActive, SpriteReference iconNotActive, ProjectileModel mainProjectile, AssetPathModel wrathProjectileDisplay, ProjectileModel subtowerProjectile, AssetPathModel wrathSubtowerProjectileDisplay, SoundModel wrathActiveSound, SoundModel wrathInactiveSound, string cashGenBuffIconName, string cashGenBuffLocsName) { this.name = name; this.displayDegreePaths = displayDegreePaths; this.effectTowerModel = effectTowerModel; this.effectSubtowerModel = effectSubtowerModel; this.effectEndTowerModel = effectEndTowerModel; this.effectEndSubtowerModel = effectEndSubtowerModel; this.cashPerSecondMin = cashPerSecondMin; this.cashPerSecondMax = cashPerSecondMax; this.endAnimationState = endAnimationState; this.depletionPercent = depletionPercent; this.rangeMultiplier = rangeMultiplier; this.attackSpreadMultiplier = attackSpreadMultiplier; this.buffRbeThreshold = buffRbeThreshold; this.extraRbePerBossSkull = extraRbePerBossSkull; this.damageMultiplierPerThreshold = damageMultiplierPerThreshold; this.maxMultiplier = maxMultiplier; this.treeSubtowerId = treeSubtowerId; this.iconActive = iconActive; this.iconNotActive = iconNotActive; this.mainProjectile = mainProjectile; this.wrathProjectileDisplay = wrathProjectileDisplay; this.subtowerProjectile = subtowerProjectile; this.wrathSubtowerProjectileDisplay = wrathSubtowerProjectileDisplay; this.wrathActiveSound = wrathActiveSound; this.wrathInactiveSound = wrathInactiveSound; this.cashGenBuffIconName = cashGenBuffIconName; this.cashGenBuffLocsName = cashGenBuffLocsName; }
    }
    public partial class PrinceOfDarknessZombieBuffModel : Model
    {
        public float damageIncrease;
        public float distanceMultiplier;
        public string buffLocsName;
        public string buffIconName;
        public bool isGlobalRange;
        public int maxStackSize;
        public PrinceOfDarknessZombieBuffModel(string name, float damageIncrease, float distanceMultiplier, string buffLocsName, string buffIconName, bool isGlobalRange) { this.name = name; this.damageIncrease = damageIncrease; this.distanceMultiplier = distanceMultiplier; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; this.isGlobalRange = isGlobalRange; }
    }
    public partial class PrioritiseRotationModel : Model
    {
        public PrioritiseRotationModel(string name) { this.name = name; }
    }
    public partial class RemoveMutatorOnAbilityModel : Model
    {
        public string mutatorIds;
        public string[] mutatorIdsArray;
        public RemoveMutatorOnAbilityModel(string name, string mutatorIds) { this.name = name; this.mutatorIds = mutatorIds; }
    }
    public partial class ScrapToCashModel : Model
    {
        public float cashPerScrap;
        public ScrapToCashModel(string name, float cashPerScrap) { this.name = name; this.cashPerScrap = cashPerScrap; }
    }
    public partial class SniperAmmoSwapBehaviorModel : Model
    {
        public string mutationId;
        public PrefabReference projectileDisplayToSwap;
        public int pierceIncrease;
        public float lifeSpanMultiplier;
        public float damageMultiplier;
        public bool overrideDamageType;
        public BloonProperties newImmuneBloonProperties;
        public int amtOfAttacksBeforeExpire;
        public float abilityDuration;
        public bool appliesToSelf;
        public float effectRange;
        public int maxAmountOfTowersEffected;
        public string towerBaseIdToTarget;
        public bool filterSpecificTowerPaths;
        public int[] towerTiers;
        public bool includeHigherPaths;
        public float initialDelay;
        public TowerBehaviorModel[] towerBehaviorsToAdd;
        public string buffLocsName;
        public string buffIconName;
        public EffectModel mainMonkeyAbilityEffect;
        public EffectModel secondaryMonkeyAbilityEffect;
        public bool isParagon;
        public ProjectileBehaviorModel[] paragonProjectileBehaviorsToAdd;
        public int abilityDurationFrames;
        public int initialDelayFrames;
        public float AbilityDuration { get; set; }
        public float Initialdelay { get; set; }
        public SniperAmmoSwapBehaviorModel(string name, string mutationId, PrefabReference projectileDisplayToSwap, int pierceIncrease, float lifeSpanMultiplier, float damageMultiplier, bool overrideDamageType, BloonProperties newImmuneBloonProperties, int amtOfAttacksBeforeExpire, float abilityDuration, bool appliesToSelf, float effectRange, int maxAmountOfTowersEffected, string towerBaseIdToTarget, bool filterSpecificTowerPaths, int[] towerTiers, bool includeHigherPaths, float initialDelay, TowerBehaviorModel[] towerBehaviorsToAdd, string buffLocsName, string buffIconName, EffectModel mainMonkeyAbilityEffect, EffectModel secondaryMonkeyAbilityEffect, bool isParagon, ProjectileBehaviorModel[] paragonProjectileBehaviorsToAdd) { this.name = name; this.mutationId = mutationId; this.projectileDisplayToSwap = projectileDisplayToSwap; this.pierceIncrease = pierceIncrease; this.lifeSpanMultiplier = lifeSpanMultiplier; this.damageMultiplier = damageMultiplier; this.overrideDamageType = overrideDamageType; this.newImmuneBloonProperties = newImmuneBloonProperties; this.amtOfAttacksBeforeExpire = amtOfAttacksBeforeExpire; this.abilityDuration = abilityDuration; this.appliesToSelf = appliesToSelf; this.effectRange = effectRange; this.maxAmountOfTowersEffected = maxAmountOfTowersEffected; this.towerBaseIdToTarget = towerBaseIdToTarget; this.filterSpecificTowerPaths = filterSpecificTowerPaths; this.towerTiers = towerTiers; this.includeHigherPaths = includeHigherPaths; this.initialDelay = initialDelay; this.towerBehaviorsToAdd = towerBehaviorsToAdd; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; this.mainMonkeyAbilityEffect = mainMonkeyAbilityEffect; this.secondaryMonkeyAbilityEffect = secondaryMonkeyAbilityEffect; this.isParagon = isParagon; this.paragonProjectileBehaviorsToAdd = paragonProjectileBehaviorsToAdd; }
    }
    public partial class SoulbindModel : Model
    {
        public PrefabReference selectionObjectPath;
        public EffectModel soulbindEffectOnTargetModel;
        public PrefabReference soulbindEffectOnBoundTargetsId;
        public SoulbindModel(string name, PrefabReference selectionObjectPath, EffectModel soulbindEffectOnTargetModel, PrefabReference soulbindEffectOnBoundTargetsId) { this.name = name; this.selectionObjectPath = selectionObjectPath; this.soulbindEffectOnTargetModel = soulbindEffectOnTargetModel; this.soulbindEffectOnBoundTargetsId = soulbindEffectOnBoundTargetsId; }
    }
    public partial class SpikeaggedonModel : Model
    {
        public ProjectileModel projectileModel;
        public EffectModel effectDuringFiring;
        public int explodeProjectilesAnimationState;
        public SingleEmissionModel singleEmissionModel;
        public SpikeaggedonModel(string name, ProjectileModel projectileModel, EffectModel effectDuringFiring, int explodeProjectilesAnimationState) { this.name = name; this.projectileModel = projectileModel; this.effectDuringFiring = effectDuringFiring; this.explodeProjectilesAnimationState = explodeProjectilesAnimationState; }
    }
    public partial class TechBotLinkModel : Model
    {
        public PrefabReference selectionObjectPath;
        public PrefabReference isSelectableGameObject;
        public AudioClipReference activateSound;
        public AudioClipReference confirmSound;
        public EffectModel activatedTowerAbilityEffectModel;
        public PrefabReference lineDisplayPath;
        public float lineDotOffset;
        public float lineDotSpacing;
        public int activateAnimationState;
        public int linkAnimationState;
        public int idleAnimationState;
        public EffectModel travelEffectModel;
        public float travelEffectSpeed;
        public bool ambushTechActive;
        public int linkedTowerMax;
        public bool zoneActive;
        public bool activateInRadius;
        public TechBotLinkModel(string name, PrefabReference selectionObjectPath, PrefabReference isSelectableGameObject, AudioClipReference activateSound, AudioClipReference confirmSound, EffectModel activatedTowerAbilityEffectModel, PrefabReference lineDisplayPath, float lineDotOffset, float lineDotSpacing, int activateAnimationState, int linkAnimationState, int idleAnimationState, EffectModel travelEffectModel, float travelEffectSpeed, bool ambushTechActive, int linkedTowerMax, bool zoneActive, bool activateInRadius) { this.name = name; this.selectionObjectPath = selectionObjectPath; this.isSelectableGameObject = isSelectableGameObject; this.activateSound = activateSound; this.confirmSound = confirmSound; this.activatedTowerAbilityEffectModel = activatedTowerAbilityEffectModel; this.lineDisplayPath = lineDisplayPath; this.lineDotOffset = lineDotOffset; this.lineDotSpacing = lineDotSpacing; this.activateAnimationState = activateAnimationState; this.linkAnimationState = linkAnimationState; this.idleAnimationState = idleAnimationState; this.travelEffectModel = travelEffectModel; this.travelEffectSpeed = travelEffectSpeed; this.ambushTechActive = ambushTechActive; this.linkedTowerMax = linkedTowerMax; this.zoneActive = zoneActive; this.activateInRadius = activateInRadius; }
    }
    public partial class TechBotUnlinkModel : Model
    {
        public TechBotUnlinkModel(string name) { this.name = name; }
    }
    public partial class TechLinkAbilityProjectileDamageModel : Model
    {
        public bool isUnique;
        public float abilityDamageModifier;
        public int mutatorPriority;
        public PrefabReference displayPath;
        public TechLinkAbilityProjectileDamageModel(string name, bool isUnique, float abilityDamageModifier, int mutatorPriority, PrefabReference displayPath) { this.name = name; this.isUnique = isUnique; this.abilityDamageModifier = abilityDamageModifier; this.mutatorPriority = mutatorPriority; this.displayPath = displayPath; }
    }
    public partial class TechLinkActivateRadiusModel : Model
    {
        public float cooldownReductionTimer;
        public float cooldownReductionChance;
        public float cooldownReductionAmount;
        public float towersSkipCooldownPercent;
        public float cooldownReductionFrames;
        public float cooldownReduceCountFrames;
        public TechLinkActivateRadiusModel(string name, float cooldownReductionTimer, float cooldownReductionChance, float cooldownReductionAmount, float towersSkipCooldownPercent) { this.name = name; this.cooldownReductionTimer = cooldownReductionTimer; this.cooldownReductionChance = cooldownReductionChance; this.cooldownReductionAmount = cooldownReductionAmount; this.towersSkipCooldownPercent = towersSkipCooldownPercent; }
    }
    public partial class TechLinkActivateTowerDamageModel : Model
    {
        public bool isUnique;
        public float lifespan;
        public float abilityDamageModifier;
        public int mutatorPriority;
        public PrefabReference displayPath;
        public float lifespanFrames;
        public TechLinkActivateTowerDamageModel(string name, bool isUnique, float lifespan, float abilityDamageModifier, int mutatorPriority, PrefabReference displayPath) { this.name = name; this.isUnique = isUnique; this.lifespan = lifespan; this.abilityDamageModifier = abilityDamageModifier; this.mutatorPriority = mutatorPriority; this.displayPath = displayPath; }
    }
    public partial class TechLinkCooldownScaleModel : Model
    {
        public bool isUnique;
        public float abilityCooldownSpeedScale;
        public int mutatorPriority;
        public PrefabReference displayPath;
        public TechLinkCooldownScaleModel(string name, bool isUnique, float abilityCooldownSpeedScale, int mutatorPriority, PrefabReference displayPath) { this.name = name; this.isUnique = isUnique; this.abilityCooldownSpeedScale = abilityCooldownSpeedScale; this.mutatorPriority = mutatorPriority; this.displayPath = displayPath; }
    }
    public partial class TechLinkTriggerUnlinkedAbilityModel : Model
    {
        public bool isUnique;
        public PrefabReference displayPath;
        public TechLinkTriggerUnlinkedAbilityModel(string name, bool isUnique, PrefabReference displayPath) { this.name = name; this.isUnique = isUnique; this.displayPath = displayPath; }
    }
    public partial class ToggleEffectWhileAbilityActiveModel : Model
    {
        public EffectModel effectActiveModel;
        public EffectModel effectNotActiveModel;
        public bool randomRotation;
        public bool centerEffect;
        public ToggleEffectWhileAbilityActiveModel(string name, EffectModel effectActiveModel, EffectModel effectNotActiveModel, bool randomRotation, bool centerEffect) { this.name = name; this.effectActiveModel = effectActiveModel; this.effectNotActiveModel = effectNotActiveModel; this.randomRotation = randomRotation; this.centerEffect = centerEffect; }
    }
    public partial class ToggleableAbilityBehaviorModel : Model
    {
        public string toggleableAbilityId;
        public bool startsToggledOn;
        public bool syncAbilityCooldowns;
        public ToggleableAbilityBehaviorModel(string name, string toggleableAbilityId, bool startsToggledOn, bool syncAbilityCooldowns) { this.name = name; this.toggleableAbilityId = toggleableAbilityId; this.startsToggledOn = startsToggledOn; this.syncAbilityCooldowns = syncAbilityCooldowns; }
    }
    public partial class TurboModel : Model
    {
        public float lifespan;
        public float multiplier;
        public AssetPathModel projectileDisplay;
        public int extraDamage;
        public float projectileRadiusScaleBonus;
        public bool dontRemoveMutatorOnDestroy;
        public bool dontBlockActivation;
        public int lifespanFrames;
        public float Lifespan { get; set; }
        public TurboModel(string name, float lifespan, float multiplier, AssetPathModel projectileDisplay, int extraDamage, float projectileRadiusScaleBonus, bool dontRemoveMutatorOnDestroy, bool dontBlockActivation) { this.name = name; this.lifespan = lifespan; this.multiplier = multiplier; this.projectileDisplay = projectileDisplay; this.extraDamage = extraDamage; this.projectileRadiusScaleBonus = projectileRadiusScaleBonus; this.dontRemoveMutatorOnDestroy = dontRemoveMutatorOnDestroy; this.dontBlockActivation = dontBlockActivation; }
    }
    public partial class UCAVModel : Model
    {
        public float duration;
        public TowerModel uavTowerModel;
        public TowerModel ucavTowerModel;
        public EffectModel effectAtTowerEndModel;
        public int durationFrames;
        public UCAVModel(string name, float duration, TowerModel uavTowerModel, TowerModel ucavTowerModel, EffectModel effectAtTowerEndModel) { this.name = name; this.duration = duration; this.uavTowerModel = uavTowerModel; this.ucavTowerModel = ucavTowerModel; this.effectAtTowerEndModel = effectAtTowerEndModel; }
    }
    public partial class VineRuptureModel : Model
    {
        public EffectModel effectModel;
        public float interval;
        public ProjectileModel projectileModel;
        public ProjectileModel projectileModelHardThorns;
        public SoundModel sound1;
        public SoundModel sound2;
        public SoundModel sound3;
        public SoundModel sound4;
        public int intervalFrames;
        public SingleEmissionModel emission;
        public VineRuptureModel(string name, EffectModel effectModel, float interval, ProjectileModel projectileModel, ProjectileModel projectileModelHardThorns, SoundModel sound1, SoundModel sound2, SoundModel sound3, SoundModel sound4) { this.name = name; this.effectModel = effectModel; this.interval = interval; this.projectileModel = projectileModel; this.projectileModelHardThorns = projectileModelHardThorns; this.sound1 = sound1; this.sound2 = sound2; this.sound3 = sound3; this.sound4 = sound4; }
    }
    public partial class WarcryModel : Model
    {
        public float targetRange;
        public float attackInterval;
        public float maxDuration;
        public float projectileTravelDistance;
        public ProjectileModel projectileModel;
        public EmissionModel emissionModel;
        public int attackIntervalFrames;
        public int maxDurationFrames;
        public WarcryModel(string name, float targetRange, float attackInterval, float maxDuration, float projectileTravelDistance, ProjectileModel projectileModel, EmissionModel emissionModel) { this.name = name; this.targetRange = targetRange; this.attackInterval = attackInterval; this.maxDuration = maxDuration; this.projectileTravelDistance = projectileTravelDistance; this.projectileModel = projectileModel; this.emissionModel = emissionModel; }
    }
}

namespace Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Upgrades
{
    public partial class MoveSpeedSupportModel : Model
    {
        public bool isUnique;
        public float multiplier;
        public string mutatorId;
        public TowerFilterModel[] filters;
        public bool isGlobal;
        public string buffLocsName;
        public string buffIconName;
        public bool isCustomRadius;
        public float customRadius;
        public bool appliesToOwningTower;
        public bool showBuffIcon;
        public int maxStackSize;
        public bool onlyShowBuffIfMutated;
        public bool onlyAffectParagon;
        public MoveSpeedSupportModel(string name, bool isUnique, float multiplier, string mutatorId, TowerFilterModel[] filters, bool isGlobal, string buffLocsName, string buffIconName) { this.name = name; this.isUnique = isUnique; this.multiplier = multiplier; this.mutatorId = mutatorId; this.filters = filters; this.isGlobal = isGlobal; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; }
    }
}

namespace Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack
{
    public partial class ActivateAttackCollisionSupportZoneModel : Model
    {
        public string mutatorId;
        public bool isUnique;
        public float range;
        public float maxNumTowersModified;
        public bool canEffectThisTower;
        public float lifespan;
        public DisplayModel displayModel;
        public string buffLocsName;
        public string buffIconName;
        public bool useTowerRange;
        public TowerFilterModel[] filters;
        public float lifespanFrames;
        public bool showBuffIcon;
        public bool isGlobal;
        public ActivateAttackCollisionSupportZoneModel(string name, string mutatorId, bool isUnique, float range, float maxNumTowersModified, bool canEffectThisTower, float lifespan, DisplayModel displayModel, string buffLocsName, string buffIconName, bool useTowerRange, TowerFilterModel[] filters) { this.name = name; this.mutatorId = mutatorId; this.isUnique = isUnique; this.range = range; this.maxNumTowersModified = maxNumTowersModified; this.canEffectThisTower = canEffectThisTower; this.lifespan = lifespan; this.displayModel = displayModel; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; this.useTowerRange = useTowerRange; this.filters = filters; }
    }
    public partial class ActivateAttackCreateTowerPlacementModel : Model
    {
        public AttackModel[] attacks;
        public ActivateAttackCreateTowerPlacementModel(string name, AttackModel[] attacks) { this.name = name; this.attacks = attacks; }
    }
    public partial class ActivateAttackModModel : Model
    {
        public float additionalTime;
        public ActivateAttackModModel(string name, float additionalTime) { this.name = name; this.additionalTime = additionalTime; }
    }
    public partial class ActivateAttackModel : Model
    {
        public float lifespan;
        public bool processOnActivate;
        public AttackModel[] attacks;
        public bool cancelIfNoTargets;
        public bool turnOffExisting;
        public bool endOnRoundEnd;
        public bool endOnDefeatScreen;
        public bool isOneShot;
        public bool isSaved;
        public int lifespanFrames;
        public float Lifespan { get; set; }
        public ActivateAttackModel(string name, float lifespan, bool processOnActivate, AttackModel[] attacks, bool cancelIfNoTargets, bool turnOffExisting, bool endOnRoundEnd, bool endOnDefeatScreen, bool isOneShot, bool isSaved) { this.name = name; this.lifespan = lifespan; this.processOnActivate = processOnActivate; this.attacks = attacks; this.cancelIfNoTargets = cancelIfNoTargets; this.turnOffExisting = turnOffExisting; this.endOnRoundEnd = endOnRoundEnd; this.endOnDefeatScreen = endOnDefeatScreen; this.isOneShot = isOneShot; this.isSaved = isSaved; }
    }
    public partial class ActivateAttackSwitchModel : Model
    {
        public int lifespanFrames;
        public AttackModel firstAttack;
        public AttackModel secondAttack;
        public bool processOnActivate;
        public ActivateAttackSwitchModel(string name, int lifespanFrames, AttackModel firstAttack, AttackModel secondAttack, bool processOnActivate) { this.name = name; this.lifespanFrames = lifespanFrames; this.firstAttack = firstAttack; this.secondAttack = secondAttack; this.processOnActivate = processOnActivate; }
    }
    public partial class AttackModel : Model
    {
        public FilterModel[] filters;
        public bool canSeeCamo;
        public WeaponModel[] weapons;
    }
    public partial class BeastHandlerLeashModel : Model
    {
        public TowerModel towerModel;
        public AttackModel spawnerAttackModel;
        public TowerModel towerModelSecond;
        public AttackModel spawnerAttackModelSecond;
        public int moveAnimationState;
        public bool rotateToLeashedTower;
        public PrefabReference contributedToLineDisplayPath;
        public PrefabReference contributedFromLineDisplayPath;
        public float contributionDotOffset;
        public float contributionDotSpacing;
        public float contributionDotSpeed;
        public PrefabReference buffedTextDisplayPrefab;
        public PrefabReference mergedTextDisplayPrefab;
        public PrefabReference powerTextDisplayPrefab;
        public PrefabReference validMergeTargetObjectPath;
        public BeastHandlerPetModel piranhaPetModel;
        public BeastHandlerPetModel microraptorPetModel;
        public BeastHandlerPetModel gyrfalconPetModel;
        public SoundModel mergeSound;
        public BuffIndicatorModel buffIndicatorPiranha;
        public BuffIndicatorModel buffIndicatorMicroraptor;
        public BuffIndicatorModel buffIndicatorGyrfalcon;
        public global::Il2CppSystem.Collections.Generic.Dictionary<int, BeastHandlerLeashModel.ContributionMutator> mutatorsOfStackCount;
        public BeastHandlerLeashModel(string name, TowerModel towerModel, AttackModel spawnerAttackModel, TowerModel towerModelSecond, AttackModel spawnerAttackModelSecond, int moveAnimationState, bool rotateToLeashedTower, PrefabReference contributedToLineDisplayPath, PrefabReference contributedFromLineDisplayPath, float contributionDotOffset, float contributionDotSpacing, float contributionDotSpeed, PrefabReference buffedTextDisplayPrefab, PrefabReference mergedTextDisplayPrefab, PrefabReference powerTextDisplayPrefab, PrefabReference validMergeTargetObjectPath, BeastHandlerPetModel piranhaPetModel, BeastHandlerPetModel microraptorPetModel, BeastHandlerPetModel gyrfalconPetModel, SoundModel mergeSound) { this.name = name; this.towerModel = towerModel; this.spawnerAttackModel = spawnerAttackModel; this.towerModelSecond = towerModelSecond; this.spawnerAttackModelSecond = spawnerAttackModelSecond; this.moveAnimationState = moveAnimationState; this.rotateToLeashedTower = rotateToLeashedTower; this.contributedToLineDisplayPath = contributedToLineDisplayPath; this.contributedFromLineDisplayPath = contributedFromLineDisplayPath; this.contributionDotOffset = contributionDotOffset; this.contributionDotSpacing = contributionDotSpacing; this.contributionDotSpeed = contributionDotSpeed; this.buffedTextDisplayPrefab = buffedTextDisplayPrefab; this.mergedTextDisplayPrefab = mergedTextDisplayPrefab; this.powerTextDisplayPrefab = powerTextDisplayPrefab; this.validMergeTargetObjectPath = validMergeTargetObjectPath; this.piranhaPetModel = piranhaPetModel; this.microraptorPetModel = microraptorPetModel; this.gyrfalconPetModel = gyrfalconPetModel; this.mergeSound = mergeSound; }
        public partial class ContributionMutator { }
    }
    public partial class SpearModel : Model
    {
        public int unlocksAtLevel;
        public SpriteReference defaultIcon;
        public int initialManaCost;
        public PrefabReference placingPrefabReference;
        public int corvusAnimationState;
        public int spiritAnimationState;
        public EffectModel corvusEffectModel;
        public EffectModel spiritEffectModel;
        public SoundModel soundModel;
        public int ongoingManaCost;
        public float manaDrainInterval;
        public bool reapplyOnUpgrade;
        public EffectModel effectDuringCorvusModel;
        public EffectModel effectDuringSpiritModel;
        public AttackModel attack;
        public CorvusSpellType spellType;
        public string locsId;
        public Il2CppStructArray<int> iconSwapLevels;
        public Il2CppReferenceArray<SpriteReference> defaultIconSwaps;
        public SpearModel(string name, int unlocksAtLevel, SpriteReference defaultIcon, int initialManaCost, PrefabReference placingPrefabReference, int corvusAnimationState, int spiritAnimationState, EffectModel corvusEffectModel, EffectModel spiritEffectModel, SoundModel soundModel, int ongoingManaCost, float manaDrainInterval, bool reapplyOnUpgrade, EffectModel effectDuringCorvusModel, EffectModel effectDuringSpiritModel, AttackModel attack) { this.name = name; this.unlocksAtLevel = unlocksAtLevel; this.defaultIcon = defaultIcon; this.initialManaCost = initialManaCost; this.placingPrefabReference = placingPrefabReference; this.corvusAnimationState = corvusAnimationState; this.spiritAnimationState = spiritAnimationState; this.corvusEffectModel = corvusEffectModel; this.spiritEffectModel = spiritEffectModel; this.soundModel = soundModel; this.ongoingManaCost = ongoingManaCost; this.manaDrainInterval = manaDrainInterval; this.reapplyOnUpgrade = reapplyOnUpgrade; this.effectDuringCorvusModel = effectDuringCorvusModel; this.effectDuringSpiritModel = effectDuringSpiritModel; this.attack = attack; }
    }
}

namespace Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors
{
    public partial class AttackAirUnitModel : AttackModel
    {
        public float range;
        public Model[] behaviors;
        public TargetSupplierModel targetProvider;
        public float offsetX;
        public float offsetY;
        public float offsetZ;
        public bool attackThroughWalls;
        public bool fireWithoutTarget;
        public int framesBeforeRetarget;
        public bool addsToSharedGrid;
        public float sharedGridRange;
        public DisplayModel displayAirUnitModel;
        public bool disableOnCreate;
        public bool fixedRange;
        public bool drawRangeCircle;
        public AttackAirUnitModel(string name, WeaponModel[] weapons, float range, Model[] behaviors, TargetSupplierModel targetProvider, float offsetX, float offsetY, float offsetZ, bool attackThroughWalls, bool fireWithoutTarget, int framesBeforeRetarget, bool addsToSharedGrid, float sharedGridRange, DisplayModel displayAirUnitModel, bool disableOnCreate, bool fixedRange) { this.name = name; this.weapons = weapons; this.range = range; this.behaviors = behaviors; this.targetProvider = targetProvider; this.offsetX = offsetX; this.offsetY = offsetY; this.offsetZ = offsetZ; this.attackThroughWalls = attackThroughWalls; this.fireWithoutTarget = fireWithoutTarget; this.framesBeforeRetarget = framesBeforeRetarget; this.addsToSharedGrid = addsToSharedGrid; this.sharedGridRange = sharedGridRange; this.displayAirUnitModel = displayAirUnitModel; this.disableOnCreate = disableOnCreate; this.fixedRange = fixedRange; }
    }
    public partial class BrewTargettingModel : Model
    {
        public Il2CppStringArray towerIgnoreList;
        public Il2CppStringArray ignoreMutationsByOrder;
        public bool isSelectable;
        public bool isOnSubTower;
        public BrewTargettingModel(string name, Il2CppStringArray towerIgnoreList, Il2CppStringArray ignoreMutationsByOrder, bool isSelectable, bool isOnSubTower) { this.name = name; this.towerIgnoreList = towerIgnoreList; this.ignoreMutationsByOrder = ignoreMutationsByOrder; this.isSelectable = isSelectable; this.isOnSubTower = isOnSubTower; }
    }
    public partial class CenterElipsePatternModel : Model
    {
        public float widthRadius;
        public float heightRadius;
        public bool isSelectable;
        public bool reverse;
        public PrefabReference display;
        public int displayCount;
        public bool isOnSubTower;
        public bool canSelectPoint;
        public PrefabReference pointDisplay;
        public CenterElipsePatternModel(string name, float widthRadius, float heightRadius, bool isSelectable, bool reverse, PrefabReference display, int displayCount, bool isOnSubTower, bool canSelectPoint, PrefabReference pointDisplay) { this.name = name; this.widthRadius = widthRadius; this.heightRadius = heightRadius; this.isSelectable = isSelectable; this.reverse = reverse; this.display = display; this.displayCount = displayCount; this.isOnSubTower = isOnSubTower; this.canSelectPoint = canSelectPoint; this.pointDisplay = pointDisplay; }
    }
    public partial class CheckTargetsWithoutOffsetsModel : Model
    {
        public CheckTargetsWithoutOffsetsModel(string name) { this.name = name; }
    }
    public partial class CirclePatternCloseModel : Model
    {
        public float radius;
        public bool isSelectable;
        public bool reverse;
        public PrefabReference display;
        public int displayCount;
        public bool isOnSubTower;
        public CirclePatternCloseModel(string name, float radius, bool isSelectable, bool reverse, PrefabReference display, int displayCount, bool isOnSubTower) { this.name = name; this.radius = radius; this.isSelectable = isSelectable; this.reverse = reverse; this.display = display; this.displayCount = displayCount; this.isOnSubTower = isOnSubTower; }
    }
    public partial class CirclePatternFirstModel : Model
    {
        public float radius;
        public bool isSelectable;
        public bool reverse;
        public PrefabReference display;
        public int displayCount;
        public bool isOnSubTower;
        public CirclePatternFirstModel(string name, float radius, bool isSelectable, bool reverse, PrefabReference display, int displayCount, bool isOnSubTower) { this.name = name; this.radius = radius; this.isSelectable = isSelectable; this.reverse = reverse; this.display = display; this.displayCount = displayCount; this.isOnSubTower = isOnSubTower; }
    }
    public partial class CirclePatternLastModel : Model
    {
        public float radius;
        public bool isSelectable;
        public bool reverse;
        public PrefabReference display;
        public int displayCount;
        public bool isOnSubTower;
        public CirclePatternLastModel(string name, float radius, bool isSelectable, bool reverse, PrefabReference display, int displayCount, bool isOnSubTower) { this.name = name; this.radius = radius; this.isSelectable = isSelectable; this.reverse = reverse; this.display = display; this.displayCount = displayCount; this.isOnSubTower = isOnSubTower; }
    }
    public partial class CirclePatternModel : Model
    {
        public float radius;
        public bool isSelectable;
        public bool reverse;
        public PrefabReference display;
        public int displayCount;
        public bool isOnSubTower;
        public CirclePatternModel(string name, float radius, bool isSelectable, bool reverse, PrefabReference display, int displayCount, bool isOnSubTower) { this.name = name; this.radius = radius; this.isSelectable = isSelectable; this.reverse = reverse; this.display = display; this.displayCount = displayCount; this.isOnSubTower = isOnSubTower; }
    }
    public partial class CirclePatternStrongModel : Model
    {
        public float radius;
        public bool isSelectable;
        public bool reverse;
        public PrefabReference display;
        public int displayCount;
        public bool isOnSubTower;
        public CirclePatternStrongModel(string name, float radius, bool isSelectable, bool reverse, PrefabReference display, int displayCount, bool isOnSubTower) { this.name = name; this.radius = radius; this.isSelectable = isSelectable; this.reverse = reverse; this.display = display; this.displayCount = displayCount; this.isOnSubTower = isOnSubTower; }
    }
    public partial class CloseTargetTrackModel : Model
    {
        public float radius;
        public bool isSelectable;
        public bool isOnSubTower;
        public float maxOffset;
        public CloseTargetTrackModel(string name, float radius, bool isSelectable, bool isOnSubTower, float maxOffset) { this.name = name; this.radius = radius; this.isSelectable = isSelectable; this.isOnSubTower = isOnSubTower; this.maxOffset = maxOffset; }
    }
    public partial class CreateEffectOnParentOnAttackModel : Model
    {
        public EffectModel effectModel;
        public EffectModel exitEffectModel;
        public bool cancelIfTowerHidden;
        public CreateEffectOnParentOnAttackModel(string name, EffectModel effectModel, EffectModel exitEffectModel, bool cancelIfTowerHidden) { this.name = name; this.effectModel = effectModel; this.exitEffectModel = exitEffectModel; this.cancelIfTowerHidden = cancelIfTowerHidden; }
    }
    public partial class FarTargetTrackModel : Model
    {
        public float radius;
        public bool isSelectable;
        public bool isOnSubTower;
        public float maxOffset;
        public float donutRadius;
        public FarTargetTrackModel(string name, float radius, bool isSelectable, bool isOnSubTower, float maxOffset, float donutRadius) { this.name = name; this.radius = radius; this.isSelectable = isSelectable; this.isOnSubTower = isOnSubTower; this.maxOffset = maxOffset; this.donutRadius = donutRadius; }
    }
    public partial class FighterPilotPatternCloseModel : Model
    {
        public bool isSelectable;
        public float offsetDistance;
        public bool isOnSubTower;
        public FighterPilotPatternCloseModel(string name, bool isSelectable, float offsetDistance, bool isOnSubTower) { this.name = name; this.isSelectable = isSelectable; this.offsetDistance = offsetDistance; this.isOnSubTower = isOnSubTower; }
    }
    public partial class FighterPilotPatternFirstModel : Model
    {
        public bool isSelectable;
        public float offsetDistance;
        public bool isOnSubTower;
        public FighterPilotPatternFirstModel(string name, bool isSelectable, float offsetDistance, bool isOnSubTower) { this.name = name; this.isSelectable = isSelectable; this.offsetDistance = offsetDistance; this.isOnSubTower = isOnSubTower; }
    }
    public partial class FighterPilotPatternLastModel : Model
    {
        public bool isSelectable;
        public float offsetDistance;
        public bool isOnSubTower;
        public FighterPilotPatternLastModel(string name, bool isSelectable, float offsetDistance, bool isOnSubTower) { this.name = name; this.isSelectable = isSelectable; this.offsetDistance = offsetDistance; this.isOnSubTower = isOnSubTower; }
    }
    public partial class FighterPilotPatternStrongModel : Model
    {
        public bool isSelectable;
        public float offsetDistance;
        public bool isOnSubTower;
        public FighterPilotPatternStrongModel(string name, bool isSelectable, float offsetDistance, bool isOnSubTower) { this.name = name; this.isSelectable = isSelectable; this.offsetDistance = offsetDistance; this.isOnSubTower = isOnSubTower; }
    }
    public partial class FigureEightPatternModel : Model
    {
        public float radius;
        public bool rotated;
        public bool isSelectable;
        public PrefabReference display;
        public int displayCount;
        public bool isOnSubTower;
        public bool useTowerPosition;
        public FigureEightPatternModel(string name, float radius, bool rotated, bool isSelectable, PrefabReference display, int displayCount, bool isOnSubTower, bool useTowerPosition) { this.name = name; this.radius = radius; this.rotated = rotated; this.isSelectable = isSelectable; this.display = display; this.displayCount = displayCount; this.isOnSubTower = isOnSubTower; this.useTowerPosition = useTowerPosition; }
    }
    public partial class FollowTouchSettingModel : Model
    {
        public bool isSelectable;
        public bool isOnSubTower;
        public bool stayInTowerRange;
        public FollowTouchSettingModel(string name, bool isSelectable, bool isOnSubTower, bool stayInTowerRange) { this.name = name; this.isSelectable = isSelectable; this.isOnSubTower = isOnSubTower; this.stayInTowerRange = stayInTowerRange; }
    }
    public partial class HideAttackDisplayIfPausedModel : Model
    {
        public int animationStateOnReveal;
        public HideAttackDisplayIfPausedModel(string name, int animationStateOnReveal) { this.name = name; this.animationStateOnReveal = animationStateOnReveal; }
    }
    public partial class OffsetToTrackTargetModel : Model
    {
        public float trackOffset;
        public AttackModel attackModel;
        public bool isSelectable;
        public bool isOnSubTower;
        public OffsetToTrackTargetModel(string name, float trackOffset, AttackModel attackModel, bool isSelectable, bool isOnSubTower) { this.name = name; this.trackOffset = trackOffset; this.attackModel = attackModel; this.isSelectable = isSelectable; this.isOnSubTower = isOnSubTower; }
    }
    public partial class PathMovementFromScreenCenterPatternModel : Model
    {
        public float radius;
        public bool isSelectable;
        public bool isOnSubTower;
        public PathMovementFromScreenCenterPatternModel(string name, float radius, bool isSelectable, bool isOnSubTower) { this.name = name; this.radius = radius; this.isSelectable = isSelectable; this.isOnSubTower = isOnSubTower; }
    }
    public partial class PatrolPointsSettingModel : Model
    {
        public bool isSelectable;
        public PrefabReference display;
        public PrefabReference displayInvalid;
        public PrefabReference lineDisplay;
        public float lineDelay;
        public float dotSpacing;
        public float dotOffset;
        public float pointSwitchDistance;
        public float minimumPointDistance;
        public bool isOnSubTower;
        public bool lockToInsideTowerRange;
        public float pointSwitchDistanceSquared;
        public float minimumPointDistanceSquared;
        public int lineDelayFrames;
        public PatrolPointsSettingModel(string name, bool isSelectable, PrefabReference display, PrefabReference displayInvalid, PrefabReference lineDisplay, float lineDelay, float dotSpacing, float dotOffset, float pointSwitchDistance, float minimumPointDistance, bool isOnSubTower, bool lockToInsideTowerRange) { this.name = name; this.isSelectable = isSelectable; this.display = display; this.displayInvalid = displayInvalid; this.lineDisplay = lineDisplay; this.lineDelay = lineDelay; this.dotSpacing = dotSpacing; this.dotOffset = dotOffset; this.pointSwitchDistance = pointSwitchDistance; this.minimumPointDistance = minimumPointDistance; this.isOnSubTower = isOnSubTower; this.lockToInsideTowerRange = lockToInsideTowerRange; }
    }
    public partial class RandomTargetModel : Model
    {
        public bool isSelectable;
        public bool isOnSubTower;
        public bool keepTargetUntilInvalid;
        public bool ignoreOtherRandomTargets;
        public bool targetPathIfNoBloon;
        public bool canTargetMoab;
        public RandomTargetModel(string name, bool isSelectable, bool isOnSubTower, bool keepTargetUntilInvalid, bool ignoreOtherRandomTargets, bool targetPathIfNoBloon, bool canTargetMoab) { this.name = name; this.isSelectable = isSelectable; this.isOnSubTower = isOnSubTower; this.keepTargetUntilInvalid = keepTargetUntilInvalid; this.ignoreOtherRandomTargets = ignoreOtherRandomTargets; this.targetPathIfNoBloon = targetPathIfNoBloon; this.canTargetMoab = canTargetMoab; }
    }
    public partial class RandomTargetTrackModel : Model
    {
        public bool isSelectable;
        public bool isOnSubTower;
        public RandomTargetTrackModel(string name, bool isSelectable, bool isOnSubTower) { this.name = name; this.isSelectable = isSelectable; this.isOnSubTower = isOnSubTower; }
    }
    public partial class RotateSideToTargetModel : Model
    {
        public RotateSideToTargetModel(string name) { this.name = name; }
    }
    public partial class RotateToDefaultPositionModel : Model
    {
        public float rotation;
        public RotateToDefaultPositionModel(string name, float rotation) { this.name = name; this.rotation = rotation; }
    }
    public partial class RotateToMiddleOfTargetsModel : Model
    {
        public bool onlyRotateDuringThrow;
        public RotateToMiddleOfTargetsModel(string name, bool onlyRotateDuringThrow) { this.name = name; this.onlyRotateDuringThrow = onlyRotateDuringThrow; }
    }
    public partial class RotateToParentModel : Model
    {
        public RotateToParentModel(string name) { this.name = name; }
    }
    public partial class RotateToPointerModel : Model
    {
        public float rate;
        public bool rotateTower;
        public bool rotateOnlyOnEmit;
        public float weaponEjectZ;
        public float rateFrames;
        public RotateToPointerModel(string name, float rate, bool rotateTower, bool rotateOnlyOnEmit, float weaponEjectZ) { this.name = name; this.rate = rate; this.rotateTower = rotateTower; this.rotateOnlyOnEmit = rotateOnlyOnEmit; this.weaponEjectZ = weaponEjectZ; }
    }
    public partial class RotateToTargetAirUnitModel : Model
    {
        public bool onlyRotateDuringThrow;
        public bool useThrowMarkerHeight;
        public bool rotateOnlyOnThrow;
        public int additionalRotation;
        public bool rotateTower;
        public bool useMainAttackRotation;
        public bool ignoreMainAttackIfPaused;
        public RotateToTargetAirUnitModel(string name, bool onlyRotateDuringThrow) { this.name = name; this.onlyRotateDuringThrow = onlyRotateDuringThrow; }
    }
    public partial class RotateToTargetAttackOffsetModel : Model
    {
        public bool onlyRotateDuringThrow;
        public bool useThrowMarkerHeight;
        public bool rotateOnlyOnThrow;
        public int additionalRotation;
        public bool rotateTower;
        public bool useMainAttackRotation;
        public float ignoreParentRotationTime;
        public float startRotation;
        public bool alwaysIgnoreParentRotation;
        public int ignoreParentRotationFrames;
        public bool ignoreMainAttackIfPaused;
        public RotateToTargetAttackOffsetModel(string name, bool onlyRotateDuringThrow, bool useThrowMarkerHeight, bool rotateOnlyOnThrow, int additionalRotation, bool rotateTower, bool useMainAttackRotation, float ignoreParentRotationTime, float startRotation, bool alwaysIgnoreParentRotation) { this.name = name; this.onlyRotateDuringThrow = onlyRotateDuringThrow; this.useThrowMarkerHeight = useThrowMarkerHeight; this.rotateOnlyOnThrow = rotateOnlyOnThrow; this.additionalRotation = additionalRotation; this.rotateTower = rotateTower; this.useMainAttackRotation = useMainAttackRotation; this.ignoreParentRotationTime = ignoreParentRotationTime; this.startRotation = startRotation; this.alwaysIgnoreParentRotation = alwaysIgnoreParentRotation; }
    }
    public partial class RotateToTargetModel : Model
    {
        public bool onlyRotateDuringThrow;
        public bool useThrowMarkerHeight;
        public bool rotateOnlyOnThrow;
        public int additionalRotation;
        public bool rotateTower;
        public bool useMainAttackRotation;
        public bool ignoreMainAttackIfPaused;
        public RotateToTargetModel(string name, bool onlyRotateDuringThrow, bool useThrowMarkerHeight, bool rotateOnlyOnThrow, int additionalRotation, bool rotateTower, bool useMainAttackRotation, bool ignoreMainAttackIfPaused) { this.name = name; this.onlyRotateDuringThrow = onlyRotateDuringThrow; this.useThrowMarkerHeight = useThrowMarkerHeight; this.rotateOnlyOnThrow = rotateOnlyOnThrow; this.additionalRotation = additionalRotation; this.rotateTower = rotateTower; this.useMainAttackRotation = useMainAttackRotation; this.ignoreMainAttackIfPaused = ignoreMainAttackIfPaused; }
    }
    public partial class SetTargetIndexFromBaseModel : Model
    {
        public int indexOffset;
        public SetTargetIndexFromBaseModel(string name, int indexOffset) { this.name = name; this.indexOffset = indexOffset; }
    }
    public partial class SheRaTargetModel : Model
    {
        public bool isOnSubTower;
        public SheRaTargetModel(string name) { this.name = name; }
    }
    public partial class SmartTargetTrackModel : Model
    {
        public float radius;
        public bool isSelectable;
        public bool isOnSubTower;
        public float maxOffset;
        public SmartTargetTrackModel(string name, float radius, bool isSelectable, bool isOnSubTower, float maxOffset) { this.name = name; this.radius = radius; this.isSelectable = isSelectable; this.isOnSubTower = isOnSubTower; this.maxOffset = maxOffset; }
    }
    public partial class TargetRightHandModel : Model
    {
        public bool isSelectable;
        public bool isOnSubTower;
        public TargetRightHandModel(string name, bool isSelectable, bool isOnSubTower) { this.name = name; this.isSelectable = isSelectable; this.isOnSubTower = isOnSubTower; }
    }
    public partial class TargetSelectedPointModel : Model
    {
        public bool isSelectable;
        public bool isOnSubTower;
        public PrefabReference display;
        public float scale;
        public string customName;
        public bool lockToInsideTowerRange;
        public bool startWithClosestTrackPoint;
        public PrefabReference displayInvalid;
        public bool alwaysShowTarget;
        public ProjectileModel projectileToExpireOnTargetChangeModel;
        public bool useTerrainHeight;
        public bool hidePrevious;
        public TargetSelectedPointModel(string name, bool isSelectable, bool isOnSubTower, PrefabReference display, float scale, string customName, bool lockToInsideTowerRange, bool startWithClosestTrackPoint, PrefabReference displayInvalid, bool alwaysShowTarget, ProjectileModel projectileToExpireOnTargetChangeModel, bool useTerrainHeight, bool hidePrevious) { this.name = name; this.isSelectable = isSelectable; this.isOnSubTower = isOnSubTower; this.display = display; this.scale = scale; this.customName = customName; this.lockToInsideTowerRange = lockToInsideTowerRange; this.startWithClosestTrackPoint = startWithClosestTrackPoint; this.displayInvalid = displayInvalid; this.alwaysShowTarget = alwaysShowTarget; this.projectileToExpireOnTargetChangeModel = projectileToExpireOnTargetChangeModel; this.useTerrainHeight = useTerrainHeight; this.hidePrevious = hidePrevious; }
    }
    public partial class TargetSelectedPointOrDefaultModel : Model
    {
        public bool isSelectable;
        public bool isOnSubTower;
        public PrefabReference display;
        public float scale;
        public string customName;
        public bool lockToInsideTowerRange;
        public bool startWithClosestTrackPoint;
        public PrefabReference displayInvalid;
        public bool alwaysShowTarget;
        public ProjectileModel projectileToExpireOnTargetChangeModel;
        public bool useTerrainHeight;
        public TargetSelectedPointOrDefaultModel(string name, bool isSelectable, bool isOnSubTower, PrefabReference display, float scale, string customName, bool lockToInsideTowerRange, bool startWithClosestTrackPoint, PrefabReference displayInvalid, bool alwaysShowTarget, ProjectileModel projectileToExpireOnTargetChangeModel, bool useTerrainHeight) { this.name = name; this.isSelectable = isSelectable; this.isOnSubTower = isOnSubTower; this.display = display; this.scale = scale; this.customName = customName; this.lockToInsideTowerRange = lockToInsideTowerRange; this.startWithClosestTrackPoint = startWithClosestTrackPoint; this.displayInvalid = displayInvalid; this.alwaysShowTarget = alwaysShowTarget; this.projectileToExpireOnTargetChangeModel = projectileToExpireOnTargetChangeModel; this.useTerrainHeight = useTerrainHeight; }
    }
    public partial class TargetSniperParagonTargetingModel : Model
    {
        public bool isOnSubTower;
        public bool isSelectable;
        public string targetTowerBaseId;
        public string targetTowerAttackName;
        public bool isTargetTowerParagon;
        public bool cantPrioritiseCamoOverride;
        public TargetSniperParagonTargetingModel(string name, bool isOnSubTower, bool isSelectable, string targetTowerBaseId, string targetTowerAttackName, bool isTargetTowerParagon) { this.name = name; this.isOnSubTower = isOnSubTower; this.isSelectable = isSelectable; this.targetTowerBaseId = targetTowerBaseId; this.targetTowerAttackName = targetTowerAttackName; this.isTargetTowerParagon = isTargetTowerParagon; }
    }
    public partial class TargetStrongAirUnitModel : Model
    {
        public bool isSelectable;
        public bool isOnSubTower;
        public TargetStrongAirUnitModel(string name, bool isSelectable, bool isOnSubTower) { this.name = name; this.isSelectable = isSelectable; this.isOnSubTower = isOnSubTower; }
    }
    public partial class TargetStrongModel : Model
    {
        public bool isSelectable;
        public bool isOnSubTower;
        public TargetStrongModel(string name, bool isSelectable, bool isOnSubTower) { this.name = name; this.isSelectable = isSelectable; this.isOnSubTower = isOnSubTower; }
    }
    public partial class TargetStrongPrioCamoModel : Model
    {
        public bool isSelectable;
        public bool isOnSubTower;
        public bool cantPrioritiseCamoOverride;
        public TargetStrongPrioCamoModel(string name, bool isSelectable, bool isOnSubTower, bool cantPrioritiseCamoOverride) { this.name = name; this.isSelectable = isSelectable; this.isOnSubTower = isOnSubTower; this.cantPrioritiseCamoOverride = cantPrioritiseCamoOverride; }
    }
    public partial class TargetStrongSharedRangeModel : Model
    {
        public bool isSelectable;
        public bool isSharedRangeEnabled;
        public bool isOnSubTower;
        public bool isGlobalRange;
        public bool shareLineOfSight;
        public bool isGettingRangeFromSpecificTower;
        public string specificTowerType;
        public TargetStrongSharedRangeModel(string name, bool isSelectable, bool isSharedRangeEnabled, bool isOnSubTower, bool isGlobalRange, bool shareLineOfSight, bool isGettingRangeFromSpecificTower, string specificTowerType) { this.name = name; this.isSelectable = isSelectable; this.isSharedRangeEnabled = isSharedRangeEnabled; this.isOnSubTower = isOnSubTower; this.isGlobalRange = isGlobalRange; this.shareLineOfSight = shareLineOfSight; this.isGettingRangeFromSpecificTower = isGettingRangeFromSpecificTower; this.specificTowerType = specificTowerType; }
    }
    public partial class TargetSuppliedPositionModel : Model
    {
        public bool isSelectable;
        public bool isOnSubTower;
        public TargetSuppliedPositionModel(string name, bool isSelectable, bool isOnSubTower) { this.name = name; this.isSelectable = isSelectable; this.isOnSubTower = isOnSubTower; }
    }
    public partial class TargetSupplierModel : Model { }
    public partial class TargetSupplierSupportModel : Model
    {
        public string mutatorId;
        public TargetSupplierModel targetSupplier;
        public TowerFilterModel[] filters;
        public TargetSupplierSupportModel.MutatorTower mutator;
        public bool isGlobal;
        public bool isCustomRadius;
        public float customRadius;
        public bool appliesToOwningTower;
        public bool showBuffIcon;
        public string buffLocsName;
        public string buffIconName;
        public int maxStackSize;
        public bool onlyShowBuffIfMutated;
        public bool onlyAffectParagon;
        public TargetSupplierSupportModel(string name, string mutatorId, TargetSupplierModel targetSupplier, TowerFilterModel[] filters, TargetSupplierSupportModel.MutatorTower mutator) { this.name = name; this.mutatorId = mutatorId; this.targetSupplier = targetSupplier; this.filters = filters; this.mutator = mutator; }
        public partial class MutatorTower { }
    }
    public partial class TargetTagModel : Model
    {
        public string tag;
        public bool isSelectable;
        public bool findStrongest;
        public bool isOnSubTower;
        public TargetTagModel(string name, string tag, bool isSelectable, bool findStrongest, bool isOnSubTower) { this.name = name; this.tag = tag; this.isSelectable = isSelectable; this.findStrongest = findStrongest; this.isOnSubTower = isOnSubTower; }
    }
    public partial class TargetTrackModel : Model
    {
        public bool isSelectable;
        public bool isOnSubTower;
        public float maxOffset;
        public bool onlyTargetPathsWithBloons;
        public TargetTrackModel(string name, bool isSelectable, bool isOnSubTower, float maxOffset, bool onlyTargetPathsWithBloons) { this.name = name; this.isSelectable = isSelectable; this.isOnSubTower = isOnSubTower; this.maxOffset = maxOffset; this.onlyTargetPathsWithBloons = onlyTargetPathsWithBloons; }
    }
    public partial class TargetTrackOrDefaultAcidPoolModel : Model
    {
        public float radius;
        public bool isSelectable;
        public bool useTowerRange;
        public bool isOnSubTower;
        public bool isActive;
        public TargetTrackOrDefaultAcidPoolModel(string name, float radius, bool isSelectable, bool useTowerRange, bool isOnSubTower, bool isActive) { this.name = name; this.radius = radius; this.isSelectable = isSelectable; this.useTowerRange = useTowerRange; this.isOnSubTower = isOnSubTower; this.isActive = isActive; }
    }
    public partial class TargetTrackOrDefaultModel : Model
    {
        public float radius;
        public bool isSelectable;
        public bool useTowerRange;
        public bool forceTargetTrack;
        public bool isOnSubTower;
        public bool useClosestTrack;
        public float maxTrackOffset;
        public TargetTrackOrDefaultModel(string name, float radius, bool isSelectable, bool useTowerRange, bool forceTargetTrack, bool isOnSubTower, bool useClosestTrack, float maxTrackOffset) { this.name = name; this.radius = radius; this.isSelectable = isSelectable; this.useTowerRange = useTowerRange; this.forceTargetTrack = forceTargetTrack; this.isOnSubTower = isOnSubTower; this.useClosestTrack = useClosestTrack; this.maxTrackOffset = maxTrackOffset; }
    }
    public partial class TargetWererabbitModel : Model
    {
        public float timeUntilIdle;
        public bool isSelectable;
        public bool isOnSubTower;
        public int timeUntilIdleFrames;
        public TargetWererabbitModel(string name, float timeUntilIdle, bool isSelectable, bool isOnSubTower) { this.name = name; this.timeUntilIdle = timeUntilIdle; this.isSelectable = isSelectable; this.isOnSubTower = isOnSubTower; }
    }
    public partial class UsePresetTargetModel : Model
    {
        public bool isOnSubTower;
        public UsePresetTargetModel(string name, bool isOnSubTower) { this.name = name; this.isOnSubTower = isOnSubTower; }
    }
    public partial class UseTowerRangeModel : Model
    {
        public UseTowerRangeModel(string name) { this.name = name; }
    }
    public partial class WingmonkeyPatternModel : Model
    {
        public float maxSpeed;
        public float turningSpeed;
        public float minDistanceToTargetBeforeFlyover;
        public float distanceOfFlyover;
        public float bankAngleMax;
        public float bankSmoothness;
        public float updateDelay;
        public float maximumAdjacentTargetAngle;
        public float overshootDistance;
        public bool useGrouping;
        public bool isOnSubTower;
        public WingmonkeyPatternModel(string name, float maxSpeed, float turningSpeed, float minDistanceToTargetBeforeFlyover, float distanceOfFlyover, float bankAngleMax, float bankSmoothness, float updateDelay, float maximumAdjacentTargetAngle, float overshootDistance, bool useGrouping) { this.name = name; this.maxSpeed = maxSpeed; this.turningSpeed = turningSpeed; this.minDistanceToTargetBeforeFlyover = minDistanceToTargetBeforeFlyover; this.distanceOfFlyover = distanceOfFlyover; this.bankAngleMax = bankAngleMax; this.bankSmoothness = bankSmoothness; this.updateDelay = updateDelay; this.maximumAdjacentTargetAngle = maximumAdjacentTargetAngle; this.overshootDistance = overshootDistance; this.useGrouping = useGrouping; }
    }
}

namespace Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions
{
    public partial class AdoraEmissionModel : Model
    {
        public int count;
        public float angleBetween;
        public EmissionBehaviorModel[] behaviors;
        public AdoraEmissionModel(string name, int count, float angleBetween, EmissionBehaviorModel[] behaviors) { this.name = name; this.count = count; this.angleBetween = angleBetween; this.behaviors = behaviors; }
    }
    public partial class ArcEmissionModel : Model
    {
        public int Count { get; set; }
        public float offset;
        public float angle;
        public EmissionBehaviorModel[] behaviors;
        public bool useProjectileRotation;
        public bool useAirUnitRotation;
        public float offsetStart;
        public float sliceSize;
        public int count;
        public ArcEmissionModel(string name, int Count, float offset, float angle, EmissionBehaviorModel[] behaviors, bool useProjectileRotation, bool useAirUnitRotation) { this.name = name; this.Count = Count; this.offset = offset; this.angle = angle; this.behaviors = behaviors; this.useProjectileRotation = useProjectileRotation; this.useAirUnitRotation = useAirUnitRotation; }
    }
    public partial class AttackBloonOnEntranceModel : Model
    {
        public ProjectileModel projectileModel;
        public EmissionModel emissionModel;
        public float throwOffsetX;
        public float throwOffsetY;
        public float throwOffsetZ;
        public EffectModel ejectEffectModel;
        public int animationState;
        public string bloonTags;
        public string[] bloonTagsList;
        public AttackBloonOnEntranceModel(string name, ProjectileModel projectileModel, EmissionModel emissionModel, float throwOffsetX, float throwOffsetY, float throwOffsetZ, EffectModel ejectEffectModel, int animationState, string bloonTags) { this.name = name; this.projectileModel = projectileModel; this.emissionModel = emissionModel; this.throwOffsetX = throwOffsetX; this.throwOffsetY = throwOffsetY; this.throwOffsetZ = throwOffsetZ; this.ejectEffectModel = ejectEffectModel; this.animationState = animationState; this.bloonTags = bloonTags; }
    }
    public partial class EmissionBehaviorModel : Model { }
    public partial class EmissionModel : Model { }
    public partial class FrostboundModel : Model
    {
        public int unlocksAtLevel;
        public SpriteReference defaultIcon;
        public int initialManaCost;
        public PrefabReference placingPrefabReference;
        public int corvusAnimationState;
        public int spiritAnimationState;
        public EffectModel corvusEffectModel;
        public EffectModel spiritEffectModel;
        public SoundModel soundModel;
        public EffectModel effectDuringCorvusModel;
        public EffectModel effectDuringSpiritModel;
        public float duration;
        public float cooldown;
        public ProjectileModel projectile;
        public SingleEmissionModel emission;
        public CorvusSpellType spellType;
        public string locsId;
        public Il2CppStructArray<int> iconSwapLevels;
        public Il2CppReferenceArray<SpriteReference> defaultIconSwaps;
        public FrostboundModel(string name, int unlocksAtLevel, SpriteReference defaultIcon, int initialManaCost, PrefabReference placingPrefabReference, int corvusAnimationState, int spiritAnimationState, EffectModel corvusEffectModel, EffectModel spiritEffectModel, SoundModel soundModel, EffectModel effectDuringCorvusModel, EffectModel effectDuringSpiritModel, float duration, float cooldown, ProjectileModel projectile) { this.name = name; this.unlocksAtLevel = unlocksAtLevel; this.defaultIcon = defaultIcon; this.initialManaCost = initialManaCost; this.placingPrefabReference = placingPrefabReference; this.corvusAnimationState = corvusAnimationState; this.spiritAnimationState = spiritAnimationState; this.corvusEffectModel = corvusEffectModel; this.spiritEffectModel = spiritEffectModel; this.soundModel = soundModel; this.effectDuringCorvusModel = effectDuringCorvusModel; this.effectDuringSpiritModel = effectDuringSpiritModel; this.duration = duration; this.cooldown = cooldown; this.projectile = projectile; }
    }
    public partial class GalvanizedBehaviorModel : Model
    {
        public ObjectId tower;
        public float duration;
        public float radius;
        public float turnStrength;
        public float maxAngle;
        public Il2CppStringArray magnetBloonPropertiesRaw;
        public Il2CppStringArray chainLightningDamageTypes;
        public EmissionModel emission;
        public ProjectileModel projectile;
        public EffectModel effect;
        public int stage;
        public float emitCooldown;
        public global::Il2CppSystem.Collections.Generic.HashSet<BloonProperties> magnetBloonProperties;
        public GalvanizedBehaviorModel(string name, ObjectId tower, float duration, float radius, float turnStrength, float maxAngle, Il2CppStringArray magnetBloonPropertiesRaw, Il2CppStringArray chainLightningDamageTypes, EmissionModel emission, ProjectileModel projectile, EffectModel effect, int stage, float emitCooldown) { this.name = name; this.tower = tower; this.duration = duration; this.radius = radius; this.turnStrength = turnStrength; this.maxAngle = maxAngle; this.magnetBloonPropertiesRaw = magnetBloonPropertiesRaw; this.chainLightningDamageTypes = chainLightningDamageTypes; this.emission = emission; this.projectile = projectile; this.effect = effect; this.stage = stage; this.emitCooldown = emitCooldown; }
    }
    public partial class HauntModel : Model
    {
        public ObjectId tower;
        public float bonusEnergyDamage;
        public int manaPerRbe;
        public ProjectileModel projectileOnDestroyModel;
        public EffectModel effectModel;
        public SingleEmissionModel singleEmissionModel;
        public HauntModel(string name, ObjectId tower, float bonusEnergyDamage, int manaPerRbe, ProjectileModel projectileOnDestroyModel, EffectModel effectModel) { this.name = name; this.tower = tower; this.bonusEnergyDamage = bonusEnergyDamage; this.manaPerRbe = manaPerRbe; this.projectileOnDestroyModel = projectileOnDestroyModel; this.effectModel = effectModel; }
    }
    public partial class InstantDamageEmissionModel : Model
    {
        public Il2CppReferenceArray<EmissionBehaviorModel> behaviors;
        public InstantDamageEmissionModel(string name, Il2CppReferenceArray<EmissionBehaviorModel> behaviors) { this.name = name; this.behaviors = behaviors; }
    }
    public partial class LerpEmissionModel : Model
    {
        public Il2CppReferenceArray<EmissionBehaviorModel> behaviors;
        public LerpEmissionModel(string name, Il2CppReferenceArray<EmissionBehaviorModel> behaviors) { this.name = name; this.behaviors = behaviors; }
    }
    public partial class MultiEmissionModel : Model
    {
        public ProjectileModel secondaryProjectileModel;
        public EmissionBehaviorModel[] behaviors;
        public MultiEmissionModel(string name, ProjectileModel secondaryProjectileModel, EmissionBehaviorModel[] behaviors) { this.name = name; this.secondaryProjectileModel = secondaryProjectileModel; this.behaviors = behaviors; }
    }
    public partial class MultiInstantEmissionModel : Model
    {
        public int amount;
        public EmissionBehaviorModel[] behaviors;
        public MultiInstantEmissionModel(string name, int amount, EmissionBehaviorModel[] behaviors) { this.name = name; this.amount = amount; this.behaviors = behaviors; }
    }
    public partial class MultipleTrackEmissionModel : Model
    {
        public int count;
        public float offset;
        public EmissionBehaviorModel[] behaviors;
        public float offsetStart;
        public MultipleTrackEmissionModel(string name, int count, float offset, EmissionBehaviorModel[] behaviors) { this.name = name; this.count = count; this.offset = offset; this.behaviors = behaviors; }
    }
    public partial class OverloadModel : Model
    {
        public int unlocksAtLevel;
        public SpriteReference defaultIcon;
        public int initialManaCost;
        public PrefabReference placingPrefabReference;
        public int corvusAnimationState;
        public int spiritAnimationState;
        public EffectModel corvusEffectModel;
        public EffectModel spiritEffectModel;
        public SoundModel soundModel;
        public EffectModel effectDuringCorvusModel;
        public EffectModel effectDuringSpiritModel;
        public float duration;
        public float cooldown;
        public ProjectileModel projectile;
        public SingleEmissionModel emission;
        public CorvusSpellType spellType;
        public string locsId;
        public int[] iconSwapLevels;
        public SpriteReference[] defaultIconSwaps;
        public OverloadModel(string name, int unlocksAtLevel, SpriteReference defaultIcon, int initialManaCost, PrefabReference placingPrefabReference, int corvusAnimationState, int spiritAnimationState, EffectModel corvusEffectModel, EffectModel spiritEffectModel, SoundModel soundModel, EffectModel effectDuringCorvusModel, EffectModel effectDuringSpiritModel, float duration, float cooldown, ProjectileModel projectile) { this.name = name; this.unlocksAtLevel = unlocksAtLevel; this.defaultIcon = defaultIcon; this.initialManaCost = initialManaCost; this.placingPrefabReference = placingPrefabReference; this.corvusAnimationState = corvusAnimationState; this.spiritAnimationState = spiritAnimationState; this.corvusEffectModel = corvusEffectModel; this.spiritEffectModel = spiritEffectModel; this.soundModel = soundModel; this.effectDuringCorvusModel = effectDuringCorvusModel; this.effectDuringSpiritModel = effectDuringSpiritModel; this.duration = duration; this.cooldown = cooldown; this.projectile = projectile; }
    }
    public partial class ParallelEmissionModel : Model
    {
        public int count;
        public float spreadLength;
        public float yOffset;
        public bool linear;
        public Il2CppReferenceArray<EmissionBehaviorModel> behaviors;
        public float offsetStart;
        public ParallelEmissionModel(string name, int count, float spreadLength, float yOffset, bool linear, Il2CppReferenceArray<EmissionBehaviorModel> behaviors) { this.name = name; this.count = count; this.spreadLength = spreadLength; this.yOffset = yOffset; this.linear = linear; this.behaviors = behaviors; }
    }
    public partial class PrinceOfDarknessEmissionModel : Model
    {
        public int minPiercePerBloon;
        public int maxPathRandomRange;
        public int maxPathOffset;
        public ProjectileModel alternateProjectile;
        public EmissionBehaviorModel[] behaviors;
        public PrinceOfDarknessEmissionModel(string name, int minPiercePerBloon, int maxPathRandomRange, int maxPathOffset, ProjectileModel alternateProjectile, EmissionBehaviorModel[] behaviors) { this.name = name; this.minPiercePerBloon = minPiercePerBloon; this.maxPathRandomRange = maxPathRandomRange; this.maxPathOffset = maxPathOffset; this.alternateProjectile = alternateProjectile; this.behaviors = behaviors; }
    }
    public partial class RandomTargetSpreadModel : Model
    {
        public float spread;
        public Il2CppReferenceArray<EmissionBehaviorModel> behaviors;
        public Il2CppReferenceArray<ThrowMarkerOffsetModel> throwMarkerOffsets;
        public RandomTargetSpreadModel(string name, float spread, Il2CppReferenceArray<EmissionBehaviorModel> behaviors, Il2CppReferenceArray<ThrowMarkerOffsetModel> throwMarkerOffsets) { this.name = name; this.spread = spread; this.behaviors = behaviors; this.throwMarkerOffsets = throwMarkerOffsets; }
    }
    public partial class SendToBankModel : Model
    {
        public Il2CppReferenceArray<EmissionBehaviorModel> behaviors;
        public SendToBankModel(string name, Il2CppReferenceArray<EmissionBehaviorModel> behaviors) { this.name = name; this.behaviors = behaviors; }
    }
    public partial class SingleEmissionModel : Model { }
    public partial class UnstableConcoctionSplashModel : Model
    {
        public ProjectileModel projectile;
        public EmissionModel emission;
        public ObjectId tower;
        public global::Il2CppSystem.Collections.Generic.Dictionary<string, float> baseIdToBloonDmg;
        public float defaultBloonDmg;
        public global::Il2CppSystem.Collections.Generic.Dictionary<string, float> baseIdToMoabDmg;
        public float bossToMoabDmg;
        public float defaultMoabDmg;
        public float pierceOverride;
        public bool ignoreSameFrameDegrade;
        public UnstableConcoctionSplashModel(string name, ProjectileModel projectile, EmissionModel emission, ObjectId tower, global::Il2CppSystem.Collections.Generic.Dictionary<string, float> baseIdToBloonDmg, float defaultBloonDmg, global::Il2CppSystem.Collections.Generic.Dictionary<string, float> baseIdToMoabDmg, float bossToMoabDmg, float defaultMoabDmg) { this.name = name; this.projectile = projectile; this.emission = emission; this.tower = tower; this.baseIdToBloonDmg = baseIdToBloonDmg; this.defaultBloonDmg = defaultBloonDmg; this.baseIdToMoabDmg = baseIdToMoabDmg; this.bossToMoabDmg = bossToMoabDmg; this.defaultMoabDmg = defaultMoabDmg; }
    }
}

namespace Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions.Behaviors
{
    public partial class AcidPoolEmissionModel : Model
    {
        public int alwaysPoolOnCount;
        public AcidPoolEmissionModel(string name, int alwaysPoolOnCount) { this.name = name; this.alwaysPoolOnCount = alwaysPoolOnCount; }
    }
    public partial class EmissionRotationOffProjectileDirectionModel : Model { }
    public partial class InstantDamageEmissionBehaviorModel : Model
    {
        public InstantDamageEmissionBehaviorModel(string name) { this.name = name; }
    }
}

namespace Il2CppAssets.Scripts.Models.Towers.Filters
{
    public partial class BloonscrapperAttackFilterModel : Model
    {
        public string suctionIgnoreTags;
        public string closeDamageIgnoreTags;
        public Il2CppStringArray suctionIgnoreTagsArray;
        public Il2CppStringArray closeDamageIgnoreTagsArray;
        public BloonscrapperAttackFilterModel(string name, string suctionIgnoreTags, string closeDamageIgnoreTags) { this.name = name; this.suctionIgnoreTags = suctionIgnoreTags; this.closeDamageIgnoreTags = closeDamageIgnoreTags; }
    }
    public partial class FilterAllExceptTargetModel : Model
    {
        public bool cantbePaused;
        public FilterAllExceptTargetModel(string name, bool cantbePaused) { this.name = name; this.cantbePaused = cantbePaused; }
    }
    public partial class FilterAllModel : Model
    {
        public FilterAllModel(string name) { this.name = name; }
    }
    public partial class FilterAlternateWeaponTargetAngleModel : Model
    {
        public float fieldOfView;
        public float baseTowerRotationOffset;
        public FilterAlternateWeaponTargetAngleModel(string name, float fieldOfView, float baseTowerRotationOffset) { this.name = name; this.fieldOfView = fieldOfView; this.baseTowerRotationOffset = baseTowerRotationOffset; }
    }
    public partial class FilterBadImmunityModel : Model
    {
        public FilterBadImmunityModel(string name) { this.name = name; }
    }
    public partial class FilterBloonIfDamageTypeModel : Model
    {
        public BloonProperties ifCantHitBloonProperties;
        public DamageModel damageModel;
        public FilterBloonIfDamageTypeModel(string name, BloonProperties ifCantHitBloonProperties, DamageModel damageModel) { this.name = name; this.ifCantHitBloonProperties = ifCantHitBloonProperties; this.damageModel = damageModel; }
    }
    public partial class FilterBloonsToWithinAngleModel : Model
    {
        public float originDegrees;
        public float angleDegrees;
        public bool useTowerOrigin;
        public FilterBloonsToWithinAngleModel(string name, float originDegrees, float angleDegrees, bool useTowerOrigin) { this.name = name; this.originDegrees = originDegrees; this.angleDegrees = angleDegrees; this.useTowerOrigin = useTowerOrigin; }
    }
    public partial class FilterCollisionWhileMovingModel : Model
    {
        public FilterCollisionWhileMovingModel(string name) { this.name = name; }
    }
    public partial class FilterFrozenBloonsModel : Model
    {
        public FilterFrozenBloonsModel(string name) { this.name = name; }
    }
    public partial class FilterGlueLevelModel : Model
    {
        public int glueLevel;
        public FilterGlueLevelModel(string name, int glueLevel) { this.name = name; this.glueLevel = glueLevel; }
    }
    public partial class FilterIfAttackHasTargetModel : Model
    {
        public string attackName;
        public FilterIfAttackHasTargetModel(string name, string attackName) { this.name = name; this.attackName = attackName; }
    }
    public partial class FilterModel : Model { }
}

namespace Il2CppAssets.Scripts.Models.Towers.Mods
{
    public partial class AbilityCooldownTimeModModel : Model
    {
        public float cooldownTimeReduction;
        public AbilityCooldownTimeModModel(string name, float cooldownTimeReduction) { this.name = name; this.cooldownTimeReduction = cooldownTimeReduction; }
    }
    public partial class AcidPoolModModel : Model
    {
        public float additionalTime;
        public AcidPoolModModel(string name, float additionalTime) { this.name = name; this.additionalTime = additionalTime; }
    }
    public partial class AddBuffIconModModel : Model
    {
        public string buffLocsName;
        public string buffIconName;
        public AddBuffIconModModel(string name, string buffLocsName, string buffIconName) { this.name = name; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; }
    }
    public partial class AddOverlayToBloonModModel : Model
    {
        public string overlayType;
        public bool excludeMoabs;
        public AddOverlayToBloonModModel(string name, string overlayType, bool excludeMoabs) { this.name = name; this.overlayType = overlayType; this.excludeMoabs = excludeMoabs; }
    }
    public partial class AddSlowImmunityToBloonModModel : Model
    {
        public string targets;
        public bool excludeMoabs;
        public AddSlowImmunityToBloonModModel(string name, string targets, bool excludeMoabs) { this.name = name; this.targets = targets; this.excludeMoabs = excludeMoabs; }
    }
    public partial class AgeModModel : Model
    {
        public float additionalTime;
        public AgeModModel(string name, float additionalTime) { this.name = name; this.additionalTime = additionalTime; }
    }
    public partial class ApplyModModel : Model { }
    public partial class BankDepositsModModel : Model
    {
        public float depositPercent;
        public string towerSelectionMenuThemeId;
        public PrefabReference displayPath;
        public float displayLifetime;
        public BankDepositsModModel(string name, float depositPercent, string towerSelectionMenuThemeId, PrefabReference displayPath, float displayLifetime) { this.name = name; this.depositPercent = depositPercent; this.towerSelectionMenuThemeId = towerSelectionMenuThemeId; this.displayPath = displayPath; this.displayLifetime = displayLifetime; }
    }
    public partial class BankModModel : Model
    {
        public float additionalCapacity;
        public BankModModel(string name, float additionalCapacity) { this.name = name; this.additionalCapacity = additionalCapacity; }
    }
    public partial class CallToArmsModModel : Model
    {
        public float additionalTime;
        public CallToArmsModModel(string name, float additionalTime) { this.name = name; this.additionalTime = additionalTime; }
    }
    public partial class CashIncreaseModModel : Model
    {
        public float additionalAmount;
        public float percentIncrease;
        public CashIncreaseModModel(string name, float additionalAmount, float percentIncrease) { this.name = name; this.additionalAmount = additionalAmount; this.percentIncrease = percentIncrease; }
    }
    public partial class CashModModel : Model
    {
        public float percentBonus;
        public float bonusMultiplierBuff;
        public CashModModel(string name, float percentBonus, float bonusMultiplierBuff) { this.name = name; this.percentBonus = percentBonus; this.bonusMultiplierBuff = bonusMultiplierBuff; }
    }
    public partial class CashPerRoundModModel : Model
    {
        public float additionalMoney;
        public CashPerRoundModModel(string name, float additionalMoney) { this.name = name; this.additionalMoney = additionalMoney; }
    }
    public partial class CeramicShockModModel : Model
    {
        public SlowForBloonModel slowModelToUse;
        public CeramicShockModModel(string name, SlowForBloonModel slowModelToUse) { this.name = name; this.slowModelToUse = slowModelToUse; }
    }
    public partial class ColdFrontModModel : Model
    {
        public FreezeModel freeze;
        public ColdFrontModModel(string name, FreezeModel freeze) { this.name = name; this.freeze = freeze; }
    }
    public partial class CreateEffectOnAbilityModModel : Model
    {
        public float additionalLifespan;
        public CreateEffectOnAbilityModModel(string name, float additionalLifespan) { this.name = name; this.additionalLifespan = additionalLifespan; }
    }
    public partial class DamageOverTimeModModel : Model
    {
        public float timeReductionAmount;
        public int damageIncreaseAmount;
        public DamageOverTimeModModel(string name, float timeReductionAmount, int damageIncreaseAmount) { this.name = name; this.timeReductionAmount = timeReductionAmount; this.damageIncreaseAmount = damageIncreaseAmount; }
    }
    public partial class DiscountZoneModModel : Model
    {
        public float additionalMultiplier;
        public string specificScriptId;
        public DiscountZoneModModel(string name, float additionalMultiplier, string specificScriptId) { this.name = name; this.additionalMultiplier = additionalMultiplier; this.specificScriptId = specificScriptId; }
    }
    public partial class DisplayModModel : Model
    {
        public float scaleReverseToBaseValueMultiplier;
        public float baseValueAdditive;
        public float baseValueMultiplier;
        public DisplayModModel(string name, float scaleReverseToBaseValueMultiplier, float baseValueAdditive, float baseValueMultiplier) { this.name = name; this.scaleReverseToBaseValueMultiplier = scaleReverseToBaseValueMultiplier; this.baseValueAdditive = baseValueAdditive; this.baseValueMultiplier = baseValueMultiplier; }
    }
    public partial class FreeTowerModModel : Model
    {
        public string baseTowerID;
        public int charges;
        public string mutuallyExclusiveWith;
        public int priority;
        public FreeTowerModModel(string name, string baseTowerID, int charges, string mutuallyExclusiveWith, int priority) { this.name = name; this.baseTowerID = baseTowerID; this.charges = charges; this.mutuallyExclusiveWith = mutuallyExclusiveWith; this.priority = priority; }
    }
    public partial class HealthyBananasModModel : Model
    {
        public int marketplaceLives;
        public int centralMarketLives;
        public PrefabReference displayPath;
        public float displayLifespan;
        public HealthyBananasModModel(string name, int marketplaceLives, int centralMarketLives, PrefabReference displayPath, float displayLifespan) { this.name = name; this.marketplaceLives = marketplaceLives; this.centralMarketLives = centralMarketLives; this.displayPath = displayPath; this.displayLifespan = displayLifespan; }
    }
    public partial class HeroCostToLevelModModel : Model
    {
        public float costMultiplier;
        public HeroCostToLevelModModel(string name, float costMultiplier) { this.name = name; this.costMultiplier = costMultiplier; }
    }
    public partial class HeroXpInjectionModModel : Model
    {
        public int amount;
        public int levels;
        public bool subtractHeroCost;
        public HeroXpInjectionModModel(string name, int amount, int levels, bool subtractHeroCost) { this.name = name; this.amount = amount; this.levels = levels; this.subtractHeroCost = subtractHeroCost; }
    }
    public partial class HeroXpPerRoundModModel : Model
    {
        public float additionalXpBonus;
        public bool applyGlobally;
        public HeroXpPerRoundModModel(string name, float additionalXpBonus, bool applyGlobally) { this.name = name; this.additionalXpBonus = additionalXpBonus; this.applyGlobally = applyGlobally; }
    }
    public partial class IgnoreBlockersModModel : Model
    {
        public IgnoreBlockersModModel(string name) { this.name = name; }
    }
    public partial class IgnoreImmunityForBloonTypeModModel : Model
    {
        public BloonProperties bloonProperties;
        public IgnoreImmunityForBloonTypeModModel(string name, BloonProperties bloonProperties) { this.name = name; this.bloonProperties = bloonProperties; }
    }
    public partial class ImfLoanModModel : Model
    {
        public float additionalLoanAmount;
        public float interestRateDecreaseAmount;
        public ImfLoanModModel(string name, float additionalLoanAmount, float interestRateDecreaseAmount) { this.name = name; this.additionalLoanAmount = additionalLoanAmount; this.interestRateDecreaseAmount = interestRateDecreaseAmount; }
    }
    public partial class IncreaseRangeModModel : Model
    {
        public int additionalFrames;
        public IncreaseRangeModModel(string name, int additionalFrames) { this.name = name; this.additionalFrames = additionalFrames; }
    }
    public partial class OnMonkeyKnowledgePurchaseModModel : Model
    {
        public string towers;
        public float xpToAdd;
        public OnMonkeyKnowledgePurchaseModModel(string name, string towers, float xpToAdd) { this.name = name; this.towers = towers; this.xpToAdd = xpToAdd; }
    }
    public partial class PaintStripperModModel : Model
    {
        public string removeTagsFromExcludeList;
        public PaintStripperModModel(string name, string removeTagsFromExcludeList) { this.name = name; this.removeTagsFromExcludeList = removeTagsFromExcludeList; }
    }
    public partial class ParagonOfPowerModModel : Model
    {
        public float rateMultiplier;
        public string buffLocsName;
        public string buffIconName;
        public ParagonOfPowerModModel(string name, float rateMultiplier, string buffLocsName, string buffIconName) { this.name = name; this.rateMultiplier = rateMultiplier; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; }
    }
    public partial class ProjectileTrackTargetModModel : Model
    {
        public float multiplierTurnRate;
        public ProjectileTrackTargetModModel(string name, float multiplierTurnRate) { this.name = name; this.multiplierTurnRate = multiplierTurnRate; }
    }
    public partial class RangeModModel : Model
    {
        public float multiplier;
        public float additive;
        public RangeModModel(string name, float multiplier, float additive) { this.name = name; this.multiplier = multiplier; this.additive = additive; }
    }
    public partial class SelectedDifficultyRatingModModel : Model
    {
        public float addition;
        public float multiplier;
        public SelectedDifficultyRatingModModel(string name, float addition, float multiplier) { this.name = name; this.addition = addition; this.multiplier = multiplier; }
    }
    public partial class SetHeroLevelOnPlaceModModel : Model
    {
        public int level;
        public SetHeroLevelOnPlaceModModel(string name, int level) { this.name = name; this.level = level; }
    }
    public partial class SlowModifierForTagModModel : Model
    {
        public float slowModifier;
        public string tag;
        public SlowModifierForTagModModel(string name, float slowModifier, string tag) { this.name = name; this.slowModifier = slowModifier; this.tag = tag; }
    }
    public partial class SlowModifierModModel : Model
    {
        public float durationModifier;
        public float slowModifier;
        public string mutationId;
        public SlowModifierModModel(string name, float durationModifier, float slowModifier, string mutationId) { this.name = name; this.durationModifier = durationModifier; this.slowModifier = slowModifier; this.mutationId = mutationId; }
    }
    public partial class SlowMutationModModel : Model
    {
        public string mutationId;
        public SlowMutationModModel(string name, string mutationId) { this.name = name; this.mutationId = mutationId; }
    }
    public partial class SpreadPercentageModModel : Model
    {
        public float multiplier;
        public SpreadPercentageModModel(string name, float multiplier) { this.name = name; this.multiplier = multiplier; }
    }
    public partial class TierFiveCountModModel : Model
    {
        public string towerBaseId;
        public int path;
        public int tier;
        public int maxCountAdditive;
        public TierFiveCountModModel(string name, string towerBaseId, int path, int tier, int maxCountAdditive) { this.name = name; this.towerBaseId = towerBaseId; this.path = path; this.tier = tier; this.maxCountAdditive = maxCountAdditive; }
    }
    public partial class TinyTornadoesModModel : Model
    {
        public ProjectileModel projectileModel;
        public EmissionModel emissionModel;
        public EmissionRotationOffProjectileDirectionModel emissionBehaviorModel;
        public ProjectileModel _projectileModelHeartOfOak;
        public TinyTornadoesModModel(string name, ProjectileModel projectileModel, EmissionModel emissionModel, EmissionRotationOffProjectileDirectionModel emissionBehaviorModel) { this.name = name; this.projectileModel = projectileModel; this.emissionModel = emissionModel; this.emissionBehaviorModel = emissionBehaviorModel; }
    }
    public partial class TowerSellModModel : Model
    {
        public float mutltiplier;
        public float additional;
        public int charges;
        public TowerSellModModel(string name, float mutltiplier, float additional, int charges) { this.name = name; this.mutltiplier = mutltiplier; this.additional = additional; this.charges = charges; }
    }
    public partial class TowerXpModModel : Model
    {
        public float multiplier;
        public TowerXpModModel(string name, float multiplier) { this.name = name; this.multiplier = multiplier; }
    }
    public partial class TurboDurationIncreaseModModel : Model
    {
        public float amount;
        public TurboDurationIncreaseModModel(string name, float amount) { this.name = name; this.amount = amount; }
    }
    public partial class WeaponClearProjectileHitListModModel : Model
    {
        public float reductionAmount;
        public WeaponClearProjectileHitListModModel(string name, float reductionAmount) { this.name = name; this.reductionAmount = reductionAmount; }
    }
    public partial class WingmonkeyModModel : Model
    {
        public WingmonkeyPatternModel wingmonkeyPatternModel;
        public WingmonkeyModModel(string name, WingmonkeyPatternModel wingmonkeyPatternModel) { this.name = name; this.wingmonkeyPatternModel = wingmonkeyPatternModel; }
    }
}

namespace Il2CppAssets.Scripts.Models.Towers.Mutators
{
    public partial class TempleTowerMutatorGroupModel : Model
    {
        public TowerMutatorModel[] mutators;
        public int cost;
        public TowerSet towerSet;
        public TempleTowerMutatorGroupModel(string name, TowerMutatorModel[] mutators, int cost, TowerSet towerSet) { this.name = name; this.mutators = mutators; this.cost = cost; this.towerSet = towerSet; }
    }
    public partial class TempleTowerMutatorGroupTierOneModel : Model
    {
        public TowerMutatorModel[] mutators;
        public int cost;
        public TowerSet towerSet;
        public TempleTowerMutatorGroupTierOneModel(string name, TowerMutatorModel[] mutators, int cost, TowerSet towerSet) { this.name = name; this.mutators = mutators; this.cost = cost; this.towerSet = towerSet; }
    }
    public partial class TempleTowerMutatorGroupTierTwoModel : Model
    {
        public TowerMutatorModel[] mutators;
        public int cost;
        public TowerSet towerSet;
        public TempleTowerMutatorGroupTierTwoModel(string name, TowerMutatorModel[] mutators, int cost, TowerSet towerSet) { this.name = name; this.mutators = mutators; this.cost = cost; this.towerSet = towerSet; }
    }
    public partial class TowerMutatorGroupModel : Model
    {
        public TowerMutatorModel[] mutators;
        public TowerMutatorGroupModel(string name, TowerMutatorModel[] mutators) { this.name = name; this.mutators = mutators; }
    }
    public partial class TowerMutatorModel : Model { }
}

namespace Il2CppAssets.Scripts.Models.Towers.Mutators.Conditions
{
    public partial class AddTowerToTowerMutatorModel : Model
    {
        public ConditionalModel conditionalId;
        public string mutationId;
        public TowerModel towerModel;
        public float lifespan;
        public int lifespanFrames;
        public AddTowerToTowerMutatorModel(string name, ConditionalModel conditionalId, string mutationId, TowerModel towerModel, float lifespan) { this.name = name; this.conditionalId = conditionalId; this.mutationId = mutationId; this.towerModel = towerModel; this.lifespan = lifespan; }
    }
    public partial class ConditionalModel : Model { }
    public partial class RangeTowerMutatorModel : Model
    {
        public ConditionalModel conditionalId;
        public string mutationId;
        public float rangeIncrease;
        public float lifespan;
        public int lifespanFrames;
        public RangeTowerMutatorModel(string name, ConditionalModel conditionalId, string mutationId, float rangeIncrease, float lifespan) { this.name = name; this.conditionalId = conditionalId; this.mutationId = mutationId; this.rangeIncrease = rangeIncrease; this.lifespan = lifespan; }
    }
}

namespace Il2CppAssets.Scripts.Models.Towers.Mutators.Conditions.Behaviors
{
    public partial class CheckTempleUnderLevelModel : Model
    {
        public int cost;
        public TowerSet towerSet;
        public string templeType;
        public CheckTempleUnderLevelModel(string name, int cost, TowerSet towerSet, string templeType) { this.name = name; this.cost = cost; this.towerSet = towerSet; this.templeType = templeType; }
    }
}

namespace Il2CppAssets.Scripts.Models.Towers.Pets
{
    public partial class WanderModel : Model
    {
        public bool StayInArea { get; set; }
        public float Speed { get; set; }
        public float InnerRadius { get; set; }
        public float OuterRadius { get; set; }
        public float IdleTimeMin { get; set; }
        public float IdleTimeMax { get; set; }
        public global::UnityEngine.Keyframe[] MotionCurve { get; set; }
        public bool startAtTower;
        public bool useSyncedRandom;
        public WanderModel(string name, bool StayInArea, float Speed, float InnerRadius, float OuterRadius, float IdleTimeMin, float IdleTimeMax, global::UnityEngine.Keyframe[] MotionCurve, bool startAtTower, bool useSyncedRandom) { this.name = name; this.StayInArea = StayInArea; this.Speed = Speed; this.InnerRadius = InnerRadius; this.OuterRadius = OuterRadius; this.IdleTimeMin = IdleTimeMin; this.IdleTimeMax = IdleTimeMax; this.MotionCurve = MotionCurve; this.startAtTower = startAtTower; this.useSyncedRandom = useSyncedRandom; }
    }
}

namespace Il2CppAssets.Scripts.Models.Towers.Projectiles
{
    public partial class CamoTrapModel : Model
    {
        public ProjectileModel projectileModel;
        public CamoTrapModel(string name, ProjectileModel projectileModel) { this.name = name; this.projectileModel = projectileModel; }
    }
    public partial class CarryProjectileModel : Model
    {
        public ProjectileModel projectile;
        public EmissionModel emission;
        public ObjectId tower;
        public CarryProjectileModel(string name, ProjectileModel projectile, EmissionModel emission, ObjectId tower) { this.name = name; this.projectile = projectile; this.emission = emission; this.tower = tower; }
    }
    public partial class CashDropModel : Model
    {
        public ProjectileModel projectileModel;
        public CashDropModel(string name, ProjectileModel projectileModel) { this.name = name; this.projectileModel = projectileModel; }
    }
    public partial class CreateProjectileAfterProjectilesCreatedModel : Model
    {
        public ProjectileModel projectile;
        public EmissionModel emission;
        public int projectilesCreatedAmount;
        public CreateProjectileAfterProjectilesCreatedModel(string name, ProjectileModel projectile, EmissionModel emission, int projectilesCreatedAmount) { this.name = name; this.projectile = projectile; this.emission = emission; this.projectilesCreatedAmount = projectilesCreatedAmount; }
    }
    public partial class DamageModifierModel : Model { }
    public partial class DamageOverTimeCustomModel : Model
    {
        public float damage;
        public float interval;
        public BloonProperties immuneBloonProperties;
        public BloonProperties immuneBloonPropertiesOriginal;
        public PrefabReference displayPath;
        public float displayLifetime;
        public bool triggerImmediate;
        public string[] bloonTagsList;
        public float multiplier;
        public float additive;
        public ObjectId tower;
        public bool rotateEffectWithBloon;
        public float initialDelay;
        public bool damageOnDestroy;
        public bool overrideDistributionBlocker;
        public DamageModifierModel[] damageModifierModels;
        public bool isFireBased;
        public int payloadCount;
        public int intervalFrames;
        public int initialDelayFrames;
        public bool distributeToChildren;
        public float Interval { get; set; }
        public DamageOverTimeCustomModel(string name, float damage, float interval, BloonProperties immuneBloonProperties, BloonProperties immuneBloonPropertiesOriginal, PrefabReference displayPath, float displayLifetime, bool triggerImmediate, string[] bloonTagsList, float multiplier, float additive, ObjectId tower, bool rotateEffectWithBloon, float initialDelay, bool damageOnDestroy, bool overrideDistributionBlocker, DamageModifierModel[] damageModifierModels, bool isFireBased) { this.name = name; this.damage = damage; this.interval = interval; this.immuneBloonProperties = immuneBloonProperties; this.immuneBloonPropertiesOriginal = immuneBloonPropertiesOriginal; this.displayPath = displayPath; this.displayLifetime = displayLifetime; this.triggerImmediate = triggerImmediate; this.bloonTagsList = bloonTagsList; this.multiplier = multiplier; this.additive = additive; this.tower = tower; this.rotateEffectWithBloon = rotateEffectWithBloon; this.initialDelay = initialDelay; this.damageOnDestroy = damageOnDestroy; this.overrideDistributionBlocker = overrideDistributionBlocker; this.damageModifierModels = damageModifierModels; this.isFireBased = isFireBased; }
    }
    public partial class DamageOverTimeForTagModel : Model
    {
        public float damage;
        public float interval;
        public BloonProperties immuneBloonProperties;
        public BloonProperties immuneBloonPropertiesOriginal;
        public string tag;
        public ObjectId tower;
        public DamageModifierModel[] damageModifierModels;
        public bool isFireBased;
        public int payloadCount;
        public int intervalFrames;
        public PrefabReference displayPath;
        public float displayLifetime;
        public bool triggerImmediate;
        public bool rotateEffectWithBloon;
        public float initialDelay;
        public int initialDelayFrames;
        public bool damageOnDestroy;
        public bool overrideDistributionBlocker;
        public bool distributeToChildren;
        public float Interval { get; set; }
        public DamageOverTimeForTagModel(string name, float damage, float interval, BloonProperties immuneBloonProperties, BloonProperties immuneBloonPropertiesOriginal, string tag, ObjectId tower, DamageModifierModel[] damageModifierModels, bool isFireBased) { this.name = name; this.damage = damage; this.interval = interval; this.immuneBloonProperties = immuneBloonProperties; this.immuneBloonPropertiesOriginal = immuneBloonPropertiesOriginal; this.tag = tag; this.tower = tower; this.damageModifierModels = damageModifierModels; this.isFireBased = isFireBased; }
    }
    public partial class EmitProjectileActionModel : Model
    {
        public ProjectileModel projectileModel;
        public EmissionModel emissionModel;
        public float positionX;
        public float positionY;
        public float positionZ;
        public float delay;
        public bool setDirection;
        public float emitRotationDegrees;
        public string targetPriority;
        public float targetRange;
        public int delayFrames;
        public string saveId;
        public EmitProjectileActionModel(string name, ProjectileModel projectileModel, EmissionModel emissionModel, float positionX, float positionY, float positionZ, float delay, bool setDirection, float emitRotationDegrees, string targetPriority, float targetRange) { this.name = name; this.projectileModel = projectileModel; this.emissionModel = emissionModel; this.positionX = positionX; this.positionY = positionY; this.positionZ = positionZ; this.delay = delay; this.setDirection = setDirection; this.emitRotationDegrees = emitRotationDegrees; this.targetPriority = targetPriority; this.targetRange = targetRange; }
    }
    public partial class GeraldoCreateProjectileModel : Model
    {
        public ProjectileModel projectileModel;
        public Il2CppReferenceArray<ProjectileModel> projectileModelUpgrades;
        public Il2CppStructArray<int> projectileModelUpgradeAtLevels;
        public bool randomRotation;
        public GeraldoCreateProjectileModel(string name, ProjectileModel projectileModel, Il2CppReferenceArray<ProjectileModel> projectileModelUpgrades, Il2CppStructArray<int> projectileModelUpgradeAtLevels, bool randomRotation) { this.name = name; this.projectileModel = projectileModel; this.projectileModelUpgrades = projectileModelUpgrades; this.projectileModelUpgradeAtLevels = projectileModelUpgradeAtLevels; this.randomRotation = randomRotation; }
    }
    public partial class HasUpgradeableProjectilesModel : Model
    {
        public string upgradeIndicatorId;
        public Il2CppReferenceArray<ProjectileModel> projectiles;
        public HasUpgradeableProjectilesModel(string name, string upgradeIndicatorId, Il2CppReferenceArray<ProjectileModel> projectiles) { this.name = name; this.upgradeIndicatorId = upgradeIndicatorId; this.projectiles = projectiles; }
    }
    public partial class MoabMineModel : Model
    {
        public ProjectileModel projectileModel;
        public MoabMineModel(string name, ProjectileModel projectileModel) { this.name = name; this.projectileModel = projectileModel; }
    }
    public partial class OrbitModel : Model
    {
        public ProjectileModel projectile;
        public int count;
        public float range;
        public OrbitModel(string name, ProjectileModel projectile, int count, float range) { this.name = name; this.projectile = projectile; this.count = count; this.range = range; }
    }
    public partial class ProjectileBehaviorModel : Model
    {
        public int collisionPass;
    }
    public partial class ProjectileModel : Model { }
    public partial class TrickyTracksTrainControllerModel : Model
    {
        public ProjectileModel trainProjectileModel;
        public float delay;
        public float wait;
        public float cooldown;
        public float cost;
        public float costIncrease;
        public object arg7;
        public object arg8;
        public int delayFrames;
        public int waitFrames;
        public int cooldownFrames;
        public float costMultiplier;
        public TrickyTracksTrainControllerModel(string name, ProjectileModel trainProjectileModel, float delay, float wait, float cooldown, float cost, float costIncrease, object arg7, object arg8) { this.name = name; this.trainProjectileModel = trainProjectileModel; this.delay = delay; this.wait = wait; this.cooldown = cooldown; this.cost = cost; this.costIncrease = costIncrease; this.arg7 = arg7; this.arg8 = arg8; }
    }
}

namespace Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors
{
    public partial class AccelerateModel : Model
    {
        public float acceleration;
        public float maxSpeed;
        public float turnRateChange;
        public float maxTurnRate;
        public bool decelerate;
        public float accelerationFrames;
        public float maxSpeedFrames;
        public float turnRateChangeFrames;
        public float maxTurnRateFrames;
        public int collisionPass;
        public AccelerateModel(string name, float acceleration, float maxSpeed, float turnRateChange, float maxTurnRate, bool decelerate) { this.name = name; this.acceleration = acceleration; this.maxSpeed = maxSpeed; this.turnRateChange = turnRateChange; this.maxTurnRate = maxTurnRate; this.decelerate = decelerate; }
    }
    public partial class AddBehaviorToBloonModel : Model
    {
        public partial class Mutator { }
    }
    public partial class AddBerserkerBrewToProjectileModel : Model
    {
        public string mutationId;
        public float lifespan;
        public int cap;
        public float damageUp;
        public float pierceUp;
        public float rateUp;
        public float rangeUp;
        public string ignoreList;
        public Il2CppReferenceArray<WeaponBehaviorModel> weapBehaviors;
        public Il2CppReferenceArray<TowerBehaviorModel> towerBehaviors;
        public Il2CppStringArray ignoreMutationsByOrder;
        public float rebuffBlockTime;
        public PrefabReference assetId;
        public string buffLocsName;
        public string buffIconName;
        public string mutatorsToRemove;
        public int lifespanFrames;
        public int rebuffBlockTimeFrames;
        public Il2CppStringArray mutatorsToRemoveList;
        public AddBerserkerBrewToProjectileModel.BeserkerBrewMutator mutator;
        public AddBerserkerBrewToProjectileModel.BlockerMutator blocker;
        public int collisionPass;
        public AddBerserkerBrewToProjectileModel(string name, string mutationId, float lifespan, int cap, float damageUp, float pierceUp, float rateUp, float rangeUp, string ignoreList, Il2CppReferenceArray<WeaponBehaviorModel> weapBehaviors, Il2CppReferenceArray<TowerBehaviorModel> towerBehaviors, Il2CppStringArray ignoreMutationsByOrder, float rebuffBlockTime, PrefabReference assetId, string buffLocsName, string buffIconName, string mutatorsToRemove) { this.name = name; this.mutationId = mutationId; this.lifespan = lifespan; this.cap = cap; this.damageUp = damageUp; this.pierceUp = pierceUp; this.rateUp = rateUp; this.rangeUp = rangeUp; this.ignoreList = ignoreList; this.weapBehaviors = weapBehaviors; this.towerBehaviors = towerBehaviors; this.ignoreMutationsByOrder = ignoreMutationsByOrder; this.rebuffBlockTime = rebuffBlockTime; this.assetId = assetId; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; this.mutatorsToRemove = mutatorsToRemove; }
        public partial class BeserkerBrewMutator { }
        public partial class BlockerMutator { }
    }
    public partial class AddBonusDamagePerHitToBloonModel : Model
    {
        public string mutationId;
        public int priority;
        public float lifespan;
        public float perHitDamageAddition;
        public int layers;
        public bool isUnique;
        public bool lastAppliesFirst;
        public bool cascadeMutators;
        public string overlayType;
        public bool dontRemoveOnBloonDegrade;
        public FilterModel filter;
        public int lifespanFrames;
        public AddBonusDamagePerHitToBloonModel.Mutator _mutator;
        public int collisionPass;
        public AddBonusDamagePerHitToBloonModel(string name, string mutationId, int priority, float lifespan, float perHitDamageAddition, int layers, bool isUnique, bool lastAppliesFirst, bool cascadeMutators, string overlayType, bool dontRemoveOnBloonDegrade, FilterModel filter) { this.name = name; this.mutationId = mutationId; this.priority = priority; this.lifespan = lifespan; this.perHitDamageAddition = perHitDamageAddition; this.layers = layers; this.isUnique = isUnique; this.lastAppliesFirst = lastAppliesFirst; this.cascadeMutators = cascadeMutators; this.overlayType = overlayType; this.dontRemoveOnBloonDegrade = dontRemoveOnBloonDegrade; this.filter = filter; }
        public partial class Mutator { }
    }
    public partial class AddCashOnProjectileExpireModel : Model
    {
        public int cashToAdd;
        public PrefabReference textAssetId;
        public float textLifeSpan;
        public int collisionPass;
        public AddCashOnProjectileExpireModel(string name, int cashToAdd, PrefabReference textAssetId, float textLifeSpan) { this.name = name; this.cashToAdd = cashToAdd; this.textAssetId = textAssetId; this.textLifeSpan = textLifeSpan; }
    }
    public partial class AddCorvusManaModel : Model
    {
        public int amountOnEmit;
        public int collisionPass;
        public AddCorvusManaModel(string name, int amountOnEmit) { this.name = name; this.amountOnEmit = amountOnEmit; }
    }
    public partial class AddHeatToBloonModel : Model
    {
        public float heatAmount;
        public int collisionPass;
        public AddHeatToBloonModel(string name, float heatAmount) { this.name = name; this.heatAmount = heatAmount; }
    }
    public partial class AddTagToBloonModel : Model
    {
        public string bloonTag;
        public float lifespan;
        public string mutationId;
        public int layers;
        public bool isUnique;
        public string overlayType;
        public AddTagToBloonModel.Mutator _mutator;
        public int lifespanFrames;
        public float Lifespan { get; set; }
        public int collisionPass;
        public AddTagToBloonModel(string name, string bloonTag, float lifespan, string mutationId, int layers, bool isUnique, string overlayType, AddTagToBloonModel.Mutator _mutator) { this.name = name; this.bloonTag = bloonTag; this.lifespan = lifespan; this.mutationId = mutationId; this.layers = layers; this.isUnique = isUnique; this.overlayType = overlayType; this._mutator = _mutator; }
        public partial class Mutator { }
    }
    public partial class AddToScrapperModel : Model
    {
        public string ignoreTags;
        public bool isScrapMode;
        public int scrapPerLayer;
        public bool giveScrapOnDamage;
        public Il2CppStringArray ignoreTagsArray;
        public int collisionPass;
        public AddToScrapperModel(string name, string ignoreTags, bool isScrapMode, int scrapPerLayer, bool giveScrapOnDamage) { this.name = name; this.ignoreTags = ignoreTags; this.isScrapMode = isScrapMode; this.scrapPerLayer = scrapPerLayer; this.giveScrapOnDamage = giveScrapOnDamage; }
    }
    public partial class AdoraTrackTargetModel : Model
    {
        public float rotation;
        public float minimumSpeed;
        public float maximumSpeed;
        public float acceleration;
        public float lifespan;
        public float accelerateInAngle;
        public float startDeceleratingIfAngleGreaterThan;
        public float minimumSpeedFrames;
        public float maximumSpeedFrames;
        public float accelerationFrames;
        public bool hasSingleTarget;
        public int lifespanFrames;
        public float Lifespan { get; set; }
        public int collisionPass;
        public AdoraTrackTargetModel(string name, float rotation, float minimumSpeed, float maximumSpeed, float acceleration, float lifespan, float accelerateInAngle, float startDeceleratingIfAngleGreaterThan) { this.name = name; this.rotation = rotation; this.minimumSpeed = minimumSpeed; this.maximumSpeed = maximumSpeed; this.acceleration = acceleration; this.lifespan = lifespan; this.accelerateInAngle = accelerateInAngle; this.startDeceleratingIfAngleGreaterThan = startDeceleratingIfAngleGreaterThan; }
    }
    public partial class AgeModel : Model
    {
        public float lifespan;
        public int rounds;
        public bool useRoundTime;
        public EndOfRoundClearBypassModel endOfRoundClearBypassModel;
        public int lifespanFrames;
        public float Lifespan { get; set; }
        public int collisionPass;
        public AgeModel(string name, float lifespan, int rounds, bool useRoundTime, EndOfRoundClearBypassModel endOfRoundClearBypassModel) { this.name = name; this.lifespan = lifespan; this.rounds = rounds; this.useRoundTime = useRoundTime; this.endOfRoundClearBypassModel = endOfRoundClearBypassModel; }
    }
    public partial class AgeRandomModel : Model
    {
        public float minLifespan;
        public float maxLifespan;
        public int rounds;
        public bool useRoundTime;
        public EndOfRoundClearBypassModel endOfRoundClearBypassModel;
        public int minLifespanFrames;
        public int maxLifespanFrames;
        public int lifespanFrames;
        public float Lifespan { get; set; }
        public int collisionPass;
        public AgeRandomModel(string name, float minLifespan, float maxLifespan, int rounds, bool useRoundTime, EndOfRoundClearBypassModel endOfRoundClearBypassModel) { this.name = name; this.minLifespan = minLifespan; this.maxLifespan = maxLifespan; this.rounds = rounds; this.useRoundTime = useRoundTime; this.endOfRoundClearBypassModel = endOfRoundClearBypassModel; }
    }
    public partial class ArriveAtTargetModel : Model
    {
        public float timeToTake;
        public float[] curveSamples;
        public bool filterCollisionWhileMoving;
        public bool expireOnArrival;
        public float altSpeed;
        public bool stopOnTargetReached;
        public bool keepUpdatingTargetPos;
        public bool rotateToTarget;
        public float maxTurnAngle;
        public bool positionAboveMoabTypes;
        public Curve curve;
        public int collisionPass;
        public ArriveAtTargetModel(string name, float timeToTake, float[] curveSamples, bool filterCollisionWhileMoving, bool expireOnArrival, float altSpeed, bool stopOnTargetReached, bool keepUpdatingTargetPos, bool rotateToTarget, float maxTurnAngle, bool positionAboveMoabTypes) { this.name = name; this.timeToTake = timeToTake; this.curveSamples = curveSamples; this.filterCollisionWhileMoving = filterCollisionWhileMoving; this.expireOnArrival = expireOnArrival; this.altSpeed = altSpeed; this.stopOnTargetReached = stopOnTargetReached; this.keepUpdatingTargetPos = keepUpdatingTargetPos; this.rotateToTarget = rotateToTarget; this.maxTurnAngle = maxTurnAngle; this.positionAboveMoabTypes = positionAboveMoabTypes; }
    }
    public partial class BananaFarmerRegrowBananasModel : Model
    {
        public ProjectileModel regrowBananaSkinModel;
        public int regrowPerBanana;
        public PrefabReference selectionObjectPath;
        public PrefabReference isSelectableGameObject;
        public SoundModel activateSound;
        public SoundModel confirmSound;
        public PrefabReference lineDisplayPath;
        public float lineDotOffset;
        public float lineDotSpacing;
        public bool isBananaIntelligenceBureau;
        public BananaFarmerRegrowBananasWeaponBehaviorModel weaponBehaviorWeakModel;
        public BananaFarmerRegrowBananasWeaponBehaviorModel weaponBehaviorStrongModel;
        public CreateProjectileOnPickupModel createProjectileOnPickupModel;
        public CreateProjectileOnExpireModel createProjectileOnExpireModel;
        public BananaFarmerRegrowBananasModel.RegrowBananasMutator mutatorWeak;
        public BananaFarmerRegrowBananasModel.RegrowBananasMutator mutatorStrong;
        public BuffIndicatorModel buffIndicatorModel;
        public string buffLocsName;
        public string buffIconName;
        public int maxStackSize;
        public bool isGlobalRange;
        public BananaFarmerRegrowBananasModel(string name, ProjectileModel regrowBananaSkinModel, int regrowPerBanana, PrefabReference selectionObjectPath, PrefabReference isSelectableGameObject, SoundModel activateSound, SoundModel confirmSound, PrefabReference lineDisplayPath, float lineDotOffset, float lineDotSpacing, bool isBananaIntelligenceBureau) { this.name = name; this.regrowBananaSkinModel = regrowBananaSkinModel; this.regrowPerBanana = regrowPerBanana; this.selectionObjectPath = selectionObjectPath; this.isSelectableGameObject = isSelectableGameObject; this.activateSound = activateSound; this.confirmSound = confirmSound; this.lineDisplayPath = lineDisplayPath; this.lineDotOffset = lineDotOffset; this.lineDotSpacing = lineDotSpacing; this.isBananaIntelligenceBureau = isBananaIntelligenceBureau; }
        public partial class RegrowBananasMutator { }
    }
    public partial class BloonSlapModel : Model
    {
        public int valueForNormalBloons;
        public int valueForCeramicBloons;
        public int heavyMultiplier;
        public int lightMultiplier;
        public float lifespan;
        public string mutationId;
        public int lifespanFrames;
        public BloonSlapModel.SlapMutator mutator;
        public int collisionPass;
        public BloonSlapModel(string name, int valueForNormalBloons, int valueForCeramicBloons, int heavyMultiplier, int lightMultiplier, float lifespan, string mutationId) { this.name = name; this.valueForNormalBloons = valueForNormalBloons; this.valueForCeramicBloons = valueForCeramicBloons; this.heavyMultiplier = heavyMultiplier; this.lightMultiplier = lightMultiplier; this.lifespan = lifespan; this.mutationId = mutationId; }
        public partial class SlapMutator { }
    }
    public partial class BloonscrapperModel : Model
    {
        public int maxCapacity;
        public float suctionSpeed;
        public float shredRate;
        public int shredBloonHits;
        public float maxMoabDamage;
        public float moabDamageIncrease;
        public float maxShredTime;
        public bool isScrapMode;
        public PrefabReference cashTextAssetId;
        public float cashTextLifespan;
        public float moabDistanceMultiplier;
        public float depositAmount;
        public float scrapPerDeposit;
        public float overfillPercentage;
        public float overfillDecayPerSecond;
        public int moabLimit;
        public bool moabsBlockBloons;
        public WindModel ejectWindModel;
        public EffectModel effectWhileFullModel;
        public ProjectileModel shredHitProjectileModel;
        public bool isCharging;
        public float cashMultiplier;
        public int maxShredTimeFrames;
        public int shredRateFrames;
        public float overfillDecayPerFrame;
        public BloonscrapperModel.SuctionMutator mutator;
        public BloonscrapperModel(string name, int maxCapacity, float suctionSpeed, float shredRate, int shredBloonHits, float maxMoabDamage, float moabDamageIncrease, float maxShredTime, bool isScrapMode, PrefabReference cashTextAssetId, float cashTextLifespan, float moabDistanceMultiplier, float depositAmount, float scrapPerDeposit, float overfillPercentage, float overfillDecayPerSecond, int moabLimit, bool moabsBlockBloons, WindModel ejectWindModel, EffectModel effectWhileFullModel, ProjectileModel shredHitProjectileModel, bool isCharging, float cashMultiplier) { this.name = name; this.maxCapacity = maxCapacity; this.suctionSpeed = suctionSpeed; this.shredRate = shredRate; this.shredBloonHits = shredBloonHits; this.maxMoabDamage = maxMoabDamage; this.moabDamageIncrease = moabDamageIncrease; this.maxShredTime = maxShredTime; this.isScrapMode = isScrapMode; this.cashTextAssetId = cashTextAssetId; this.cashTextLifespan = cashTextLifespan; this.moabDistanceMultiplier = moabDistanceMultiplier; this.depositAmount = depositAmount; this.scrapPerDeposit = scrapPerDeposit; this.overfillPercentage = overfillPercentage; this.overfillDecayPerSecond = overfillDecayPerSecond; this.moabLimit = moabLimit; this.moabsBlockBloons = moabsBlockBloons; this.ejectWindModel = ejectWindModel; this.effectWhileFullModel = effectWhileFullModel; this.shredHitProjectileModel = shredHitProjectileModel; this.isCharging = isCharging; this.cashMultiplier = cashMultiplier; }
        public partial class SuctionMutator { }
    }
    public partial class BrickellFreezeOtherMinesModel : Model
    {
        public float freezeDuration;
        public int freezeDurationFrames;
        public float FreezeDuration { get; set; }
        public int collisionPass;
        public BrickellFreezeOtherMinesModel(string name, float freezeDuration) { this.name = name; this.freezeDuration = freezeDuration; }
    }
    public partial class CantBeReflectedModel : Model
    {
        public int collisionPass;
        public CantBeReflectedModel(string name) { this.name = name; }
    }
    public partial class CarryBloonModel : Model
    {
        public string[] bloonTags;
        public float damageToBloonOnCollide;
        public string[] bloonToDamageTags;
        public float carrySpeed;
        public int collisionPass;
        public CarryBloonModel(string name, string[] bloonTags, float damageToBloonOnCollide, string[] bloonToDamageTags, float carrySpeed) { this.name = name; this.bloonTags = bloonTags; this.damageToBloonOnCollide = damageToBloonOnCollide; this.bloonToDamageTags = bloonToDamageTags; this.carrySpeed = carrySpeed; }
    }
    public partial class CashModel : Model
    {
        public float minimum;
        public float maximum;
        public float bonusMultiplier;
        public float salvage;
        public bool noTransformCash;
        public bool distributeSalvage;
        public bool forceCreateProjectile;
        public bool isDoubleable;
        public bool distributeBonusIncome;
        public float emittedByCashEarnedMultiplier;
        public bool isPowerCash;
        public int collisionPass;
        public CashModel(string name, float minimum, float maximum, float bonusMultiplier, float salvage, bool noTransformCash, bool distributeSalvage, bool forceCreateProjectile, bool isDoubleable, bool distributeBonusIncome, float emittedByCashEarnedMultiplier, bool isPowerCash) { this.name = name; this.minimum = minimum; this.maximum = maximum; this.bonusMultiplier = bonusMultiplier; this.salvage = salvage; this.noTransformCash = noTransformCash; this.distributeSalvage = distributeSalvage; this.forceCreateProjectile = forceCreateProjectile; this.isDoubleable = isDoubleable; this.distributeBonusIncome = distributeBonusIncome; this.emittedByCashEarnedMultiplier = emittedByCashEarnedMultiplier; this.isPowerCash = isPowerCash; }
    }
    public partial class ChilledModel : ProjectileBehaviorModel
    {
        public float chilledDuration;
        public float slowDuration;
        public float multiplier;
        public float pierceCost;
        public float radiusMultiplier;
        public float slowRadius;
        public string overlayType;
        public string overlayStageTwo;
        public string overlayStageThree;
        public bool affectMoab;
        public float moabStageOneSlowMod;
        public float moabStageTwoSlowMod;
        public float shrapnelRange;
        public int shrapnelCount;
        public ProjectileModel projectile;
        public EmissionModel emission;
        public EffectModel effect;
        public EffectModel pierceEffect;
        public int lifespanFrames;
        public ChilledModel.SlowMutator slowMutator;
        public float Lifespan { get; set; }
        public ChilledModel(string name, float chilledDuration, float slowDuration, float multiplier, float pierceCost, float radiusMultiplier, float slowRadius, string overlayType, string overlayStageTwo, string overlayStageThree, bool affectMoab, float moabStageOneSlowMod, float moabStageTwoSlowMod, float shrapnelRange, int shrapnelCount, ProjectileModel projectile, EmissionModel emission, EffectModel effect, EffectModel pierceEffect) { this.name = name; this.chilledDuration = chilledDuration; this.slowDuration = slowDuration; this.multiplier = multiplier; this.pierceCost = pierceCost; this.radiusMultiplier = radiusMultiplier; this.slowRadius = slowRadius; this.overlayType = overlayType; this.overlayStageTwo = overlayStageTwo; this.overlayStageThree = overlayStageThree; this.affectMoab = affectMoab; this.moabStageOneSlowMod = moabStageOneSlowMod; this.moabStageTwoSlowMod = moabStageTwoSlowMod; this.shrapnelRange = shrapnelRange; this.shrapnelCount = shrapnelCount; this.projectile = projectile; this.emission = emission; this.effect = effect; this.pierceEffect = pierceEffect; }
        public partial class SlowMutator { }
    }
    public partial class ChipMapBasedObjectModel : ProjectileBehaviorModel
    {
        public string chipTag;
        public ChipMapBasedObjectModel(string name, string chipTag) { this.name = name; this.chipTag = chipTag; }
    }
    public partial class ClearHitBloonsModel : ProjectileBehaviorModel
    {
        public float interval;
        public int intervalFrames;
        public ClearHitBloonsModel(string name, float interval) { this.name = name; this.interval = interval; }
    }
    public partial class ClearHitBloonsWhenNoLongerCollidingModel : ProjectileBehaviorModel
    {
        public float interval;
        public int intervalFrames;
        public ClearHitBloonsWhenNoLongerCollidingModel(string name, float interval) { this.name = name; this.interval = interval; }
    }
    public partial class CorvusSpellProjectileModel : Model
    {
        public CorvusSpellType spellType;
        public int collisionPass;
        public CorvusSpellProjectileModel(string name, CorvusSpellType spellType) { this.name = name; this.spellType = spellType; }
    }
    public partial class CorvusSplitProjectileModel : Model
    {
        public int collisionPass;
        public CorvusSplitProjectileModel(string name) { this.name = name; }
    }
    public partial class CreateDistanceProjectileOnExhaustFractionModel : Model
    {
        public ProjectileModel projectile;
        public EmissionModel emission;
        public float fraction;
        public float durationfraction;
        public float distanceInterval;
        public float piercePerInterval;
        public float radiusPerInterval;
        public bool canCreateInBetweenRounds;
        public bool collideOnSubProjectile;
        public bool passOnCollidedWith;
        public int collisionPass;
        public CreateDistanceProjectileOnExhaustFractionModel(string name, ProjectileModel projectile, EmissionModel emission, float fraction, float durationfraction, float distanceInterval, float piercePerInterval, float radiusPerInterval, bool canCreateInBetweenRounds, bool collideOnSubProjectile, bool passOnCollidedWith) { this.name = name; this.projectile = projectile; this.emission = emission; this.fraction = fraction; this.durationfraction = durationfraction; this.distanceInterval = distanceInterval; this.piercePerInterval = piercePerInterval; this.radiusPerInterval = radiusPerInterval; this.canCreateInBetweenRounds = canCreateInBetweenRounds; this.collideOnSubProjectile = collideOnSubProjectile; this.passOnCollidedWith = passOnCollidedWith; }
    }
    public partial class CreateEffectFollowProjectileModel : Model
    {
        public EffectModel effectModel;
        public Vector3 offset;
        public int collisionPass;
        public CreateEffectFollowProjectileModel(string name, EffectModel effectModel, Vector3 offset) { this.name = name; this.effectModel = effectModel; this.offset = offset; }
    }
    public partial class CreateEffectProjectileAfterTimeModel : Model
    {
        public EffectModel effectModel;
        public float time;
        public bool repeat;
        public bool isBuffedByRate;
        public bool useTargetPosition;
        public int timeFrames;
        public int collisionPass;
        public CreateEffectProjectileAfterTimeModel(string name, EffectModel effectModel, float time, bool repeat, bool isBuffedByRate, bool useTargetPosition) { this.name = name; this.effectModel = effectModel; this.time = time; this.repeat = repeat; this.isBuffedByRate = isBuffedByRate; this.useTargetPosition = useTargetPosition; }
    }
    public partial class CreateLightningEffectModel : Model
    {
        public float lifeSpan;
        public PrefabReference displayPath0;
        public float displayLength0;
        public PrefabReference displayPath1;
        public float displayLength1;
        public PrefabReference displayPath2;
        public float displayLength2;
        public PrefabReference displayPath3;
        public float displayLength3;
        public PrefabReference displayPath4;
        public float displayLength4;
        public PrefabReference displayPath5;
        public float displayLength5;
        public PrefabReference displayPath6;
        public float displayLength6;
        public PrefabReference displayPath7;
        public float displayLength7;
        public PrefabReference displayPath8;
        public float displayLength8;
        public PrefabReference[] displayPaths;
        public float[] displayLengths;
        public int collisionPass;
        public CreateLightningEffectModel(string name, float lifeSpan, PrefabReference displayPath0, float displayLength0, PrefabReference displayPath1, float displayLength1, PrefabReference displayPath2, float displayLength2, PrefabReference displayPath3, float displayLength3, PrefabReference displayPath4, float displayLength4, PrefabReference displayPath5, float displayLength5, PrefabReference displayPath6, float displayLength6, PrefabReference displayPath7, float displayLength7, PrefabReference displayPath8, float displayLength8) { this.name = name; this.lifeSpan = lifeSpan; this.displayPath0 = displayPath0; this.displayLength0 = displayLength0; this.displayPath1 = displayPath1; this.displayLength1 = displayLength1; this.displayPath2 = displayPath2; this.displayLength2 = displayLength2; this.displayPath3 = displayPath3; this.displayLength3 = displayLength3; this.displayPath4 = displayPath4; this.displayLength4 = displayLength4; this.displayPath5 = displayPath5; this.displayLength5 = displayLength5; this.displayPath6 = displayPath6; this.displayLength6 = displayLength6; this.displayPath7 = displayPath7; this.displayLength7 = displayLength7; this.displayPath8 = displayPath8; this.displayLength8 = displayLength8; }
    }
    public partial class CreateProjectileOnBlockerCollideModel : Model
    {
        public ProjectileModel projectile;
        public EmissionModel emission;
        public PrefabReference assetId;
        public float displayLifetime;
        public int collisionPass;
        public CreateProjectileOnBlockerCollideModel(string name, ProjectileModel projectile, EmissionModel emission, PrefabReference assetId, float displayLifetime) { this.name = name; this.projectile = projectile; this.emission = emission; this.assetId = assetId; this.displayLifetime = displayLifetime; }
    }
    public partial class CreateProjectileOnExpireModel : Model { }
    public partial class CreateProjectileOnPickupModel : Model { }
    public partial class DamageImmunityBypassModel : Model
    {
        public string properties;
        public int collisionPass;
        public DamageImmunityBypassModel(string name, string properties) { this.name = name; this.properties = properties; }
    }
    public partial class DamageModel : Model { }
    public partial class DamageModifierForTagModel : Model { }
    public partial class DamageModifierOnRetargetModel : Model
    {
        public string tag;
        public float damageMultiplier;
        public float damageAddative;
        public bool mustIncludeAllTags;
        public bool applyOverMaxDamage;
        public bool ignoreTag;
        public RetargetOnContactModel retargetOnContact;
        public Il2CppStringArray tags;
        public int collisionPass;
        public DamageModifierOnRetargetModel(string name, string tag, float damageMultiplier, float damageAddative, bool mustIncludeAllTags, bool applyOverMaxDamage, bool ignoreTag, RetargetOnContactModel retargetOnContact) { this.name = name; this.tag = tag; this.damageMultiplier = damageMultiplier; this.damageAddative = damageAddative; this.mustIncludeAllTags = mustIncludeAllTags; this.applyOverMaxDamage = applyOverMaxDamage; this.ignoreTag = ignoreTag; this.retargetOnContact = retargetOnContact; }
    }
    public partial class DamageModifierPrimordialWrathModel : Model
    {
        public int rbeThreshold;
        public float damageMultiplier;
        public float maxDamageMultiplier;
        public int extraRbePerBossSkull;
        public bool active;
        public int collisionPass;
        public DamageModifierPrimordialWrathModel(string name, int rbeThreshold, float damageMultiplier, float maxDamageMultiplier, int extraRbePerBossSkull, bool active) { this.name = name; this.rbeThreshold = rbeThreshold; this.damageMultiplier = damageMultiplier; this.maxDamageMultiplier = maxDamageMultiplier; this.extraRbePerBossSkull = extraRbePerBossSkull; this.active = active; }
    }
    public partial class DamageModifierUnstableConcoctionModel : Model
    {
        public int collisionPass;
        public DamageModifierUnstableConcoctionModel(string name) { this.name = name; }
    }
    public partial class DamageModifierWrathModel : Model
    {
        public int rbeThreshold;
        public int damage;
        public int maxDamageBoost;
        public int collisionPass;
        public DamageModifierWrathModel(string name, int rbeThreshold, int damage, int maxDamageBoost) { this.name = name; this.rbeThreshold = rbeThreshold; this.damage = damage; this.maxDamageBoost = maxDamageBoost; }
    }
    public partial class DamageOverTimeModel : Model
    {
        public float damage;
        public float interval;
        public BloonProperties immuneBloonProperties;
        public BloonProperties immuneBloonPropertiesOriginal;
        public PrefabReference displayPath;
        public float displayLifetime;
        public bool triggerImmediate;
        public ObjectId tower;
        public bool rotateEffectWithBloon;
        public float initialDelay;
        public bool damageOnDestroy;
        public bool overrideDistributionBlocker;
        public bool distributeToChildren;
        public DamageModifierModel[] damageModifierModels;
        public bool isFireBased;
        public int payloadCount;
        public int intervalFrames;
        public int initialDelayFrames;
        public float Interval { get; set; }
        public DamageOverTimeModel(string name, float damage, float interval, BloonProperties immuneBloonProperties, BloonProperties immuneBloonPropertiesOriginal, PrefabReference displayPath, float displayLifetime, bool triggerImmediate, ObjectId tower, bool rotateEffectWithBloon, float initialDelay, bool damageOnDestroy, bool overrideDistributionBlocker, bool distributeToChildren, DamageModifierModel[] damageModifierModels, bool isFireBased) { this.name = name; this.damage = damage; this.interval = interval; this.immuneBloonProperties = immuneBloonProperties; this.immuneBloonPropertiesOriginal = immuneBloonPropertiesOriginal; this.displayPath = displayPath; this.displayLifetime = displayLifetime; this.triggerImmediate = triggerImmediate; this.tower = tower; this.rotateEffectWithBloon = rotateEffectWithBloon; this.initialDelay = initialDelay; this.damageOnDestroy = damageOnDestroy; this.overrideDistributionBlocker = overrideDistributionBlocker; this.distributeToChildren = distributeToChildren; this.damageModifierModels = damageModifierModels; this.isFireBased = isFireBased; }
    }
    public partial class DamageUpTagTowersModel : Model
    {
        public int increase;
        public string bloonTag;
        public float lifespan;
        public bool useClosest;
        public string mutatorId;
        public int priority;
        public bool useTowerPosition;
        public string[] bloonTags;
        public int lifespanFrames;
        public DamageUpTagTowersModel.DamageUpTagMutator mutator;
        public DamageModifierForTagModel damageModifierForTagModel;
        public int collisionPass;
        public DamageUpTagTowersModel(string name, int increase, string bloonTag, float lifespan, bool useClosest, string mutatorId, int priority, bool useTowerPosition) { this.name = name; this.increase = increase; this.bloonTag = bloonTag; this.lifespan = lifespan; this.useClosest = useClosest; this.mutatorId = mutatorId; this.priority = priority; this.useTowerPosition = useTowerPosition; }
        public partial class DamageUpTagMutator { }
    }
    public partial class DamageUpTowersModel : Model
    {
        public int increase;
        public float lifespan;
        public bool useClosest;
        public string mutatorId;
        public int priority;
        public bool useTowerPosition;
        public int lifespanFrames;
        public DamageUpTowersModel.DamageUpMutator mutator;
        public int collisionPass;
        public DamageUpTowersModel(string name, int increase, float lifespan, bool useClosest, string mutatorId, int priority, bool useTowerPosition) { this.name = name; this.increase = increase; this.lifespan = lifespan; this.useClosest = useClosest; this.mutatorId = mutatorId; this.priority = priority; this.useTowerPosition = useTowerPosition; }
        public partial class DamageUpMutator { }
    }
    public partial class DelayBloonChildrenSpawningModel : Model
    {
        public float lifespan;
        public bool createWindEffectOnChildBloons;
        public Vector3 ejectLocation;
        public int lifespanFrames;
        public float Lifespan { get; set; }
        public int collisionPass;
        public DelayBloonChildrenSpawningModel(string name, float lifespan, bool createWindEffectOnChildBloons) { this.name = name; this.lifespan = lifespan; this.createWindEffectOnChildBloons = createWindEffectOnChildBloons; }
    }
    public partial class DepletionToCashModel : Model
    {
        public float minimum;
        public float maximum;
        public float salvage;
        public int collisionPass;
        public DepletionToCashModel(string name, float minimum, float maximum, float salvage) { this.name = name; this.minimum = minimum; this.maximum = maximum; this.salvage = salvage; }
    }
    public partial class DestroyIfTargetLostModel : Model
    {
        public int collisionPass;
        public DestroyIfTargetLostModel(string name) { this.name = name; }
    }
    public partial class DestroyProjectileIfModelChangedModel : Model
    {
        public int collisionPass;
        public DestroyProjectileIfModelChangedModel(string name) { this.name = name; }
    }
    public partial class DestroyProjectileIfTowerDestroyedModel : Model
    {
        public int collisionPass;
        public DestroyProjectileIfTowerDestroyedModel(string name) { this.name = name; }
    }
    public partial class DestroyWhenCollidingWithModel : Model
    {
        public int collisionCount;
        public ProjectileModel subProjectile;
        public EmissionModel projectileEmission;
        public EffectModel effect;
        public int collisionPass;
        public DestroyWhenCollidingWithModel(string name, int collisionCount, ProjectileModel subProjectile, EmissionModel projectileEmission, EffectModel effect) { this.name = name; this.collisionCount = collisionCount; this.subProjectile = subProjectile; this.projectileEmission = projectileEmission; this.effect = effect; }
    }
    public partial class DestroyWhenHitImmuneModel : Model
    {
        public bool getsDestroyed;
        public int collisionPass;
        public DestroyWhenHitImmuneModel(string name, bool getsDestroyed) { this.name = name; this.getsDestroyed = getsDestroyed; }
    }
    public partial class DialogueType { }
    public partial class DistanceBasedCritModel : Model
    {
        public float critDamageBonusMult;
        public float baseCritChance;
        public float bonusCritChancePerDistance;
        public float happyCurveInfluence;
        public PrefabReference textDisplayReference;
        public float textLifespan;
        public string text;
        public int collisionPass;
        public DistanceBasedCritModel(string name, float critDamageBonusMult, float baseCritChance, float bonusCritChancePerDistance, float happyCurveInfluence, PrefabReference textDisplayReference, float textLifespan, string text) { this.name = name; this.critDamageBonusMult = critDamageBonusMult; this.baseCritChance = baseCritChance; this.bonusCritChancePerDistance = bonusCritChancePerDistance; this.happyCurveInfluence = happyCurveInfluence; this.textDisplayReference = textDisplayReference; this.textLifespan = textLifespan; this.text = text; }
    }
    public partial class EndOfRoundClearBypassModel : Model
    {
        public string gameModes;
        public Il2CppStringArray gameModesList;
        public int collisionPass;
        public EndOfRoundClearBypassModel(string name, string gameModes) { this.name = name; this.gameModes = gameModes; }
    }
    public partial class ExperiencePointsModel : Model
    {
        public float amount;
        public int collisionPass;
        public ExperiencePointsModel(string name, float amount) { this.name = name; this.amount = amount; }
    }
    public partial class ExpireProjectileAtScreenEdgeModel : Model
    {
        public int collisionPass;
        public ExpireProjectileAtScreenEdgeModel(string name) { this.name = name; }
    }
    public partial class ExpireProjectileOnBossSpawnedModel : Model
    {
        public int collisionPass;
        public ExpireProjectileOnBossSpawnedModel(string name) { this.name = name; }
    }
    public partial class ExpireProjectileOnParentDestroyedModel : Model
    {
        public int collisionPass;
        public ExpireProjectileOnParentDestroyedModel(string name) { this.name = name; }
    }
    public partial class FadeProjectileModel : Model
    {
        public float startFadingAt;
        public int startFadingAtFrames;
        public int collisionPass;
        public FadeProjectileModel(string name, float startFadingAt) { this.name = name; this.startFadingAt = startFadingAt; }
    }
    public partial class FallToGroundModel : Model
    {
        public float timeToTake;
        public bool expireOnContact;
        public float groundOffset;
        public int collisionPass;
        public FallToGroundModel(string name, float timeToTake, bool expireOnContact, float groundOffset) { this.name = name; this.timeToTake = timeToTake; this.expireOnContact = expireOnContact; this.groundOffset = groundOffset; }
    }
    public partial class FilterFractionOfBloonTypeModel : Model
    {
        public float fraction;
        public string bloon;
        public int collisionPass;
        public FilterFractionOfBloonTypeModel(string name, float fraction, string bloon) { this.name = name; this.fraction = fraction; this.bloon = bloon; }
    }
    public partial class FollowPathModel : Model
    {
        public float speed;
        public Vector3[] path;
        public Vector3[] easePath;
        public bool destroyAtEndOfPath;
        public float speedFrames;
        public float Speed { get; set; }
        public int collisionPass;
        public FollowPathModel(string name, float speed, Vector3[] path, Vector3[] easePath, bool destroyAtEndOfPath) { this.name = name; this.speed = speed; this.path = path; this.easePath = easePath; this.destroyAtEndOfPath = destroyAtEndOfPath; }
    }
    public partial class FreezeModel : Model
    {
        public partial class Mutator { }
    }
    public partial class FrozenRemainsExplosionModel : Model
    {
        public ProjectileModel projectile;
        public EmissionModel emission;
        public float fraction;
        public float durationfraction;
        public bool canCreateInBetweenRounds;
        public bool collideOnSubProjectile;
        public bool passOnCollidedWith;
        public int collisionPass;
        public FrozenRemainsExplosionModel(string name, ProjectileModel projectile, EmissionModel emission, float fraction, float durationfraction, bool canCreateInBetweenRounds, bool collideOnSubProjectile, bool passOnCollidedWith) { this.name = name; this.projectile = projectile; this.emission = emission; this.fraction = fraction; this.durationfraction = durationfraction; this.canCreateInBetweenRounds = canCreateInBetweenRounds; this.collideOnSubProjectile = collideOnSubProjectile; this.passOnCollidedWith = passOnCollidedWith; }
    }
    public enum Fullscreen { None }
    public partial class GalvanizedModel : Model
    {
        public float duration;
        public float radius;
        public float turnStrength;
        public float maxAngle;
        public Il2CppStringArray magnetBloonProperties;
        public Il2CppStringArray chainLightningDamageTypes;
        public string overlayType;
        public string overlayStageTwo;
        public string overlayStageThree;
        public float stunDuration;
        public float stunSpeedMultiplier;
        public float stunDamage;
        public ProjectileModel projectile;
        public EmissionModel emission;
        public EffectModel effect;
        public float emitCooldown;
        public int lifespanFrames;
        public float Lifespan { get; set; }
        public int collisionPass;
        public GalvanizedModel(string name, float duration, float radius, float turnStrength, float maxAngle, Il2CppStringArray magnetBloonProperties, Il2CppStringArray chainLightningDamageTypes, string overlayType, string overlayStageTwo, string overlayStageThree, float stunDuration, float stunSpeedMultiplier, float stunDamage, ProjectileModel projectile, EmissionModel emission, EffectModel effect, float emitCooldown) { this.name = name; this.duration = duration; this.radius = radius; this.turnStrength = turnStrength; this.maxAngle = maxAngle; this.magnetBloonProperties = magnetBloonProperties; this.chainLightningDamageTypes = chainLightningDamageTypes; this.overlayType = overlayType; this.overlayStageTwo = overlayStageTwo; this.overlayStageThree = overlayStageThree; this.stunDuration = stunDuration; this.stunSpeedMultiplier = stunSpeedMultiplier; this.stunDamage = stunDamage; this.projectile = projectile; this.emission = emission; this.effect = effect; this.emitCooldown = emitCooldown; }
    }
    public partial class GrowBlockModel : Model { }
    public partial class HeatItUpDamageBuffModel : Model
    {
        public float lifespan;
        public string mutatorId;
        public bool useTowerPosition;
        public string buffLocsName;
        public string buffIconName;
        public int lifespanFrames;
        public HeatItUpDamageBuffModel.HeatItUpDamageMutator mutator;
        public int collisionPass;
        public HeatItUpDamageBuffModel(string name, float lifespan, string mutatorId, bool useTowerPosition, string buffLocsName, string buffIconName) { this.name = name; this.lifespan = lifespan; this.mutatorId = mutatorId; this.useTowerPosition = useTowerPosition; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; }
        public partial class HeatItUpDamageMutator { }
    }
    public partial class HeightOffsetProjectileModel : Model
    {
        public Il2CppStructArray<float> samples;
        public Curve curve;
        public int collisionPass;
        public HeightOffsetProjectileModel(string name, Il2CppStructArray<float> samples) { this.name = name; this.samples = samples; }
    }
    public partial class IgnoreCollisionAfterCollideModel : Model
    {
        public float timeAfterCollide;
        public float timeAfterCollideFrames;
        public int collisionPass;
        public IgnoreCollisionAfterCollideModel(string name, float timeAfterCollide) { this.name = name; this.timeAfterCollide = timeAfterCollide; }
    }
    public partial class IgnoreInsufficientPierceModel : Model
    {
        public int collisionPass;
        public IgnoreInsufficientPierceModel(string name) { this.name = name; }
    }
    public partial class IncreaseBloonWorthModel : Model
    {
        public string mutatorId;
        public float cash;
        public float cashMultiplier;
        public FilterModel filter;
        public int charges;
        public string overlayType;
        public float duration;
        public BloonProperties bloonPropertiesToRemove;
        public IncreaseBloonWorthModel.BloonWorthMutator _mutator;
        public int durationFrames;
        public int collisionPass;
        public IncreaseBloonWorthModel(string name, string mutatorId, float cash, float cashMultiplier, FilterModel filter, int charges, string overlayType, float duration, BloonProperties bloonPropertiesToRemove, IncreaseBloonWorthModel.BloonWorthMutator _mutator) { this.name = name; this.mutatorId = mutatorId; this.cash = cash; this.cashMultiplier = cashMultiplier; this.filter = filter; this.charges = charges; this.overlayType = overlayType; this.duration = duration; this.bloonPropertiesToRemove = bloonPropertiesToRemove; this._mutator = _mutator; }
        public partial class BloonWorthMutator { }
    }
    public partial class IncreaseBloonWorthWithTierModel : Model
    {
        public string mutatorId;
        public float cashPerTier;
        public string overlayType;
        public IncreaseBloonWorthWithTierModel.BloonWorthMutator _mutator;
        public int collisionPass;
        public IncreaseBloonWorthWithTierModel(string name, string mutatorId, float cashPerTier, string overlayType, IncreaseBloonWorthWithTierModel.BloonWorthMutator _mutator) { this.name = name; this.mutatorId = mutatorId; this.cashPerTier = cashPerTier; this.overlayType = overlayType; this._mutator = _mutator; }
        public partial class BloonWorthMutator { }
    }
    public partial class InstantModel : Model
    {
        public bool destroyIfInvalid;
        public bool ignoreTargetZ;
        public bool dontFollowTarget;
        public int collisionPass;
        public InstantModel(string name, bool destroyIfInvalid, bool ignoreTargetZ, bool dontFollowTarget) { this.name = name; this.destroyIfInvalid = destroyIfInvalid; this.ignoreTargetZ = ignoreTargetZ; this.dontFollowTarget = dontFollowTarget; }
    }
    public partial class LatchToBloonModel : Model
    {
        public bool rotateWithBloon;
        public int animationStateOnSetTarget;
        public int animationStateOnTowerOnDestroy;
        public float postBloonDestroyTime;
        public float bloonSpeedMultiplier;
        public int postBloonDestroyTimeFrames;
        public SlowModel.SlowMutator slowMutator;
        public int collisionPass;
        public LatchToBloonModel(string name, bool rotateWithBloon, int animationStateOnSetTarget, int animationStateOnTowerOnDestroy, float postBloonDestroyTime, float bloonSpeedMultiplier) { this.name = name; this.rotateWithBloon = rotateWithBloon; this.animationStateOnSetTarget = animationStateOnSetTarget; this.animationStateOnTowerOnDestroy = animationStateOnTowerOnDestroy; this.postBloonDestroyTime = postBloonDestroyTime; this.bloonSpeedMultiplier = bloonSpeedMultiplier; }
    }
    public partial class LightningModel : Model
    {
        public int splits;
        public EmissionModel emissionModel;
        public float splitRange;
        public float delay;
        public bool targetLast;
        public int delayFrames;
        public int collisionPass;
        public LightningModel(string name, int splits, EmissionModel emissionModel, float splitRange, float delay, bool targetLast) { this.name = name; this.splits = splits; this.emissionModel = emissionModel; this.splitRange = splitRange; this.delay = delay; this.targetLast = targetLast; }
    }
    public partial class LightningRodEmitModel : Model
    {
        public EmissionModel emission;
        public ProjectileModel projectile;
        public float cooldown;
        public float arg4;
        public float minEmitDistance;
        public int collisionPass;
        public LightningRodEmitModel(string name, EmissionModel emission, ProjectileModel projectile, float cooldown, float arg4) { this.name = name; this.emission = emission; this.projectile = projectile; this.cooldown = cooldown; this.arg4 = arg4; }
    }
    public partial class LightningRodModel : Model
    {
        public float radius;
        public bool scaleWithTowerRadius;
        public float towerBaseRadius;
        public float zapCooldown;
        public float damageAmount;
        public string damageType;
        public ProjectileModel projectile;
        public EmissionModel emission;
        public int collisionPass;
        public LightningRodModel(string name, float radius, bool scaleWithTowerRadius, float towerBaseRadius, float zapCooldown, float damageAmount, string damageType, ProjectileModel projectile, EmissionModel emission) { this.name = name; this.radius = radius; this.scaleWithTowerRadius = scaleWithTowerRadius; this.towerBaseRadius = towerBaseRadius; this.zapCooldown = zapCooldown; this.damageAmount = damageAmount; this.damageType = damageType; this.projectile = projectile; this.emission = emission; }
    }
    public partial class LightningSplitOnContactModel : Model
    {
        public int targets;
        public ProjectileModel projectileModel;
        public EmissionModel emissionModel;
        public float splitRange;
        public float delay;
        public int delayFrames;
        public int collisionPass;
        public LightningSplitOnContactModel(string name, int targets, ProjectileModel projectileModel, EmissionModel emissionModel, float splitRange, float delay) { this.name = name; this.targets = targets; this.projectileModel = projectileModel; this.emissionModel = emissionModel; this.splitRange = splitRange; this.delay = delay; }
    }
    public partial class MoabTakedownModel : Model
    {
        public float speed;
        public float destroyBloonRadius;
        public PrefabReference displayAtEjectId;
        public float speedFrames;
        public int collisionPass;
        public MoabTakedownModel(string name, float speed, float destroyBloonRadius, PrefabReference displayAtEjectId) { this.name = name; this.speed = speed; this.destroyBloonRadius = destroyBloonRadius; this.displayAtEjectId = displayAtEjectId; }
    }
    public partial class MoveBackModel : Model
    {
        public float multiplier;
        public float lifespan;
        public string mutationId;
        public int layers;
        public int lifespanFrames;
        public MoveBackMutator mutator;
        public int collisionPass;
        public MoveBackModel(string name, float multiplier, float lifespan, string mutationId, int layers) { this.name = name; this.multiplier = multiplier; this.lifespan = lifespan; this.mutationId = mutationId; this.layers = layers; }
    }
    public partial class MoveBackMutator { }
    public partial class ObynGlobalSupportModel : Model
    {
        public float dotjRangeMultiplier;
        public float dotsProjectileRadius;
        public float dotsMoabDamage;
        public float tornadoAttackCooldownReduction;
        public float mmAbilityCooldownMultiplier;
        public string mutatorIdRange;
        public string mutatorIdProjectileRadius;
        public string mutatorIdMoabDamage;
        public string mutatorIdCooldownMultiplier;
        public string mutatorIdTornadoRateMultiplier;
        public DamageModifierForTagModel damageModifierForTag;
        public ObynGlobalSupportModel.RangeMutatorClass rangeMutator;
        public ObynGlobalSupportModel.ProjectileRadiusMutatorClass projectileRadiusMutator;
        public ObynGlobalSupportModel.DamageTypeMutatorClass damageTypeMutator;
        public ObynGlobalSupportModel.AbilityCooldownMutatorClass abilityCooldownMutator;
        public ObynGlobalSupportModel.TornadoRateMutatorClass tornadoRateMutator;
        public ObynGlobalSupportModel.AttackRateMutatorClass attackRateMutator;
        public ObynGlobalSupportModel(string name, float dotjRangeMultiplier, float dotsProjectileRadius, float dotsMoabDamage, float tornadoAttackCooldownReduction, float mmAbilityCooldownMultiplier, string mutatorIdRange, string mutatorIdProjectileRadius, string mutatorIdMoabDamage, string mutatorIdCooldownMultiplier, string mutatorIdTornadoRateMultiplier) { this.name = name; this.dotjRangeMultiplier = dotjRangeMultiplier; this.dotsProjectileRadius = dotsProjectileRadius; this.dotsMoabDamage = dotsMoabDamage; this.tornadoAttackCooldownReduction = tornadoAttackCooldownReduction; this.mmAbilityCooldownMultiplier = mmAbilityCooldownMultiplier; this.mutatorIdRange = mutatorIdRange; this.mutatorIdProjectileRadius = mutatorIdProjectileRadius; this.mutatorIdMoabDamage = mutatorIdMoabDamage; this.mutatorIdCooldownMultiplier = mutatorIdCooldownMultiplier; this.mutatorIdTornadoRateMultiplier = mutatorIdTornadoRateMultiplier; }
        public partial class AbilityCooldownMutatorClass { }
        public partial class AttackRateMutatorClass { }
        public partial class DamageTypeMutatorClass { }
        public partial class ProjectileRadiusMutatorClass { }
        public partial class RangeMutatorClass { }
        public partial class TornadoRateMutatorClass { }
    }
    public partial class OrbitBloonProjectileMutator { }
    public partial class ProjectileBlockerCollisionReboundModel : Model
    {
        public bool clearCollidedWith;
        public bool changeRotation;
        public int collisionPass;
        public ProjectileBlockerCollisionReboundModel(string name, bool clearCollidedWith, bool changeRotation) { this.name = name; this.clearCollidedWith = clearCollidedWith; this.changeRotation = changeRotation; }
    }
    public partial class ProjectileCreateEffectOnEmitModel : Model
    {
        public EffectModel effectModel;
        public int collisionPass;
        public ProjectileCreateEffectOnEmitModel(string name, EffectModel effectModel) { this.name = name; this.effectModel = effectModel; }
    }
    public partial class ProjectileCreateShieldOnPopModel : Model
    {
        public int shieldPerPop;
        public int maxExtraShield;
        public int collisionPass;
        public ProjectileCreateShieldOnPopModel(string name, int shieldPerPop, int maxExtraShield) { this.name = name; this.shieldPerPop = shieldPerPop; this.maxExtraShield = maxExtraShield; }
    }
    public partial class ProjectileFilterModel : Model
    {
        public FilterModel[] filters;
        public int collisionPass;
        public ProjectileFilterModel(string name, FilterModel[] filters) { this.name = name; this.filters = filters; }
    }
    public partial class ProjectileHeightModel : Model
    {
        public Vector3[] heightEase;
        public int collisionPass;
        public ProjectileHeightModel(string name, Vector3[] heightEase) { this.name = name; this.heightEase = heightEase; }
    }
    public partial class ProjectileLifespanSupportModel : Model
    {
        public bool isUnique;
        public float multiplier;
        public string mutatorId;
        public TowerFilterModel[] filters;
        public bool isGlobal;
        public bool isCustomRadius;
        public float customRadius;
        public bool appliesToOwningTower;
        public string buffLocsName;
        public string buffIconName;
        public int maxStackSize;
        public bool onlyShowBuffIfMutated;
        public bool onlyAffectParagon;
        public bool showBuffIcon;
        public ProjectileLifespanSupportModel(string name, bool isUnique, float multiplier, string mutatorId, TowerFilterModel[] filters, bool isGlobal, bool isCustomRadius, float customRadius, bool appliesToOwningTower, string buffLocsName, string buffIconName, int maxStackSize, bool onlyShowBuffIfMutated, bool onlyAffectParagon) { this.name = name; this.isUnique = isUnique; this.multiplier = multiplier; this.mutatorId = mutatorId; this.filters = filters; this.isGlobal = isGlobal; this.isCustomRadius = isCustomRadius; this.customRadius = customRadius; this.appliesToOwningTower = appliesToOwningTower; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; this.maxStackSize = maxStackSize; this.onlyShowBuffIfMutated = onlyShowBuffIfMutated; this.onlyAffectParagon = onlyAffectParagon; }
    }
    public partial class ProjectileZeroRotationModel : Model
    {
        public int collisionPass;
        public ProjectileZeroRotationModel(string name) { this.name = name; }
    }
    public partial class PsiEffectModel : Model
    {
        public string overlayType;
        public int damagePerTick;
        public float tickRate;
        public float trembleSpeed;
        public float trembleDistanceMin;
        public float trembleDistanceMax;
        public float trembleTimeThresholdMin;
        public float trembleTimeThresholdMax;
        public ProjectileModel projectileOnBloonDestroyModel;
        public EffectModel effectOnBloonDestroyModel;
        public int superCeramicPenalty;
        public float maxDuration;
        public EmissionModel emissionOnBloonDestroy;
        public PsiBloonBehaviorModel bloonBehavior;
        public int maxDurationFrames;
        public global::Il2CppSystem.Collections.Generic.Dictionary<ObjectId, PsiEffectModel.PsiBloonMutator> mutators;
        public int collisionPass;
        public PsiEffectModel(string name, string overlayType, int damagePerTick, float tickRate, float trembleSpeed, float trembleDistanceMin, float trembleDistanceMax, float trembleTimeThresholdMin, float trembleTimeThresholdMax, ProjectileModel projectileOnBloonDestroyModel, EffectModel effectOnBloonDestroyModel, int superCeramicPenalty, float maxDuration, EmissionModel emissionOnBloonDestroy) { this.name = name; this.overlayType = overlayType; this.damagePerTick = damagePerTick; this.tickRate = tickRate; this.trembleSpeed = trembleSpeed; this.trembleDistanceMin = trembleDistanceMin; this.trembleDistanceMax = trembleDistanceMax; this.trembleTimeThresholdMin = trembleTimeThresholdMin; this.trembleTimeThresholdMax = trembleTimeThresholdMax; this.projectileOnBloonDestroyModel = projectileOnBloonDestroyModel; this.effectOnBloonDestroyModel = effectOnBloonDestroyModel; this.superCeramicPenalty = superCeramicPenalty; this.maxDuration = maxDuration; this.emissionOnBloonDestroy = emissionOnBloonDestroy; }
        public partial class PsiBloonMutator { }
    }
    public partial class PsiPsionicScreamModel : Model
    {
        public PsiEffectModel psiEffectModel;
        public string overlayType;
        public float psiEffectChance;
        public float distractDistanceMin;
        public float distractDistanceMax;
        public float speedMultiplier;
        public global::Il2CppSystem.Collections.Generic.Dictionary<ObjectId, WindModel.AddBehaviorToBloonMutator> windMutators;
        public global::Il2CppSystem.Collections.Generic.Dictionary<ObjectId, PsiEffectModel.PsiBloonMutator> psiEffectMutators;
        public int collisionPass;
        public PsiPsionicScreamModel(string name, PsiEffectModel psiEffectModel, string overlayType, float psiEffectChance, float distractDistanceMin, float distractDistanceMax, float speedMultiplier) { this.name = name; this.psiEffectModel = psiEffectModel; this.overlayType = overlayType; this.psiEffectChance = psiEffectChance; this.distractDistanceMin = distractDistanceMin; this.distractDistanceMax = distractDistanceMax; this.speedMultiplier = speedMultiplier; }
    }
    public partial class RangeUpTowersModel : Model
    {
        public float increase;
        public float lifespan;
        public bool isUnique;
        public bool useClosest;
        public string mutatorId;
        public int priority;
        public int lifespanFrames;
        public RangeUpTowersModel.RangeUpMutator mutator;
        public int collisionPass;
        public RangeUpTowersModel(string name, float increase, float lifespan, bool isUnique, bool useClosest, string mutatorId, int priority) { this.name = name; this.increase = increase; this.lifespan = lifespan; this.isUnique = isUnique; this.useClosest = useClosest; this.mutatorId = mutatorId; this.priority = priority; }
        public partial class RangeUpMutator { }
    }
    public partial class RemoveDamageTypeModifierModel : Model
    {
        public float lifespan;
        public string mutationId;
        public int layers;
        public BloonProperties bloonPropertiesToRemove;
        public RemoveDamageTypeModifierModel.RemoveDamageTypeModifierMutator _mutator;
        public int lifespanFrames;
        public bool removeAll;
        public int collisionPass;
        public RemoveDamageTypeModifierModel(string name, float lifespan, string mutationId, int layers, BloonProperties bloonPropertiesToRemove, RemoveDamageTypeModifierModel.RemoveDamageTypeModifierMutator _mutator) { this.name = name; this.lifespan = lifespan; this.mutationId = mutationId; this.layers = layers; this.bloonPropertiesToRemove = bloonPropertiesToRemove; this._mutator = _mutator; }
        public partial class RemoveDamageTypeModifierMutator { }
    }
    public partial class RemoveMutatorsFromBloonModel : Model
    {
        public string key;
        public int collisionPass;
        public string mutatorIds;
        public string[] keys;
        public string[] mutatorIdList;
        public RemoveMutatorsFromBloonModel(string name, string key, int collisionPass, string mutatorIds) { this.name = name; this.key = key; this.collisionPass = collisionPass; this.mutatorIds = mutatorIds; }
    }
    public partial class RetargetOnContactModel : Model { }
    public partial class RotateModel : Model
    {
        public float angle;
        public float rotationFrames;
        public int collisionPass;
        public RotateModel(string name, float angle) { this.name = name; this.angle = angle; }
    }
    public partial class SaudaAfflictionDamageModifierModel : Model
    {
        public string lv7Tags;
        public float lv7NonMoabBonus;
        public float lv7MoabBonus;
        public string lv11ExcludeTags;
        public float lv11NonMoabBonus;
        public float lv11MoabBonus;
        public string lv19BloonTags;
        public float lv19NonMoabBonus;
        public float lv19MoabBonus;
        public string[] lv7TagsList;
        public string[] lv11ExcludeTagsList;
        public string[] lv19BloonTagsList;
        public int collisionPass;
        public SaudaAfflictionDamageModifierModel(string name, string lv7Tags, float lv7NonMoabBonus, float lv7MoabBonus, string lv11ExcludeTags, float lv11NonMoabBonus, float lv11MoabBonus, string lv19BloonTags, float lv19NonMoabBonus, float lv19MoabBonus) { this.name = name; this.lv7Tags = lv7Tags; this.lv7NonMoabBonus = lv7NonMoabBonus; this.lv7MoabBonus = lv7MoabBonus; this.lv11ExcludeTags = lv11ExcludeTags; this.lv11NonMoabBonus = lv11NonMoabBonus; this.lv11MoabBonus = lv11MoabBonus; this.lv19BloonTags = lv19BloonTags; this.lv19NonMoabBonus = lv19NonMoabBonus; this.lv19MoabBonus = lv19MoabBonus; }
    }
    public partial class ScaleDamageWithTimeModel : Model
    {
        public float maxDamage;
        public float scalePerSecond;
        public float baseDamage;
        public int collisionPass;
        public ScaleDamageWithTimeModel(string name, float maxDamage, float scalePerSecond, float baseDamage) { this.name = name; this.maxDamage = maxDamage; this.scalePerSecond = scalePerSecond; this.baseDamage = baseDamage; }
    }
    public partial class ScaleProjectileModel : Model
    {
        public float[] samples;
        public Curve curve;
        public int collisionPass;
        public ScaleProjectileModel(string name, float[] samples) { this.name = name; this.samples = samples; }
    }
    public partial class ScaleProjectileOverTimeModel : Model
    {
        public float baseScale;
        public float maxScale;
        public float scalePerSecond;
        public EffectModel effectModel;
        public ProjectileModel bonusProjectileModel;
        public EmissionModel emission;
        public float effectOffset;
        public int collisionPass;
        public ScaleProjectileOverTimeModel(string name, float baseScale, float maxScale, float scalePerSecond, EffectModel effectModel, ProjectileModel bonusProjectileModel, EmissionModel emission, float effectOffset) { this.name = name; this.baseScale = baseScale; this.maxScale = maxScale; this.scalePerSecond = scalePerSecond; this.effectModel = effectModel; this.bonusProjectileModel = bonusProjectileModel; this.emission = emission; this.effectOffset = effectOffset; }
    }
    public partial class SetSpriteFromPierceModel : Model
    {
        public Il2CppReferenceArray<PrefabReference> sprites;
        public string loopMode;
        public int collisionPass;
        public SetSpriteFromPierceModel(string name, Il2CppReferenceArray<PrefabReference> sprites, string loopMode) { this.name = name; this.sprites = sprites; this.loopMode = loopMode; }
    }
    public partial class ShowTextOnHitModel : Model
    {
        public PrefabReference assetId;
        public float lifespan;
        public bool useTowerPosition;
        public string text;
        public int collisionPass;
        public ShowTextOnHitModel(string name, PrefabReference assetId, float lifespan, bool useTowerPosition, string text) { this.name = name; this.assetId = assetId; this.lifespan = lifespan; this.useTowerPosition = useTowerPosition; this.text = text; }
    }
    public partial class SilasApplyRimeModel : Model
    {
        public float speedModifier;
        public float moabSpeedModifier;
        public float ddtSpeedModifier;
        public float bfbSpeedModifier;
        public float zomgSpeedModifier;
        public string rimeMutationId;
        public string rimeOverlayType;
        public bool canAttackWhiteBloons;
        public BloonBehaviorModel[] behaviors;
        public float freezeSpeed;
        public int freezeLayers;
        public string freezeMutationId;
        public float freezePercentChanceToFreeze;
        public bool freezeEnablePercentChangeToFreeze;
        public DamageModel damageModel;
        public bool canFreezeMoabs;
        public bool freezeCascadeMutators;
        public GrowBlockModel growBlockModel;
        public string freezeOverlayType;
        public bool freezeApplyAfterDamage;
        public float freezeLifeSpanBase;
        public ProjectileModel explosionProjectileModel;
        public EmissionModel explosionEmissionModel;
        public int mutationPrio;
        public float freezeLifespan;
        public SilasApplyRimeModel.Mutator _mutator;
        public FreezeModel.Mutator _freezeMutator;
        public int collisionPass;
        public SilasApplyRimeModel(string name, float speedModifier, float moabSpeedModifier, float ddtSpeedModifier, float bfbSpeedModifier, float zomgSpeedModifier, string rimeMutationId, string rimeOverlayType, bool canAttackWhiteBloons, BloonBehaviorModel[] behaviors, float freezeSpeed, int freezeLayers, string freezeMutationId, float freezePercentChanceToFreeze, bool freezeEnablePercentChangeToFreeze, DamageModel damageModel, bool canFreezeMoabs, bool freezeCascadeMutators, GrowBlockModel growBlockModel, string freezeOverlayType, bool freezeApplyAfterDamage, float freezeLifeSpanBase, ProjectileModel explosionProjectileModel, EmissionModel explosionEmissionModel, int mutationPrio) { this.name = name; this.speedModifier = speedModifier; this.moabSpeedModifier = moabSpeedModifier; this.ddtSpeedModifier = ddtSpeedModifier; this.bfbSpeedModifier = bfbSpeedModifier; this.zomgSpeedModifier = zomgSpeedModifier; this.rimeMutationId = rimeMutationId; this.rimeOverlayType = rimeOverlayType; this.canAttackWhiteBloons = canAttackWhiteBloons; this.behaviors = behaviors; this.freezeSpeed = freezeSpeed; this.freezeLayers = freezeLayers; this.freezeMutationId = freezeMutationId; this.freezePercentChanceToFreeze = freezePercentChanceToFreeze; this.freezeEnablePercentChangeToFreeze = freezeEnablePercentChangeToFreeze; this.damageModel = damageModel; this.canFreezeMoabs = canFreezeMoabs; this.freezeCascadeMutators = freezeCascadeMutators; this.growBlockModel = growBlockModel; this.freezeOverlayType = freezeOverlayType; this.freezeApplyAfterDamage = freezeApplyAfterDamage; this.freezeLifeSpanBase = freezeLifeSpanBase; this.explosionProjectileModel = explosionProjectileModel; this.explosionEmissionModel = explosionEmissionModel; this.mutationPrio = mutationPrio; }
        public partial class Mutator { }
    }
    public partial class SlowForBloonModel : Model
    {
        public float Multiplier { get; set; }
        public float Lifespan { get; set; }
        public string mutationId;
        public int layers;
        public string overlayType;
        public bool isUnique;
        public bool dontRefreshDuration;
        public string bloonId;
        public string bloonTag;
        public bool excluding;
        public EffectModel effectModel;
        public bool cascadeMutators;
        public bool removeMutatorIfNotMatching;
        public bool countGlueAchievement;
        public int glueLevel;
        public string[] bloonIds;
        public string[] bloonTags;
        public int overlayLayer;
        public bool matchLayersWithDamage;
        public int lifespanFrames;
        public float chance;
        public bool dontRemoveOnBloonDegrade;
        public bool checkFilterBeforeApplying;
        public int collisionPass;
        public SlowForBloonModel(string name, float Multiplier, float Lifespan, string mutationId, int layers, string overlayType, bool isUnique, bool dontRefreshDuration, string bloonId, string bloonTag, bool excluding, EffectModel effectModel, bool cascadeMutators, bool removeMutatorIfNotMatching, bool countGlueAchievement, int glueLevel) { this.name = name; this.Multiplier = Multiplier; this.Lifespan = Lifespan; this.mutationId = mutationId; this.layers = layers; this.overlayType = overlayType; this.isUnique = isUnique; this.dontRefreshDuration = dontRefreshDuration; this.bloonId = bloonId; this.bloonTag = bloonTag; this.excluding = excluding; this.effectModel = effectModel; this.cascadeMutators = cascadeMutators; this.removeMutatorIfNotMatching = removeMutatorIfNotMatching; this.countGlueAchievement = countGlueAchievement; this.glueLevel = glueLevel; }
    }
    public partial class SlowMaimMoabModel : Model
    {
        public float moabDuration;
        public float bfbDuration;
        public float zomgDuration;
        public float ddtDuration;
        public float badDuration;
        public float multiplier;
        public float bloonPerHitDamageAddition;
        public string overlayType;
        public bool overrideBadSlowImmunity;
        public int moabDurationFrames;
        public int bfbDurationFrames;
        public int zomgDurationFrames;
        public int ddtDurationFrames;
        public int badDurationFrames;
        public SlowMaimMoabModel.Mutator _moabMutator;
        public SlowMaimMoabModel.Mutator _bfbMutator;
        public SlowMaimMoabModel.Mutator _zomgMutator;
        public SlowMaimMoabModel.Mutator _ddtMutator;
        public SlowMaimMoabModel.Mutator _badMutator;
        public int collisionPass;
        public SlowMaimMoabModel(string name, float moabDuration, float bfbDuration, float zomgDuration, float ddtDuration, float badDuration, float multiplier, float bloonPerHitDamageAddition, string overlayType, bool overrideBadSlowImmunity) { this.name = name; this.moabDuration = moabDuration; this.bfbDuration = bfbDuration; this.zomgDuration = zomgDuration; this.ddtDuration = ddtDuration; this.badDuration = badDuration; this.multiplier = multiplier; this.bloonPerHitDamageAddition = bloonPerHitDamageAddition; this.overlayType = overlayType; this.overrideBadSlowImmunity = overrideBadSlowImmunity; }
        public partial class Mutator { }
    }
    public partial class SlowMinusAbilityDurationModel : Model
    {
        public float Multiplier { get; set; }
        public float Lifespan { get; set; }
        public string mutationId;
        public int layers;
        public string overlayType;
        public string abilityId;
        public bool isUnique;
        public bool dontRefreshDuration;
        public EffectModel effectModel;
        public bool cascadeMutators;
        public bool removeMutatorIfNotMatching;
        public int overlayLayer;
        public int glueLevel;
        public bool matchLayersWithDamage;
        public bool countGlueAchievement;
        public int lifespanFrames;
        public float chance;
        public bool dontRemoveOnBloonDegrade;
        public bool checkFilterBeforeApplying;
        public int collisionPass;
        public SlowMinusAbilityDurationModel(string name, float Multiplier, float Lifespan, string mutationId, int layers, string overlayType, string abilityId, bool isUnique, bool dontRefreshDuration, EffectModel effectModel, bool cascadeMutators, bool removeMutatorIfNotMatching) { this.name = name; this.Multiplier = Multiplier; this.Lifespan = Lifespan; this.mutationId = mutationId; this.layers = layers; this.overlayType = overlayType; this.abilityId = abilityId; this.isUnique = isUnique; this.dontRefreshDuration = dontRefreshDuration; this.effectModel = effectModel; this.cascadeMutators = cascadeMutators; this.removeMutatorIfNotMatching = removeMutatorIfNotMatching; }
    }
    public partial class SlowModel : Model
    {
        public float multiplier;
        public float lifespan;
        public string mutationId;
        public int layers;
        public string overlayType;
        public bool isUnique;
        public bool dontRefreshDuration;
        public EffectModel effectModel;
        public bool cascadeMutators;
        public bool removeMutatorIfNotMatching;
        public bool countGlueAchievement;
        public float chance;
        public int glueLevel;
        public bool matchLayersWithDamage;
        public bool dontRemoveOnBloonDegrade;
        public bool checkFilterBeforeApplying;
        public bool arg17;
        public int overlayLayer;
        public int lifespanFrames;
        public SlowModel.SlowMutator mutator;
        public float Lifespan { get; set; }
        public float Multiplier { get; set; }
        public int collisionPass;
        public SlowModel(string name, float multiplier, float lifespan, string mutationId, int layers, string overlayType, bool isUnique, bool dontRefreshDuration, EffectModel effectModel, bool cascadeMutators, bool removeMutatorIfNotMatching, bool countGlueAchievement, float chance, int glueLevel, bool matchLayersWithDamage, bool dontRemoveOnBloonDegrade, bool checkFilterBeforeApplying, bool arg17) { this.name = name; this.multiplier = multiplier; this.lifespan = lifespan; this.mutationId = mutationId; this.layers = layers; this.overlayType = overlayType; this.isUnique = isUnique; this.dontRefreshDuration = dontRefreshDuration; this.effectModel = effectModel; this.cascadeMutators = cascadeMutators; this.removeMutatorIfNotMatching = removeMutatorIfNotMatching; this.countGlueAchievement = countGlueAchievement; this.chance = chance; this.glueLevel = glueLevel; this.matchLayersWithDamage = matchLayersWithDamage; this.dontRemoveOnBloonDegrade = dontRemoveOnBloonDegrade; this.checkFilterBeforeApplying = checkFilterBeforeApplying; this.arg17 = arg17; }
        public partial class SlowMutator { }
    }
    public partial class SlowModifierForTagModel : Model
    {
        public string tag;
        public string slowId;
        public float slowMultiplier;
        public bool resetToUnmodified;
        public bool preventMutation;
        public float lifespanOverride;
        public bool makeNotTag;
        public int collisionPass;
        public SlowModifierForTagModel(string name, string tag, string slowId, float slowMultiplier, bool resetToUnmodified, bool preventMutation, float lifespanOverride, bool makeNotTag) { this.name = name; this.tag = tag; this.slowId = slowId; this.slowMultiplier = slowMultiplier; this.resetToUnmodified = resetToUnmodified; this.preventMutation = preventMutation; this.lifespanOverride = lifespanOverride; this.makeNotTag = makeNotTag; }
    }
    public partial class SlowOnPopModel : Model
    {
        public float Multiplier { get; set; }
        public float Lifespan { get; set; }
        public string mutationId;
        public int layers;
        public string overlayType;
        public bool isUnique;
        public bool dontRefreshDuration;
        public EffectModel effectModel;
        public bool cascadeMutators;
        public bool removeMutatorIfNotMatching;
        public bool matchLayersWithDamage;
        public int overlayLayer;
        public int glueLevel;
        public bool countGlueAchievement;
        public int lifespanFrames;
        public float chance;
        public bool dontRemoveOnBloonDegrade;
        public bool checkFilterBeforeApplying;
        public int collisionPass;
        public SlowOnPopModel(string name, float Multiplier, float Lifespan, string mutationId, int layers, string overlayType, bool isUnique, bool dontRefreshDuration, EffectModel effectModel, bool cascadeMutators, bool removeMutatorIfNotMatching, bool matchLayersWithDamage) { this.name = name; this.Multiplier = Multiplier; this.Lifespan = Lifespan; this.mutationId = mutationId; this.layers = layers; this.overlayType = overlayType; this.isUnique = isUnique; this.dontRefreshDuration = dontRefreshDuration; this.effectModel = effectModel; this.cascadeMutators = cascadeMutators; this.removeMutatorIfNotMatching = removeMutatorIfNotMatching; this.matchLayersWithDamage = matchLayersWithDamage; }
    }
    public partial class SniperParagonAbilityProjectileBehaviorModel : Model
    {
        public bool createPopEffect;
        public BloonProperties immuneBloonProperties;
        public BloonProperties immuneBloonPropertiesOriginal;
        public bool ignoreImmunityDestroy;
        public bool ignoreDamageMultipliers;
        public int projectileDamage;
        public int collisionPass;
        public SniperParagonAbilityProjectileBehaviorModel(string name, bool createPopEffect, BloonProperties immuneBloonProperties, BloonProperties immuneBloonPropertiesOriginal, bool ignoreImmunityDestroy, bool ignoreDamageMultipliers, int projectileDamage) { this.name = name; this.createPopEffect = createPopEffect; this.immuneBloonProperties = immuneBloonProperties; this.immuneBloonPropertiesOriginal = immuneBloonPropertiesOriginal; this.ignoreImmunityDestroy = ignoreImmunityDestroy; this.ignoreDamageMultipliers = ignoreDamageMultipliers; this.projectileDamage = projectileDamage; }
    }
    public partial class SpawnZombieOnBloonDestroyedModel : Model
    {
        public int graveyardManaCost;
        public ProjectileModel zombieProjectile;
        public SingleEmissionModel singleEmissionModel;
        public int collisionPass;
        public SpawnZombieOnBloonDestroyedModel(string name, int graveyardManaCost, ProjectileModel zombieProjectile) { this.name = name; this.graveyardManaCost = graveyardManaCost; this.zombieProjectile = zombieProjectile; }
    }
    public partial class SpeedUpTowersModel : Model
    {
        public float increase;
        public float lifespan;
        public bool isUnique;
        public bool useClosest;
        public string mutatorId;
        public int priority;
        public int lifespanFrames;
        public SpeedUpTowersModel.SpeedUpMutator mutator;
        public int collisionPass;
        public SpeedUpTowersModel(string name, float increase, float lifespan, bool isUnique, bool useClosest, string mutatorId, int priority) { this.name = name; this.increase = increase; this.lifespan = lifespan; this.isUnique = isUnique; this.useClosest = useClosest; this.mutatorId = mutatorId; this.priority = priority; }
        public partial class SpeedUpMutator { }
    }
    public partial class TheBlazingSunModel : Model
    {
        public int maxStacks;
        public int stacksToBurn;
        public AddBehaviorToBloonModel burnBehaviorModel;
        public float attackSpeedPerStack;
        public int debuffExpiresAfterFrames;
        public ProjectileModel burnBehaviorArea;
        public EffectModel ejectEffectModel;
        public EffectModel ejectEffectOverheatModel;
        public EmissionModel emission;
        public TheBlazingSunModel(string name, int maxStacks, int stacksToBurn, AddBehaviorToBloonModel burnBehaviorModel, float attackSpeedPerStack, int debuffExpiresAfterFrames, ProjectileModel burnBehaviorArea, EffectModel ejectEffectModel, EffectModel ejectEffectOverheatModel) { this.name = name; this.maxStacks = maxStacks; this.stacksToBurn = stacksToBurn; this.burnBehaviorModel = burnBehaviorModel; this.attackSpeedPerStack = attackSpeedPerStack; this.debuffExpiresAfterFrames = debuffExpiresAfterFrames; this.burnBehaviorArea = burnBehaviorArea; this.ejectEffectModel = ejectEffectModel; this.ejectEffectOverheatModel = ejectEffectOverheatModel; }
    }
    public partial class TrampleModel : Model
    {
        public int unlocksAtLevel;
        public SpriteReference defaultIcon;
        public int initialManaCost;
        public PrefabReference placingPrefabReference;
        public int corvusAnimationState;
        public int spiritAnimationState;
        public EffectModel corvusEffectModel;
        public EffectModel spiritEffectModel;
        public SoundModel soundModel;
        public EffectModel effectDuringCorvusModel;
        public EffectModel effectDuringSpiritModel;
        public float duration;
        public float cooldown;
        public float speedBonus;
        public ProjectileModel projectileModel;
        public float speedBonusFrames;
        public SingleEmissionModel emission;
        public CorvusSpellType spellType;
        public string locsId;
        public int[] iconSwapLevels;
        public SpriteReference[] defaultIconSwaps;
        public TrampleModel(string name, int unlocksAtLevel, SpriteReference defaultIcon, int initialManaCost, PrefabReference placingPrefabReference, int corvusAnimationState, int spiritAnimationState, EffectModel corvusEffectModel, EffectModel spiritEffectModel, SoundModel soundModel, EffectModel effectDuringCorvusModel, EffectModel effectDuringSpiritModel, float duration, float cooldown, float speedBonus, ProjectileModel projectileModel) { this.name = name; this.unlocksAtLevel = unlocksAtLevel; this.defaultIcon = defaultIcon; this.initialManaCost = initialManaCost; this.placingPrefabReference = placingPrefabReference; this.corvusAnimationState = corvusAnimationState; this.spiritAnimationState = spiritAnimationState; this.corvusEffectModel = corvusEffectModel; this.spiritEffectModel = spiritEffectModel; this.soundModel = soundModel; this.effectDuringCorvusModel = effectDuringCorvusModel; this.effectDuringSpiritModel = effectDuringSpiritModel; this.duration = duration; this.cooldown = cooldown; this.speedBonus = speedBonus; this.projectileModel = projectileModel; }
    }
    public partial class TranceBloonModel : Model
    {
        public float speedMultiplier;
        public float duration;
        public float orbitRadius;
        public float radiusBloonSizeMultiplier;
        public float cooldown;
        public DamageModel fakeDamage;
        public float moabOrbitSpeed;
        public int maxDotDamage;
        public OrbitBloonProjectileMutator mutator;
        public int collisionPass;
        public TranceBloonModel(string name, float speedMultiplier, float duration, float orbitRadius, float radiusBloonSizeMultiplier, float cooldown, DamageModel fakeDamage, float moabOrbitSpeed, int maxDotDamage) { this.name = name; this.speedMultiplier = speedMultiplier; this.duration = duration; this.orbitRadius = orbitRadius; this.radiusBloonSizeMultiplier = radiusBloonSizeMultiplier; this.cooldown = cooldown; this.fakeDamage = fakeDamage; this.moabOrbitSpeed = moabOrbitSpeed; this.maxDotDamage = maxDotDamage; }
    }
    public partial class TravelAlongPathModel : Model
    {
        public float speed;
        public float lifespan;
        public bool reverse;
        public bool disableRotateWithPathDirection;
        public float rotationLerp;
        public float range;
        public float speedFrames;
        public int lifespanFrames;
        public int collisionPass;
        public TravelAlongPathModel(string name, float speed, float lifespan, bool reverse, bool disableRotateWithPathDirection, float rotationLerp) { this.name = name; this.speed = speed; this.lifespan = lifespan; this.reverse = reverse; this.disableRotateWithPathDirection = disableRotateWithPathDirection; this.rotationLerp = rotationLerp; }
    }
    public partial class TravelCurvyModel : Model
    {
        public float speed;
        public float lifespan;
        public float turnRate;
        public float maxTurnAngle;
        public float turnRatePerFrame;
        public float TurnRate { get; set; }
        public float speedFrames;
        public int lifespanFrames;
        public float Speed { get; set; }
        public float Lifespan { get; set; }
        public int collisionPass;
        public TravelCurvyModel(string name, float speed, float lifespan, float turnRate, float maxTurnAngle) { this.name = name; this.speed = speed; this.lifespan = lifespan; this.turnRate = turnRate; this.maxTurnAngle = maxTurnAngle; }
    }
    public partial class TravelStraitModel : Model
    {
        public float speed;
        public float lifespan;
        public float speedFrames;
        public int lifespanFrames;
        public float Speed { get; set; }
        public float Lifespan { get; set; }
        public int collisionPass;
        public TravelStraitModel(string name, float speed, float lifespan) { this.name = name; this.speed = speed; this.lifespan = lifespan; }
    }
    public partial class TravelStraitSlowdownModel : Model
    {
        public float speed;
        public float lifespan;
        public float slowdownSpeed;
        public float minSpeed;
        public bool canReducePierce;
        public int startingPierce;
        public int endPierce;
        public float slowdownSpeedFrames;
        public float minSpeedFrames;
        public float maxDistance;
        public float speedFrames;
        public int lifespanFrames;
        public float Speed { get; set; }
        public float Lifespan { get; set; }
        public int collisionPass;
        public TravelStraitSlowdownModel(string name, float speed, float lifespan, float slowdownSpeed, float minSpeed, bool canReducePierce, int startingPierce, int endPierce) { this.name = name; this.speed = speed; this.lifespan = lifespan; this.slowdownSpeed = slowdownSpeed; this.minSpeed = minSpeed; this.canReducePierce = canReducePierce; this.startingPierce = startingPierce; this.endPierce = endPierce; }
    }
    public partial class TravelTowardsEmitTowerModel : Model
    {
        public bool lockRotation;
        public float speed;
        public float range;
        public bool delayedActivation;
        public float lifespan;
        public int lifespanFrames;
        public float speedFrames;
        public int collisionPass;
        public TravelTowardsEmitTowerModel(string name, bool lockRotation, float speed, float range, bool delayedActivation) { this.name = name; this.lockRotation = lockRotation; this.speed = speed; this.range = range; this.delayedActivation = delayedActivation; }
    }
    public partial class UpgradeableProjectileModel : Model
    {
        public float cost;
        public int collisionPass;
        public UpgradeableProjectileModel(string name, float cost) { this.name = name; this.cost = cost; }
    }
    public partial class WallOfTreesModel : Model
    {
        public float rbeCapacity;
        public float rbeCashMultiplier;
        public ProjectileModel projectile;
        public EmissionModel emission;
        public int animationStateSpawnIn;
        public bool onlyDamageLastBloon;
        public int collisionPass;
        public WallOfTreesModel(string name, float rbeCapacity, float rbeCashMultiplier, ProjectileModel projectile, EmissionModel emission, int animationStateSpawnIn, bool onlyDamageLastBloon) { this.name = name; this.rbeCapacity = rbeCapacity; this.rbeCashMultiplier = rbeCashMultiplier; this.projectile = projectile; this.emission = emission; this.animationStateSpawnIn = animationStateSpawnIn; this.onlyDamageLastBloon = onlyDamageLastBloon; }
    }
    public partial class WindModel : Model
    {
        public float distanceMin;
        public float distanceMax;
        public float chance;
        public bool affectMoab;
        public string overlayType;
        public float distanceScaleForTags;
        public string distanceScaleForTagsTags;
        public float speedMultiplier;
        public Il2CppStringArray tagFilter;
        public bool tagInclusive;
        public string[] distanceScaleForTagsTagsList;
        public WindModel.AddBehaviorToBloonMutator _mutator;
        public int collisionPass;
        public WindModel(string name, float distanceMin, float distanceMax, float chance, bool affectMoab, string overlayType, float distanceScaleForTags, string distanceScaleForTagsTags, float speedMultiplier, Il2CppStringArray tagFilter, bool tagInclusive) { this.name = name; this.distanceMin = distanceMin; this.distanceMax = distanceMax; this.chance = chance; this.affectMoab = affectMoab; this.overlayType = overlayType; this.distanceScaleForTags = distanceScaleForTags; this.distanceScaleForTagsTags = distanceScaleForTagsTags; this.speedMultiplier = speedMultiplier; this.tagFilter = tagFilter; this.tagInclusive = tagInclusive; }
        public partial class AddBehaviorToBloonMutator { }
    }
    public partial class WindlashModel : Model
    {
        public float windlashDuration;
        public float distanceMin;
        public float distanceMax;
        public float windInterval;
        public float speedMultiplier;
        public string overlayType;
        public string overlayStageTwo;
        public string overlayStageThree;
        public bool affectMoab;
        public ProjectileModel windProjectile;
        public EmissionModel emission;
        public EffectModel effect;
        public ProjectileModel vacuumProjectile;
        public EmissionModel vacuumEmission;
        public EffectModel vacuumEffect;
        public int lifespanFrames;
        public float Lifespan { get; set; }
        public int collisionPass;
        public WindlashModel(string name, float windlashDuration, float distanceMin, float distanceMax, float windInterval, float speedMultiplier, string overlayType, string overlayStageTwo, string overlayStageThree, bool affectMoab, ProjectileModel windProjectile, EmissionModel emission, EffectModel effect, ProjectileModel vacuumProjectile, EmissionModel vacuumEmission, EffectModel vacuumEffect) { this.name = name; this.windlashDuration = windlashDuration; this.distanceMin = distanceMin; this.distanceMax = distanceMax; this.windInterval = windInterval; this.speedMultiplier = speedMultiplier; this.overlayType = overlayType; this.overlayStageTwo = overlayStageTwo; this.overlayStageThree = overlayStageThree; this.affectMoab = affectMoab; this.windProjectile = windProjectile; this.emission = emission; this.effect = effect; this.vacuumProjectile = vacuumProjectile; this.vacuumEmission = vacuumEmission; this.vacuumEffect = vacuumEffect; }
    }
}

namespace Il2CppAssets.Scripts.Models.Towers.Props
{
    public partial class PropAssetChangeModel : Model
    {
        public Il2CppReferenceArray<global::Il2CppSystem.Collections.Generic.KeyValuePair<string, Vector3>> offsets;
        public Il2CppReferenceArray<Model> behaviors;
        public PropAssetChangeModel(string name, Il2CppReferenceArray<global::Il2CppSystem.Collections.Generic.KeyValuePair<string, Vector3>> offsets, Il2CppReferenceArray<Model> behaviors) { this.name = name; this.offsets = offsets; this.behaviors = behaviors; }
    }
    public partial class PropRemoveableCostModel : Model
    {
        public double removalCost;
        public string removalCostLoc;
        public PropRemoveableCostModel(double removalCost, string removalCostLoc) { this.removalCost = removalCost; this.removalCostLoc = removalCostLoc; }
    }
}

namespace Il2CppAssets.Scripts.Models.Towers.TowerFilters
{
    public partial class AbilityCooldownScaleSupportModel : Model
    {
        public bool isUnique;
        public float abilityCooldownSpeedScale;
        public bool affectsOnlyWater;
        public bool isGlobal;
        public Il2CppReferenceArray<TowerFilterModel> filters;
        public string buffLocsName;
        public string buffIconName;
        public string mutatorId;
        public bool onlyShowBuffIfMutated;
        public int mutatorPriority;
        public bool onlyAffectParagon;
        public bool isCustomRadius;
        public float customRadius;
        public bool appliesToOwningTower;
        public bool showBuffIcon;
        public int maxStackSize;
        public AbilityCooldownScaleSupportModel(string name, bool isUnique, float abilityCooldownSpeedScale, bool affectsOnlyWater, bool isGlobal, Il2CppReferenceArray<TowerFilterModel> filters, string buffLocsName, string buffIconName, string mutatorId, bool onlyShowBuffIfMutated, int mutatorPriority, bool onlyAffectParagon) { this.name = name; this.isUnique = isUnique; this.abilityCooldownSpeedScale = abilityCooldownSpeedScale; this.affectsOnlyWater = affectsOnlyWater; this.isGlobal = isGlobal; this.filters = filters; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; this.mutatorId = mutatorId; this.onlyShowBuffIfMutated = onlyShowBuffIfMutated; this.mutatorPriority = mutatorPriority; this.onlyAffectParagon = onlyAffectParagon; }
    }
    public partial class DamageModifierSupportModel : Model
    {
        public bool isUnique;
        public string mutatorId;
        public TowerFilterModel[] filters;
        public bool isGlobal;
        public DamageModifierModel damageModifierModel;
        public bool isCustomRadius;
        public float customRadius;
        public bool appliesToOwningTower;
        public bool showBuffIcon;
        public string buffLocsName;
        public string buffIconName;
        public int maxStackSize;
        public bool onlyShowBuffIfMutated;
        public bool onlyAffectParagon;
        public DamageModifierSupportModel(string name, bool isUnique, string mutatorId, TowerFilterModel[] filters, bool isGlobal, DamageModifierModel damageModifierModel, bool isCustomRadius, float customRadius, bool appliesToOwningTower) { this.name = name; this.isUnique = isUnique; this.mutatorId = mutatorId; this.filters = filters; this.isGlobal = isGlobal; this.damageModifierModel = damageModifierModel; this.isCustomRadius = isCustomRadius; this.customRadius = customRadius; this.appliesToOwningTower = appliesToOwningTower; }
    }
    public partial class DamageOverTimeDurationSupportModel : Model
    {
        public bool isUnique;
        public float durationMultiplier;
        public string mutatorId;
        public TowerFilterModel[] filters;
        public bool isGlobal;
        public string buffLocsName;
        public string buffIconName;
        public bool isCustomRadius;
        public float customRadius;
        public bool appliesToOwningTower;
        public bool showBuffIcon;
        public int maxStackSize;
        public bool onlyShowBuffIfMutated;
        public bool onlyAffectParagon;
        public DamageOverTimeDurationSupportModel(string name, bool isUnique, float durationMultiplier, string mutatorId, TowerFilterModel[] filters, bool isGlobal, string buffLocsName, string buffIconName) { this.name = name; this.isUnique = isUnique; this.durationMultiplier = durationMultiplier; this.mutatorId = mutatorId; this.filters = filters; this.isGlobal = isGlobal; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; }
    }
    public partial class DiscountZoneModel : Model
    {
        public float discountMultiplier;
        public int stackLimit;
        public string stackName;
        public bool affectSelf;
        public int tierCap;
        public int tierMin;
        public string buffLocsName;
        public string buffIconName;
        public string towerBaseIds;
        public string upgradeId;
        public TowerFilterModel[] filters;
        public bool dontAffectOthersInCoop;
        public bool isGlobal;
        public bool isBuffFromArea;
        public string[] towerBaseIdList;
        public int maxStackSize;
        public bool isGlobalRange;
        public DiscountZoneModel(string name, float discountMultiplier, int stackLimit, string stackName, bool affectSelf, int tierCap, int tierMin, string buffLocsName, string buffIconName, string towerBaseIds, string upgradeId, TowerFilterModel[] filters, bool dontAffectOthersInCoop, bool isGlobal, bool isBuffFromArea) { this.name = name; this.discountMultiplier = discountMultiplier; this.stackLimit = stackLimit; this.stackName = stackName; this.affectSelf = affectSelf; this.tierCap = tierCap; this.tierMin = tierMin; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; this.towerBaseIds = towerBaseIds; this.upgradeId = upgradeId; this.filters = filters; this.dontAffectOthersInCoop = dontAffectOthersInCoop; this.isGlobal = isGlobal; this.isBuffFromArea = isBuffFromArea; }
    }
    public partial class FilterInBaseTowerIdModel : Model
    {
        public string[] baseIds;
        public FilterInBaseTowerIdModel(string name, string[] baseIds) { this.name = name; this.baseIds = baseIds; }
    }
    public partial class FilterInHeroSkinIdModel : Model
    {
        public string[] skinIds;
        public FilterInHeroSkinIdModel(string name, string[] skinIds) { this.name = name; this.skinIds = skinIds; }
    }
    public partial class FilterInOwnedByModel : Model
    {
        public FilterInOwnedByModel(string name) { this.name = name; }
    }
    public partial class FootprintZoneModel : Model
    {
        public bool isUnique;
        public float footprintReduction;
        public string mutatorId;
        public TowerFilterModel[] filters;
        public bool isGlobal;
        public bool isCustomRadius;
        public float customRadius;
        public bool appliesToOwningTower;
        public bool showBuffIcon;
        public string buffLocsName;
        public string buffIconName;
        public int maxStackSize;
        public bool onlyShowBuffIfMutated;
        public bool onlyAffectParagon;
        public FootprintZoneModel(string name, bool isUnique, float footprintReduction, string mutatorId, TowerFilterModel[] filters) { this.name = name; this.isUnique = isUnique; this.footprintReduction = footprintReduction; this.mutatorId = mutatorId; this.filters = filters; }
    }
    public partial class HeroXpScaleSupportModel : Model
    {
        public bool isUnique;
        public float heroXpScale;
        public TowerFilterModel[] filters;
        public string buffLocsName;
        public string buffIconName;
        public bool isGlobal;
        public bool isCustomRadius;
        public float customRadius;
        public bool appliesToOwningTower;
        public bool showBuffIcon;
        public int maxStackSize;
        public bool onlyShowBuffIfMutated;
        public bool onlyAffectParagon;
        public HeroXpScaleSupportModel(string name, bool isUnique, float heroXpScale, TowerFilterModel[] filters, string buffLocsName, string buffIconName) { this.name = name; this.isUnique = isUnique; this.heroXpScale = heroXpScale; this.filters = filters; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; }
    }
    public partial class RangeSupportModel : Model
    {
        public bool isUnique;
        public int maxStacks;
        public float multiplier;
        public float additive;
        public string mutatorId;
        public Il2CppReferenceArray<TowerFilterModel> filters;
        public bool isGlobal;
        public bool excludeAddToSubtower;
        public string buffLocsName;
        public string buffIconName;
        public bool isCustomRadius;
        public float customRadius;
        public bool appliesToOwningTower;
        public bool showBuffIcon;
        public int maxStackSize;
        public bool onlyShowBuffIfMutated;
        public bool onlyAffectParagon;
        public RangeSupportModel(string name, bool isUnique, int maxStacks, float multiplier, float additive, string mutatorId, Il2CppReferenceArray<TowerFilterModel> filters, bool isGlobal, bool excludeAddToSubtower, string buffLocsName, string buffIconName) { this.name = name; this.isUnique = isUnique; this.maxStacks = maxStacks; this.multiplier = multiplier; this.additive = additive; this.mutatorId = mutatorId; this.filters = filters; this.isGlobal = isGlobal; this.excludeAddToSubtower = excludeAddToSubtower; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; }
    }
    public partial class TowerFilterModel : Model { }
}

namespace Il2CppAssets.Scripts.Models.Towers.Upgrades
{
    public partial class UpgradeModel : Model
    {
        public int cost;
        public int xpCost;
        public SpriteReference icon;
        public int path;
        public int tier;
        public int locked;
        public string confirmation;
        public string localizedNameOverride;
        public UpgradeModel(string name, int cost, int xpCost, SpriteReference icon, int path, int tier, int locked, string confirmation, string localizedNameOverride) { this.name = name; this.cost = cost; this.xpCost = xpCost; this.icon = icon; this.path = path; this.tier = tier; this.locked = locked; this.confirmation = confirmation; this.localizedNameOverride = localizedNameOverride; }
    }
    public partial class UpgradePathModel : Model
    {
        public string upgrade;
        public string tower;
        public UpgradePathModel(string upgrade, string tower) { this.upgrade = upgrade; this.tower = tower; }
    }
}

namespace Il2CppAssets.Scripts.Models.Towers.Weapons
{
    public partial class AddbehaviorToWeaponModel : Model
    {
        public string mutationId;
        public float lifespan;
        public WeaponBehaviorModel[] behaviors;
        public int lifespanFrames;
        public int collisionPass;
        public AddbehaviorToWeaponModel(string name, string mutationId, float lifespan, WeaponBehaviorModel[] behaviors) { this.name = name; this.mutationId = mutationId; this.lifespan = lifespan; this.behaviors = behaviors; }
    }
    public partial class WeaponBehaviorModel : Model { }
    public partial class WeaponModel : Model { }
}

namespace Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors
{
    public partial class BananaFarmerRegrowBananasWeaponBehaviorModel : Model
    {
        public ProjectileModel regrowBananaPeelModel;
        public int regrowPerBanana;
        public CreateProjectileOnPickupModel createProjectileOnPickupModel;
        public CreateProjectileOnExpireModel createProjectileOnExpireModel;
        public BananaFarmerRegrowBananasWeaponBehaviorModel(string name, ProjectileModel regrowBananaPeelModel, int regrowPerBanana, CreateProjectileOnPickupModel createProjectileOnPickupModel, CreateProjectileOnExpireModel createProjectileOnExpireModel) { this.name = name; this.regrowBananaPeelModel = regrowBananaPeelModel; this.regrowPerBanana = regrowPerBanana; this.createProjectileOnPickupModel = createProjectileOnPickupModel; this.createProjectileOnExpireModel = createProjectileOnExpireModel; }
    }
    public partial class BananaPeelLimitProjectileModel : Model
    {
        public string projectileId;
        public int bananasRequired;
        public BananaPeelLimitProjectileModel(string name, string projectileId, int bananasRequired) { this.name = name; this.projectileId = projectileId; this.bananasRequired = bananasRequired; }
    }
    public partial class BerserkerBrewModel : Model
    {
        public BerserkerBrewModel(string name) { this.name = name; }
    }
    public partial class BloonDistanceRateBonusModel : Model
    {
        public float rateBonusPerRange;
        public int rangeMax;
        public BloonDistanceRateBonusModel(string name, float rateBonusPerRange, int rangeMax) { this.name = name; this.rateBonusPerRange = rateBonusPerRange; this.rangeMax = rangeMax; }
    }
    public partial class BloonsInRangeAttackSpeedModel : Model
    {
        public float rateIncreasePerStack;
        public int bloonsPerStack;
        public int maxStacks;
        public BloonsInRangeAttackSpeedModel(string name, float rateIncreasePerStack, int bloonsPerStack, int maxStacks) { this.name = name; this.rateIncreasePerStack = rateIncreasePerStack; this.bloonsPerStack = bloonsPerStack; this.maxStacks = maxStacks; }
    }
    public partial class BurstWeaponBehaviorModel : Model
    {
        public float interval;
        public int count;
        public bool alwaysEmptyClip;
        public int intervalFrames;
        public BurstWeaponBehaviorModel(string name, float interval, int count, bool alwaysEmptyClip) { this.name = name; this.interval = interval; this.count = count; this.alwaysEmptyClip = alwaysEmptyClip; }
    }
    public partial class BurstWeaponIncreasingArcBehaviorModel : Model
    {
        public float interval;
        public int count;
        public bool alwaysEmptyClip;
        public string angleIncreaseString;
        public int intervalFrames;
        public global::Il2CppSystem.Collections.Generic.List<float> angleIncreases;
        public BurstWeaponIncreasingArcBehaviorModel(string name, float interval, int count, bool alwaysEmptyClip, string angleIncreaseString) { this.name = name; this.interval = interval; this.count = count; this.alwaysEmptyClip = alwaysEmptyClip; this.angleIncreaseString = angleIncreaseString; }
    }
    public partial class ChangeProjectilePerEmitModel : Model
    {
        public ProjectileModel originalProjectileModel;
        public ProjectileModel changedProjectileModel;
        public int forProjectileCount;
        public int animationState;
        public int animationStateBeforeChangedProjectile;
        public EffectModel effectBeforeChangedProjectileModel;
        public float effectMarkerX;
        public float effectMarkerY;
        public float effectMarkerZ;
        public ChangeProjectilePerEmitModel(string name, ProjectileModel originalProjectileModel, ProjectileModel changedProjectileModel, int forProjectileCount, int animationState, int animationStateBeforeChangedProjectile, EffectModel effectBeforeChangedProjectileModel, float effectMarkerX, float effectMarkerY, float effectMarkerZ) { this.name = name; this.originalProjectileModel = originalProjectileModel; this.changedProjectileModel = changedProjectileModel; this.forProjectileCount = forProjectileCount; this.animationState = animationState; this.animationStateBeforeChangedProjectile = animationStateBeforeChangedProjectile; this.effectBeforeChangedProjectileModel = effectBeforeChangedProjectileModel; this.effectMarkerX = effectMarkerX; this.effectMarkerY = effectMarkerY; this.effectMarkerZ = effectMarkerZ; }
    }
    public partial class CheckAdoraCanFireModel : Model
    {
        public CheckAdoraCanFireModel(string name) { this.name = name; }
    }
    public partial class CheckAirUnitOverTrackModel : Model
    {
        public float futureTime;
        public int futureTimeFrames;
        public CheckAirUnitOverTrackModel(string name, float futureTime) { this.name = name; this.futureTime = futureTime; }
    }
    public partial class CheckAmmoBeltModel : Model
    {
        public float fireRate;
        public int fireRateFrames;
        public CheckAmmoBeltModel(string name, float fireRate) { this.name = name; this.fireRate = fireRate; }
    }
    public partial class CheckIsOverTrackModel : Model
    {
        public CheckIsOverTrackModel(string name) { this.name = name; }
    }
    public partial class CheckTempleCanFireModel : Model
    {
        public CheckTempleCanFireModel(string name) { this.name = name; }
    }
    public partial class ClearProjectileHitListModel : Model
    {
        public float rate;
        public int rateFrames;
        public float Rate { get; set; }
        public ClearProjectileHitListModel(string name, float rate) { this.name = name; this.rate = rate; }
    }
    public partial class CycleAnimationModel : Model
    {
        public int minAnimationState;
        public int maxAnimationState;
        public string loopMode;
        public bool randomize;
        public CycleAnimationModel(string name, int minAnimationState, int maxAnimationState, string loopMode, bool randomize) { this.name = name; this.minAnimationState = minAnimationState; this.maxAnimationState = maxAnimationState; this.loopMode = loopMode; this.randomize = randomize; }
    }
    public partial class FireFromAirUnitModel : Model
    {
        public FireFromAirUnitModel(string name) { this.name = name; }
    }
    public partial class FireWhenAlternateWeaponIsReadyModel : Model
    {
        public int weaponId;
        public FireWhenAlternateWeaponIsReadyModel(string name, int weaponId) { this.name = name; this.weaponId = weaponId; }
    }
    public partial class FlagshipAttackSpeedIncreaseModel : Model
    {
        public float attackSpeedIncrease;
        public string buffLocsName;
        public string buffIconName;
        public bool isGlobalRange;
        public bool onlyAffectParagon;
        public bool dontAffectSelf;
        public int maxStackSize;
        public FlagshipAttackSpeedIncreaseModel(string name, float attackSpeedIncrease, string buffLocsName, string buffIconName, bool isGlobalRange, bool onlyAffectParagon, bool dontAffectSelf) { this.name = name; this.attackSpeedIncrease = attackSpeedIncrease; this.buffLocsName = buffLocsName; this.buffIconName = buffIconName; this.isGlobalRange = isGlobalRange; this.onlyAffectParagon = onlyAffectParagon; this.dontAffectSelf = dontAffectSelf; }
    }
    public partial class FlipFollowPathModel : Model
    {
        public bool flipTowerDisplayX;
        public bool flipTowerDisplayY;
        public EffectModel effectOnFlip;
        public FlipFollowPathModel(string name, bool flipTowerDisplayX, bool flipTowerDisplayY, EffectModel effectOnFlip) { this.name = name; this.flipTowerDisplayX = flipTowerDisplayX; this.flipTowerDisplayY = flipTowerDisplayY; this.effectOnFlip = effectOnFlip; }
    }
    public partial class IgnoreThrowMarkerModel : Model
    {
        public IgnoreThrowMarkerModel(string name) { this.name = name; }
    }
    public partial class LeakDangerAttackSpeedModel : Model
    {
        public float maxRateIncreasePercent;
        public LeakDangerAttackSpeedModel(string name, float maxRateIncreasePercent) { this.name = name; this.maxRateIncreasePercent = maxRateIncreasePercent; }
    }
    public partial class LifeBasedAttackSpeedModel : Model
    {
        public float ratePerLife;
        public int lifeCap;
        public float baseRateIncrease;
        public string saveId;
        public LifeBasedAttackSpeedModel(string name, float ratePerLife, int lifeCap, float baseRateIncrease, string saveId) { this.name = name; this.ratePerLife = ratePerLife; this.lifeCap = lifeCap; this.baseRateIncrease = baseRateIncrease; this.saveId = saveId; }
    }
    public partial class LimitByHauntSpellModel : Model
    {
        public LimitByHauntSpellModel(string name) { this.name = name; }
    }
    public partial class LimitProjectileModel : Model
    {
        public string projectileId;
        public int limit;
        public int delayInFrames;
        public bool limitByDestroyedPriorProjectile;
        public bool globalForPlayer;
        public LimitProjectileModel(string name, string projectileId, int limit, int delayInFrames, bool limitByDestroyedPriorProjectile, bool globalForPlayer) { this.name = name; this.projectileId = projectileId; this.limit = limit; this.delayInFrames = delayInFrames; this.limitByDestroyedPriorProjectile = limitByDestroyedPriorProjectile; this.globalForPlayer = globalForPlayer; }
    }
    public partial class OffsetModel : Model
    {
        public float range;
        public float angleOffset;
        public OffsetModel(string name, float range, float angleOffset) { this.name = name; this.range = range; this.angleOffset = angleOffset; }
    }
    public partial class PauseOtherAttacksModel : Model
    {
        public float duration;
        public int durationFrames;
        public PauseOtherAttacksModel(string name, float duration) { this.name = name; this.duration = duration; }
    }
    public partial class PsiLimitProjectileModel : Model
    {
        public PsiLimitProjectileModel(string name) { this.name = name; }
    }
    public partial class RandomRotationWeaponBehaviorModel : Model
    {
        public RandomRotationWeaponBehaviorModel(string name) { this.name = name; }
    }
    public partial class RandomSpeedOffsetModel : Model
    {
        public int minOffset;
        public int maxOffset;
        public global::Il2CppSystem.Collections.Generic.List<RandomSpeedOffsetModel.ProjectileSpeedMutator> mutators;
        public RandomSpeedOffsetModel(string name, int minOffset, int maxOffset) { this.name = name; this.minOffset = minOffset; this.maxOffset = maxOffset; }
        public partial class ProjectileSpeedMutator { }
    }
    public partial class RateBasedAnimationOffsetModel : Model
    {
        public float baseRate;
        public float offset;
        public RateBasedAnimationOffsetModel(string name, float baseRate, float offset) { this.name = name; this.baseRate = baseRate; this.offset = offset; }
    }
    public partial class SetTriggerOnAirUnitFireModel : Model
    {
        public int triggerState;
        public SetTriggerOnAirUnitFireModel(string name, int triggerState) { this.name = name; this.triggerState = triggerState; }
    }
    public partial class SniperParagonAbilityWeaponBehaviorModel : Model
    {
        public float minimumShootingDelay;
        public float maximumShotingDelay;
        public int baseShootingDamage;
        public float damageIncreasePerSecondPercentage;
        public float maximumPercentageThroughMapBeforeFiring;
        public SniperParagonAbilityProjectileBehaviorModel projectileBehaviorModel;
        public SoundModel chargeSound;
        public int animationStateWhileCharging;
        public int minimumShootingDelayFrames;
        public int maximumShootingDelayFrames;
        public int damageIncreasePerFrame;
        public SniperParagonAbilityWeaponBehaviorModel(string name, float minimumShootingDelay, float maximumShotingDelay, int baseShootingDamage, float damageIncreasePerSecondPercentage, float maximumPercentageThroughMapBeforeFiring, SniperParagonAbilityProjectileBehaviorModel projectileBehaviorModel, SoundModel chargeSound, int animationStateWhileCharging) { this.name = name; this.minimumShootingDelay = minimumShootingDelay; this.maximumShotingDelay = maximumShotingDelay; this.baseShootingDamage = baseShootingDamage; this.damageIncreasePerSecondPercentage = damageIncreasePerSecondPercentage; this.maximumPercentageThroughMapBeforeFiring = maximumPercentageThroughMapBeforeFiring; this.projectileBehaviorModel = projectileBehaviorModel; this.chargeSound = chargeSound; this.animationStateWhileCharging = animationStateWhileCharging; }
    }
    public partial class SpinModel : Model
    {
        public float rotationPerSecond;
        public float rotationPerFrame;
        public SpinModel(string name, float rotationPerSecond) { this.name = name; this.rotationPerSecond = rotationPerSecond; }
    }
    public partial class ThrowMarkerOffsetModel : Model
    {
        public float ejectX;
        public float ejectY;
        public float ejectZ;
        public float rotation;
        public ThrowMarkerOffsetModel(string name, float ejectX, float ejectY, float ejectZ, float rotation) { this.name = name; this.ejectX = ejectX; this.ejectY = ejectY; this.ejectZ = ejectZ; this.rotation = rotation; }
    }
    public partial class TriggerIceFragmentsModel : Model
    {
        public bool useTowerRange;
        public TriggerIceFragmentsModel(string name, bool useTowerRange) { this.name = name; this.useTowerRange = useTowerRange; }
    }
    public partial class UseAttackRotationModel : Model
    {
        public UseAttackRotationModel(string name) { this.name = name; }
    }
    public partial class UseParentEjectModel : Model
    {
        public UseParentEjectModel(string name) { this.name = name; }
    }
    public partial class VagrantWeaponBehaviorModel : Model
    {
        public float noTowersRateBonus;
        public float towerRangeBonusReduction;
        public float bloonInRangeAttackSpeedBuff;
        public float maxBloonAttackSpeedBuff;
        public string buffLocsName;
        public string buffLocsFullName;
        public PrefabReference buffDisplay;
        public VagrantWeaponBehaviorModel.Mutator _mutator;
        public VagrantWeaponBehaviorModel(string name, float noTowersRateBonus, float towerRangeBonusReduction, float bloonInRangeAttackSpeedBuff, float maxBloonAttackSpeedBuff, string buffLocsName, string buffLocsFullName) { this.name = name; this.noTowersRateBonus = noTowersRateBonus; this.towerRangeBonusReduction = towerRangeBonusReduction; this.bloonInRangeAttackSpeedBuff = bloonInRangeAttackSpeedBuff; this.maxBloonAttackSpeedBuff = maxBloonAttackSpeedBuff; this.buffLocsName = buffLocsName; this.buffLocsFullName = buffLocsFullName; }
        public partial class Mutator { }
    }
    public partial class WobbleMeshDisplayModel : Model
    {
        public float min;
        public float max;
        public float time;
        public WobbleMeshDisplayModel(string name, float min, float max, float time) { this.name = name; this.min = min; this.max = max; this.time = time; }
    }
    public partial class ZeroRotationModel : Model
    {
        public ZeroRotationModel(string name) { this.name = name; }
    }
}

namespace Il2CppAssets.Scripts.Simulation.Corvus.TowerManager
{
    public enum CorvusSpellType { }
}

namespace Il2CppAssets.Scripts.Simulation.Map.Gizmos
{
    public partial class DarkDungeonsFire { }
}

namespace Il2CppAssets.Scripts.Simulation.Objects
{
    public partial class BehaviorMutator { }
}

namespace Il2CppAssets.Scripts.Simulation.SMath
{
    public partial class Circle { }
    public partial class GameType { }
    public partial class PointInfo { }
    public partial class Polygon { }
    public partial class RemovableAreaData { }
    public partial record struct Vector2 { }
    public partial record struct Vector3 { }
}

namespace Il2CppAssets.Scripts.Simulation.Towers.Behaviors.Abilities
{
    public partial class Ability { }
}

namespace Il2CppAssets.Scripts.Simulation.Towers.Projectiles.Behaviors
{
    public partial class Curve { }
}

namespace Il2CppAssets.Scripts.Unity.Behaviors.Events
{
    public enum ToggleModdifier { }
}

namespace Il2CppAssets.Scripts.Unity.Map.Triggers
{
    public partial class ShipCaptureController
    {
        public partial class ShipAnimHandler { }
    }
}

namespace Il2CppNinjaKiwi.Common
{
    public partial class Random { }
}

namespace Il2CppNinjaKiwi.Common.ResourceUtils
{
    public partial class AudioClipReference
    {
        public string guidRef;
    }
    public partial class PrefabReference
    {
        public string guidRef;
    }
    public partial class SpriteReference
    {
        public string guidRef;
    }
}

namespace UnityEngine
{
    public partial class AnimationClip { }
    public partial class AnimationCurve { }
    public partial class AudioClip { }
    public partial record struct Keyframe { }
}
