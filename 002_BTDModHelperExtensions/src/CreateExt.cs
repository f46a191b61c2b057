/*
 * Builds game model objects from optional, named settings. Each static class pairs a nested Args
 * class with two Create overloads. Args properties start at zero, false, null or an initializer
 * value, and a caller overrides only the ones it needs. Both overloads end in Args' implicit
 * conversion operator, which works in three steps. It first calls the model's constructor with the
 * Args values in the constructor's own positional order. It then copies a few members the
 * constructor does not take, each behind a non-zero or non-null check. Finally it calls the
 * inherited OnCreate on the new model and returns it. Every conversion makes a fresh model, so one
 * Args object can be converted again to get separate instances.
 */
namespace BTD_Mod_Helper.Extensions
{
    /// <summary>
    /// The model's constructor takes all four values, including the frame count, so the conversion
    /// below copies nothing after construction.
    /// </summary>
    public static class CreateIncreaseAttackSpeedWhileAttackingModelExt {
        /// <summary>
        /// The expression's type is Args. The declared return type makes the compiler apply the
        /// implicit operator, so the result is a model built from the default values and the
        /// inherited name.
        /// </summary>
        public static Il2CppAssets.Scripts.Models.Towers.Behaviors.IncreaseAttackSpeedWhileAttackingModel Create() => (new Args());
        /// <summary>
        /// Performs the same conversion on the caller's Args. If args is null, reading args.name
        /// inside the operator throws a NullReferenceException before any model is built.
        /// </summary>
        public static Il2CppAssets.Scripts.Models.Towers.Behaviors.IncreaseAttackSpeedWhileAttackingModel Create(Args args) => (args);
        /// <summary>
        /// Inherits from ModelArgs of the model type, which supplies the name passed as the first
        /// constructor argument and the OnCreate hook.
        /// </summary>
        public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Behaviors.IncreaseAttackSpeedWhileAttackingModel>
        {
            public Args() {}
            public float maxTimeWithoutAttacking { get; set; } = 0.0f;
            public float increasePerAttack { get; set; } = 0.0f;
            public int maxStacks { get; set; } = 0;
            /// <summary>
            /// Passed to the constructor as a separate argument, not worked out from the seconds
            /// value above. Setting one here does not change the other.
            /// </summary>
            public int maxTimeInFramesWithoutAttacking { get; set; } = 0;
            public static implicit operator Il2CppAssets.Scripts.Models.Towers.Behaviors.IncreaseAttackSpeedWhileAttackingModel(Args args) {
                    var ret = new Il2CppAssets.Scripts.Models.Towers.Behaviors.IncreaseAttackSpeedWhileAttackingModel(args.name, args.maxTimeWithoutAttacking, args.increasePerAttack, args.maxStacks, args.maxTimeInFramesWithoutAttacking);
                    // OnCreate runs after the constructor, so it receives a model that already
                    // holds every value from Args.
                    args.OnCreate(ret);
                    return ret;
            }
        }
    }

    /// <summary>
    /// Builds the most involved model in this group. Ten values go to the constructor, and two
    /// more, durationFrames and collisionPass, are copied onto the model afterwards only when
    /// non-zero.
    /// </summary>
    public static class CreateIncreaseBloonWorthModelExt {
        public static Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.IncreaseBloonWorthModel Create() => (new Args());
        public static Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.IncreaseBloonWorthModel Create(Args args) => (args);
        public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.IncreaseBloonWorthModel>
        {
            public Args() {}
            public string mutatorId { get; set; } = "";
            public float cash { get; set; } = 0.0f;
            public float cashMultiplier { get; set; } = 0.0f;
            public Il2CppAssets.Scripts.Models.Towers.Filters.FilterModel filter { get; set; } = null;
            public int charges { get; set; } = 0;
            /// <summary>
            /// The literal 0 converts implicitly to any enum type in C#, so the default is the zero
            /// value of BloonProperties.
            /// </summary>
            public Il2Cpp.BloonProperties bloonPropertiesToRemove { get; set; } = 0;
            public float duration { get; set; } = 0.0f;
            /// <summary>
            /// The constructor does not take this value. It reaches the model only through the
            /// non-zero check in the operator below.
            /// </summary>
            public int durationFrames { get; set; } = 0;
            public Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.IncreaseBloonWorthModel.BloonWorthMutator _mutator { get; set; } = null;
            public string overlayType { get; set; } = "";
            public int collisionPass { get; set; } = 0;
            public static implicit operator Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.IncreaseBloonWorthModel(Args args) {
                    // The arguments are positional and follow the constructor's order, not the
                    // order the properties are declared in. overlayType comes before duration, and
                    // bloonPropertiesToRemove and _mutator come last. Reordering them would place
                    // values in the wrong parameters wherever the types match, for example two
                    // strings.
                    var ret = new Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.IncreaseBloonWorthModel(args.name, args.mutatorId, args.cash, args.cashMultiplier, args.filter, args.charges, args.overlayType, args.duration, args.bloonPropertiesToRemove, args._mutator);
                // Example: with durationFrames set to 30, the model's durationFrames becomes 30.
                // Left at 0, the value the constructor produced from duration is kept. Because of
                // this check, Args cannot force the field to 0.
                if (args.durationFrames != 0) ret.durationFrames = args.durationFrames;
                // Same rule as durationFrames: 0 means "leave the constructor's value". Any other
                // number, including a negative one, overwrites it.
                if (args.collisionPass != 0) ret.collisionPass = args.collisionPass;
                    args.OnCreate(ret);
                    return ret;
            }
        }
    }

    /// <summary>
    /// The constructor takes all three values, so nothing is adjusted after construction.
    /// </summary>
    public static class CreateIncreaseBloonWorthSimBehaviorModelExt {
        public static Il2CppAssets.Scripts.Models.SimulationBehaviors.IncreaseBloonWorthSimBehaviorModel Create() => (new Args());
        public static Il2CppAssets.Scripts.Models.SimulationBehaviors.IncreaseBloonWorthSimBehaviorModel Create(Args args) => (args);
        public class Args : ModelArgs<Il2CppAssets.Scripts.Models.SimulationBehaviors.IncreaseBloonWorthSimBehaviorModel>
        {
            public Args() {}
            public float cashScale { get; set; } = 0.0f;
            public bool isUnique { get; set; } = false;
            public static implicit operator Il2CppAssets.Scripts.Models.SimulationBehaviors.IncreaseBloonWorthSimBehaviorModel(Args args) {
                    var ret = new Il2CppAssets.Scripts.Models.SimulationBehaviors.IncreaseBloonWorthSimBehaviorModel(args.name, args.cashScale, args.isUnique);
                    args.OnCreate(ret);
                    return ret;
            }
        }
    }

    /// <summary>
    /// Builds the tier-based worth model. The constructor takes mutatorId, cashPerTier, overlayType
    /// and _mutator, and collisionPass is applied separately afterwards.
    /// </summary>
    public static class CreateIncreaseBloonWorthWithTierModelExt {
        public static Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.IncreaseBloonWorthWithTierModel Create() => (new Args());
        public static Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.IncreaseBloonWorthWithTierModel Create(Args args) => (args);
        public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.IncreaseBloonWorthWithTierModel>
        {
            public Args() {}
            public string mutatorId { get; set; } = "";
            public float cashPerTier { get; set; } = 0.0f;
            public Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.IncreaseBloonWorthWithTierModel.BloonWorthMutator _mutator { get; set; } = null;
            public string overlayType { get; set; } = "";
            public int collisionPass { get; set; } = 0;
            public static implicit operator Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.IncreaseBloonWorthWithTierModel(Args args) {
                    // overlayType is passed before _mutator, and both follow cashPerTier, matching
                    // the constructor's parameter order.
                    var ret = new Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.IncreaseBloonWorthWithTierModel(args.name, args.mutatorId, args.cashPerTier, args.overlayType, args._mutator);
                // collisionPass is not a constructor parameter. It is written only when non-zero,
                // otherwise the constructor's value stays.
                if (args.collisionPass != 0) ret.collisionPass = args.collisionPass;
                    args.OnCreate(ret);
                    return ret;
            }
        }
    }

    public static class CreateIncreaseDamageFromAllTypesModelExt {
        public static Il2CppAssets.Scripts.Models.Bloons.Behaviors.IncreaseDamageFromAllTypesModel Create() => (new Args());
        public static Il2CppAssets.Scripts.Models.Bloons.Behaviors.IncreaseDamageFromAllTypesModel Create(Args args) => (args);
        public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Bloons.Behaviors.IncreaseDamageFromAllTypesModel>
        {
            public Args() {}
            public float amount { get; set; } = 0.0f;
            public static implicit operator Il2CppAssets.Scripts.Models.Bloons.Behaviors.IncreaseDamageFromAllTypesModel(Args args) {
                    var ret = new Il2CppAssets.Scripts.Models.Bloons.Behaviors.IncreaseDamageFromAllTypesModel(args.name, args.amount);
                    args.OnCreate(ret);
                    return ret;
            }
        }
    }

    public static class CreateIncreaseDamageFromTypeModelExt {
        public static Il2CppAssets.Scripts.Models.Bloons.Behaviors.IncreaseDamageFromTypeModel Create() => (new Args());
        public static Il2CppAssets.Scripts.Models.Bloons.Behaviors.IncreaseDamageFromTypeModel Create(Args args) => (args);
        public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Bloons.Behaviors.IncreaseDamageFromTypeModel>
        {
            public Args() {}
            public float amount { get; set; } = 0.0f;
            /// <summary>
            /// Held as a managed string array here and converted to the Il2Cpp string array type
            /// when the model is built.
            /// </summary>
            public string[] damageTypes { get; set; } = null;
            public bool useOriginalType { get; set; } = false;
            public static implicit operator Il2CppAssets.Scripts.Models.Bloons.Behaviors.IncreaseDamageFromTypeModel(Args args) {
                    // The explicit cast converts the managed string[] to the Il2CppStringArray
                    // parameter type that the constructor takes.
                    var ret = new Il2CppAssets.Scripts.Models.Bloons.Behaviors.IncreaseDamageFromTypeModel(args.name, args.amount, (Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStringArray)args.damageTypes, args.useOriginalType);
                    args.OnCreate(ret);
                    return ret;
            }
        }
    }

    public static class CreateIncreasePierceConsumptionModelExt {
        public static Il2CppAssets.Scripts.Models.Bloons.Behaviors.IncreasePierceConsumptionModel Create() => (new Args());
        public static Il2CppAssets.Scripts.Models.Bloons.Behaviors.IncreasePierceConsumptionModel Create(Args args) => (args);
        public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Bloons.Behaviors.IncreasePierceConsumptionModel>
        {
            public Args() {}
            public float addition { get; set; } = 0.0f;
            /// <summary>
            /// Converted at build time in the same way as the damage-type list in the previous
            /// class.
            /// </summary>
            public string[] damageTypes { get; set; } = null;
            public bool useOriginalType { get; set; } = false;
            public Il2CppAssets.Scripts.Models.Effects.EffectModel fullDepletionEffectModel { get; set; } = null;
            public static implicit operator Il2CppAssets.Scripts.Models.Bloons.Behaviors.IncreasePierceConsumptionModel(Args args) {
                    // fullDepletionEffectModel is passed as given. The null default reaches the
                    // constructor unchanged.
                    var ret = new Il2CppAssets.Scripts.Models.Bloons.Behaviors.IncreasePierceConsumptionModel(args.name, args.addition, (Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStringArray)args.damageTypes, args.useOriginalType, args.fullDepletionEffectModel);
                    args.OnCreate(ret);
                    return ret;
            }
        }
    }

    public static class CreateIncreaseRangeModModelExt {
        public static Il2CppAssets.Scripts.Models.Towers.Mods.IncreaseRangeModModel Create() => (new Args());
        public static Il2CppAssets.Scripts.Models.Towers.Mods.IncreaseRangeModModel Create(Args args) => (args);
        public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Mods.IncreaseRangeModModel>
        {
            public Args() {}
            /// <summary>
            /// Passed straight to the constructor as an int frame count, with no conversion from
            /// seconds.
            /// </summary>
            public int additionalFrames { get; set; } = 0;
            public static implicit operator Il2CppAssets.Scripts.Models.Towers.Mods.IncreaseRangeModModel(Args args) {
                    var ret = new Il2CppAssets.Scripts.Models.Towers.Mods.IncreaseRangeModModel(args.name, args.additionalFrames);
                    args.OnCreate(ret);
                    return ret;
            }
        }
    }

    public static class CreateIncreaseRangeModelExt {
        public static Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.IncreaseRangeModel Create() => (new Args());
        public static Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.IncreaseRangeModel Create(Args args) => (args);
        public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.IncreaseRangeModel>
        {
            public Args() {}
            public int lifespanFrames { get; set; } = 0;
            public float multiplier { get; set; } = 0.0f;
            public float addative { get; set; } = 0.0f;
            public bool endOnDefeatScreen { get; set; } = false;
            /// <summary>
            /// Not a constructor parameter. It is assigned after construction, and only if it is
            /// set.
            /// </summary>
            public Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.IncreaseRangeModel.RangeMutator mutator { get; set; } = null;
            public static implicit operator Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.IncreaseRangeModel(Args args) {
                    // lifespanFrames, multiplier, addative and endOnDefeatScreen go to the
                    // constructor in that order. mutator is handled on the next line.
                    var ret = new Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.IncreaseRangeModel(args.name, args.lifespanFrames, args.multiplier, args.addative, args.endOnDefeatScreen);
                        // With the null default, the model keeps whatever mutator its constructor
                        // set. Only a non-null value replaces it.
                        if (args.mutator != null) ret.mutator = args.mutator;
                    args.OnCreate(ret);
                    return ret;
            }
        }
    }

    public static class CreateIncreaseTowerWorthOverRoundsModelExt {
        public static Il2CppAssets.Scripts.Models.Towers.Behaviors.IncreaseTowerWorthOverRoundsModel Create() => (new Args());
        public static Il2CppAssets.Scripts.Models.Towers.Behaviors.IncreaseTowerWorthOverRoundsModel Create(Args args) => (args);
        public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Behaviors.IncreaseTowerWorthOverRoundsModel>
        {
            public Args() {}
            /// <summary>
            /// The three percentages and the two round numbers go to the constructor in declaration
            /// order: all percentages first, then bracket2Round and bracket3Round.
            /// </summary>
            public float bracket1PercentPerRound { get; set; } = 0.0f;
            public float bracket2PercentPerRound { get; set; } = 0.0f;
            public float bracket3PercentPerRound { get; set; } = 0.0f;
            public int bracket2Round { get; set; } = 0;
            public int bracket3Round { get; set; } = 0;
            public static implicit operator Il2CppAssets.Scripts.Models.Towers.Behaviors.IncreaseTowerWorthOverRoundsModel(Args args) {
                    var ret = new Il2CppAssets.Scripts.Models.Towers.Behaviors.IncreaseTowerWorthOverRoundsModel(args.name, args.bracket1PercentPerRound, args.bracket2PercentPerRound, args.bracket3PercentPerRound, args.bracket2Round, args.bracket3Round);
                    args.OnCreate(ret);
                    return ret;
            }
        }
    }

    public static class CreateIncreaseWorthTextEffectModelExt {
        public static Il2CppAssets.Scripts.Models.Bloons.Behaviors.IncreaseWorthTextEffectModel Create() => (new Args());
        public static Il2CppAssets.Scripts.Models.Bloons.Behaviors.IncreaseWorthTextEffectModel Create(Args args) => (args);
        public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Bloons.Behaviors.IncreaseWorthTextEffectModel>
        {
            public Args() {}
            /// <summary>
            /// A property initializer runs once per Args instance, so each Args gets its own
            /// PrefabReference object rather than sharing one.
            /// </summary>
            public Il2CppNinjaKiwi.Common.ResourceUtils.PrefabReference assetId { get; set; } = new() { guidRef = "" };
            public float lifespan { get; set; } = 0.0f;
            public bool displayFullPayout { get; set; } = false;
            public static implicit operator Il2CppAssets.Scripts.Models.Bloons.Behaviors.IncreaseWorthTextEffectModel(Args args) {
                    // assetId is passed as the PrefabReference object itself, with lifespan and
                    // displayFullPayout after it.
                    var ret = new Il2CppAssets.Scripts.Models.Bloons.Behaviors.IncreaseWorthTextEffectModel(args.name, args.assetId, args.lifespan, args.displayFullPayout);
                    args.OnCreate(ret);
                    return ret;
            }
        }
    }

    public static class CreateIncrementCaveMonkeyHitsActionModelExt {
        public static Il2CppAssets.Scripts.Models.Map.Actions.IncrementCaveMonkeyHitsActionModel Create() => (new Args());
        public static Il2CppAssets.Scripts.Models.Map.Actions.IncrementCaveMonkeyHitsActionModel Create(Args args) => (args);
        public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Map.Actions.IncrementCaveMonkeyHitsActionModel>
        {
            public Args() {}
            public int amount { get; set; } = 0;
            /// <summary>
            /// The default initializer value is not null, so the null check below writes it to the
            /// model unless saveId is set to null.
            /// </summary>
            public string saveId { get; set; } = "";
            public static implicit operator Il2CppAssets.Scripts.Models.Map.Actions.IncrementCaveMonkeyHitsActionModel(Args args) {
                    // The constructor takes only name and amount. saveId is applied afterwards.
                    var ret = new Il2CppAssets.Scripts.Models.Map.Actions.IncrementCaveMonkeyHitsActionModel(args.name, args.amount);
                // Only an explicit null keeps the constructor's saveId. Any other string,
                // including the default, replaces it.
                if (args.saveId != null) ret.saveId = args.saveId;
                    args.OnCreate(ret);
                    return ret;
            }
        }
    }

    public static class CreateInstaTowerModelExt {
        public static Il2CppAssets.Scripts.Models.Powers.InstaTowerModel Create() => (new Args());
        public static Il2CppAssets.Scripts.Models.Powers.InstaTowerModel Create(Args args) => (args);
        public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Powers.InstaTowerModel>
        {
            public Args() {}
            /// <summary>
            /// Declared before baseTowerModel, but the operator passes it as the constructor's
            /// third argument.
            /// </summary>
            public Il2CppAssets.Scripts.Models.Towers.TowerModel towerModel { get; set; } = null;
            public Il2CppAssets.Scripts.Models.Towers.TowerModel baseTowerModel { get; set; } = null;
            public static implicit operator Il2CppAssets.Scripts.Models.Powers.InstaTowerModel(Args args) {
                    // The base model comes before the tower model here. Both are TowerModel, so
                    // swapping the two arguments would compile and silently exchange their roles.
                    var ret = new Il2CppAssets.Scripts.Models.Powers.InstaTowerModel(args.name, args.baseTowerModel, args.towerModel);
                    args.OnCreate(ret);
                    return ret;
            }
        }
    }

    public static class CreateInstantDamageEmissionBehaviorModelExt {
        public static Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions.Behaviors.InstantDamageEmissionBehaviorModel Create() => (new Args());
        public static Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions.Behaviors.InstantDamageEmissionBehaviorModel Create(Args args) => (args);
        public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions.Behaviors.InstantDamageEmissionBehaviorModel>
        {
            public Args() {}
            public static implicit operator Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions.Behaviors.InstantDamageEmissionBehaviorModel(Args args) {
                    // The model takes no settings beyond the inherited name.
                    var ret = new Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions.Behaviors.InstantDamageEmissionBehaviorModel(args.name);
                    args.OnCreate(ret);
                    return ret;
            }
        }
    }

    public static class CreateInstantDamageEmissionModelExt {
        public static Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions.InstantDamageEmissionModel Create() => (new Args());
        public static Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions.InstantDamageEmissionModel Create(Args args) => (args);
        public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions.InstantDamageEmissionModel>
        {
            public Args() {}
            /// <summary>
            /// The null default is passed on through the cast below, so a model built from default
            /// Args gets whatever that cast produces from null.
            /// </summary>
            public Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions.EmissionBehaviorModel[] behaviors { get; set; } = null;
            public static implicit operator Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions.InstantDamageEmissionModel(Args args) {
                    // The explicit cast converts the managed array to the Il2CppReferenceArray
                    // type that the constructor parameter requires.
                    var ret = new Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions.InstantDamageEmissionModel(args.name, (Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions.EmissionBehaviorModel>)args.behaviors);
                    args.OnCreate(ret);
                    return ret;
            }
        }
    }

    public static class CreateInstantModelExt {
        public static Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.InstantModel Create() => (new Args());
        public static Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.InstantModel Create(Args args) => (args);
        public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.InstantModel>
        {
            public Args() {}
            public bool destroyIfInvalid { get; set; } = false;
            public bool ignoreTargetZ { get; set; } = false;
            public bool dontFollowTarget { get; set; } = false;
            public int collisionPass { get; set; } = 0;
            public static implicit operator Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.InstantModel(Args args) {
                    // destroyIfInvalid, ignoreTargetZ and dontFollowTarget go to the constructor,
                    // and collisionPass is left for the check below.
                    var ret = new Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.InstantModel(args.name, args.destroyIfInvalid, args.ignoreTargetZ, args.dontFollowTarget);
                // As in the other projectile behaviors, 0 leaves the constructor's collisionPass
                // in place, and any other value overwrites it.
                if (args.collisionPass != 0) ret.collisionPass = args.collisionPass;
                    args.OnCreate(ret);
                    return ret;
            }
        }
    }

    public static class CreateInteractableClickSequenceTriggerModelExt {
        public static Il2CppAssets.Scripts.Models.Map.Triggers.InteractableClickSequenceTriggerModel Create() => (new Args());
        public static Il2CppAssets.Scripts.Models.Map.Triggers.InteractableClickSequenceTriggerModel Create(Args args) => (args);
        public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Map.Triggers.InteractableClickSequenceTriggerModel>
        {
            public Args() {}
            public string interactableClickSequenceName { get; set; } = "";
            public string saveId { get; set; } = "";
            public static implicit operator Il2CppAssets.Scripts.Models.Map.Triggers.InteractableClickSequenceTriggerModel(Args args) {
                    // Only the sequence name goes to the constructor. saveId is copied by the null
                    // check below.
                    var ret = new Il2CppAssets.Scripts.Models.Map.Triggers.InteractableClickSequenceTriggerModel(args.name, args.interactableClickSequenceName);
                // A non-null saveId, including the default initializer value, always replaces the
                // constructor's value.
                if (args.saveId != null) ret.saveId = args.saveId;
                    args.OnCreate(ret);
                    return ret;
            }
        }
    }

    public static class CreateInteractableClickTriggerModelExt {
        public static Il2CppAssets.Scripts.Models.Map.Triggers.InteractableClickTriggerModel Create() => (new Args());
        public static Il2CppAssets.Scripts.Models.Map.Triggers.InteractableClickTriggerModel Create(Args args) => (args);
        public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Map.Triggers.InteractableClickTriggerModel>
        {
            public Args() {}
            public string interactableName { get; set; } = "";
            public float cooldownDuration { get; set; } = 0.0f;
            public int cooldownDurationFrames { get; set; } = 0;
            public string saveId { get; set; } = "";
            public static implicit operator Il2CppAssets.Scripts.Models.Map.Triggers.InteractableClickTriggerModel(Args args) {
                    // The cooldown in seconds goes to the constructor. The frame count is a
                    // separate member set below.
                    var ret = new Il2CppAssets.Scripts.Models.Map.Triggers.InteractableClickTriggerModel(args.name, args.interactableName, args.cooldownDuration);
                // Example: with cooldownDuration 2 and cooldownDurationFrames 0, the model keeps
                // the frame count the constructor set. With cooldownDurationFrames 90, that field
                // becomes 90 no matter what cooldownDuration is.
                if (args.cooldownDurationFrames != 0) ret.cooldownDurationFrames = args.cooldownDurationFrames;
                // The same null rule as the other saveId properties: leaving the default writes
                // the initializer value, and only null keeps the constructor's value.
                if (args.saveId != null) ret.saveId = args.saveId;
                    args.OnCreate(ret);
                    return ret;
            }
        }
    }
}
