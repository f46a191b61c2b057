/*
 * Builds game model objects from argument bags: each static Create...Ext class pairs two Create
 * methods with a nested Args class derived from ModelArgs, whose public properties carry defaults.
 * Create() starts from a fresh default Args, and Create(Args) takes one the caller filled in. Both
 * return through the implicit conversion operator in Args, which passes the properties by position
 * to the model's constructor. Fields the constructor does not accept are copied onto the new model
 * afterwards, some only when they differ from their default. OnCreate runs last, and name, the
 * first argument everywhere, comes from the ModelArgs base.
 */
using Newtonsoft.Json;
using Il2CppNinjaKiwi.Common.ResourceUtils;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Audio;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Models.Map;
using Il2CppAssets.Scripts.Models.Powers.Mods;
using Il2CppAssets.Scripts.Models.SimulationBehaviors;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Filters;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.TowerFilters;
using Il2CppAssets.Scripts.Simulation.SMath;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

#pragma warning disable CS1591
namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Builds a PreEmptiveStrikeLauncherModel, for example Create(new() { throwOffsetY = 5 }), which
/// leaves every other property at its default.
/// </summary>
public static class CreatePreEmptiveStrikeLauncherModelExt
{
    /// <summary>
    /// The new Args converts through the implicit operator below, so OnCreate still runs even when
    /// nothing is customised.
    /// </summary>
    public static PreEmptiveStrikeLauncherModel Create() => new Args();

    /// <summary>
    /// Returning args triggers the implicit operator, so each call constructs a new model and
    /// passing the same Args twice yields two separate models. A null args throws
    /// NullReferenceException as soon as the operator reads args.name.
    /// </summary>
    public static PreEmptiveStrikeLauncherModel Create(Args args) => args;

    public class Args : ModelArgs<PreEmptiveStrikeLauncherModel>
    {
        public static implicit operator PreEmptiveStrikeLauncherModel(Args args)
        {
            // The arguments are positional, so they must follow the constructor's parameter order:
            // the first X, Y, Z offset, then the second, then the effect, both animation states
            // and isStunned. The offsets are all float and the states both int, so a swapped pair
            // would still compile.
            var ret = new PreEmptiveStrikeLauncherModel(
                args.name,
                args.projectileModel,
                args.emissionModel,
                args.throwOffsetX,
                args.throwOffsetY,
                args.throwOffsetZ,
                args.throwOffsetSecondX,
                args.throwOffsetSecondY,
                args.throwOffsetSecondZ,
                args.ejectEffectModel,
                args.animationState,
				args.animationStateSecond,
                args.isStunned);
            // Called only after the constructor returns, so the hook sees the finished model and
            // can overwrite any value set above.
            args.OnCreate(ret);
            return ret;
        }
        
        /// <summary>
        /// No initializer, so the constructor receives null here unless the caller supplies a
        /// projectile. The same holds for emissionModel and ejectEffectModel.
        /// </summary>
        public ProjectileModel projectileModel { get; set; }
        
        public EmissionModel emissionModel { get; set; }
        
        public float throwOffsetX { get; set; } = 0;
        
        public float throwOffsetY { get; set; } = 0;
        
        public float throwOffsetZ { get; set; } = 0;
        
        public float throwOffsetSecondX { get; set; } = 0;
        
        public float throwOffsetSecondY { get; set; } = 0;
        
        public float throwOffsetSecondZ { get; set; } = 0;
        
        public EffectModel ejectEffectModel { get; set; }
        
        public int animationState { get; set; } = 0;
        
        public int animationStateSecond { get; set; } = 0;
        
        public bool isStunned { get; set; } = false;
        
    }
}
#pragma warning restore CS1591
#pragma warning disable CS1591

/// <summary>
/// Builds a PreGamePrepModModel, whose constructor takes the distance before the projectile.
/// </summary>
public static class CreatePreGamePrepModModelExt
{
    public static PreGamePrepModModel Create() => new Args();

    public static PreGamePrepModModel Create(Args args) => args;

    public class Args : ModelArgs<PreGamePrepModModel>
    {
        public static implicit operator PreGamePrepModModel(Args args)
        {
            // The order is name, distance, projectile. This is the reverse of PreGamePrepModel
            // below, and swapping the two here would not compile because a float and a
            // ProjectileModel cannot stand in for each other.
            var ret = new PreGamePrepModModel(
                args.name,
                args.distFromEdgeOfMap,
                args.projectileModel);
            args.OnCreate(ret);
            return ret;
        }
        
        public float distFromEdgeOfMap { get; set; } = 0;
        
        public ProjectileModel projectileModel { get; set; }
        
    }
}
#pragma warning restore CS1591
#pragma warning disable CS1591

/// <summary>
/// Builds a PreGamePrepModel from the same two values as the builder above, in the other
/// constructor order.
/// </summary>
public static class CreatePreGamePrepModelExt
{
    public static PreGamePrepModel Create() => new Args();

    public static PreGamePrepModel Create(Args args) => args;

    public class Args : ModelArgs<PreGamePrepModel>
    {
        public static implicit operator PreGamePrepModel(Args args)
        {
            // The projectile comes before distFromEdgeOfMap here, so code copied between the two
            // builders must be reordered.
            var ret = new PreGamePrepModel(
                args.name,
                args.projectileModel,
                args.distFromEdgeOfMap);
            args.OnCreate(ret);
            return ret;
        }
        
        public ProjectileModel projectileModel { get; set; }
        
        public float distFromEdgeOfMap { get; set; } = 0;
        
    }
}
#pragma warning restore CS1591
#pragma warning disable CS1591

/// <summary>
/// Builds a PriceAreaBuffModel. Besides the constructor arguments, a prebuilt AreaTowerPriceMutator
/// instance can be attached.
/// </summary>
public static class CreatePriceAreaBuffModelExt
{
    public static PriceAreaBuffModel Create() => new Args();

    public static PriceAreaBuffModel Create(Args args) => args;

    public class Args : ModelArgs<PriceAreaBuffModel>
    {
        public static implicit operator PriceAreaBuffModel(Args args)
        {
            var ret = new PriceAreaBuffModel(
                args.name,
                args.multiplier,
                args.mutatorId,
                args.priority,
                args.buffIndicatorModel,
                args.filterInTowerSets);
            // mutator is not a constructor parameter, so it is assigned afterwards. When left
            // null, the model keeps the constructor's value instead of being cleared.
            if (args.mutator != null) ret.mutator = args.mutator;
            args.OnCreate(ret);
            return ret;
        }
        
        public float multiplier { get; set; } = 0;

        public PriceAreaBuffModel.AreaTowerPriceMutator mutator { get; set; } = null;

        public string mutatorId { get; set; } = "";
        
        public int priority { get; set; } = 0;
        
        public BuffIndicatorModel buffIndicatorModel { get; set; }
        
        /// <summary>
        /// No initializer, so the constructor receives null unless the caller supplies an array of
        /// tower sets.
        /// </summary>
        public TowerSet[] filterInTowerSets { get; set; }
        
    }
}
#pragma warning restore CS1591
#pragma warning disable CS1591

/// <summary>
/// Builds a PrimordialWrathModel from twenty-seven constructor arguments plus four fields set after
/// construction.
/// </summary>
public static class CreatePrimordialWrathModelExt
{
    public static PrimordialWrathModel Create() => new Args();

    public static PrimordialWrathModel Create(Args args) => args;

    public class Args : ModelArgs<PrimordialWrathModel>
    {
        public static implicit operator PrimordialWrathModel(Args args)
        {
            // cashPerSecondMin and cashPerSecondMax come before endAnimationState here, although
            // the declarations below list endAnimationState first. All three are int, so a
            // misordered edit would compile silently: reorder by this call, not by the property
            // list.
            var ret = new PrimordialWrathModel(
                args.name,
                args.displayDegreePaths,
                args.effectTowerModel,
                args.effectSubtowerModel,
                args.effectEndTowerModel,
                args.effectEndSubtowerModel,
                args.cashPerSecondMin,
                args.cashPerSecondMax,
                args.endAnimationState,
                args.depletionPercent,
                args.rangeMultiplier,
                args.attackSpreadMultiplier,
                args.buffRbeThreshold,
                args.extraRbePerBossSkull,
                args.damageMultiplierPerThreshold,
                args.maxMultiplier,
                args.treeSubtowerId,
                args.iconActive,
                args.iconNotActive,
                args.mainProjectile,
                args.wrathProjectileDisplay,
                args.subtowerProjectile,
                args.wrathSubtowerProjectileDisplay,
                args.wrathActiveSound,
                args.wrathInactiveSound,
                args.cashGenBuffIconName,
                args.cashGenBuffLocsName
                );
            // The constructor does not take these four fields, so they are copied afterwards. Each
            // copy is skipped when the property is null or 0, and the model then keeps its
            // constructor value.
            if (args.buffLocsName != null) ret.buffLocsName = args.buffLocsName;
            if (args.buffLocsFullName != null) ret.buffLocsFullName = args.buffLocsFullName;
            // For example, depletionAsMultiplier = 0.5f is copied onto the model, while 0 leaves
            // the constructor's value, so a zero cannot be forced through this property.
            if (args.depletionAsMultiplier != 0) ret.depletionAsMultiplier = args.depletionAsMultiplier;
            if (args.cashGenBuffIndicatorModel != null) ret.cashGenBuffIndicatorModel = args.cashGenBuffIndicatorModel;
            args.OnCreate(ret);
            return ret;
        }
        
        public AssetPathModel[] displayDegreePaths { get; set; }
        
        public EffectModel effectTowerModel { get; set; }
        
        public EffectModel effectSubtowerModel { get; set; }
        
        public EffectModel effectEndTowerModel { get; set; }
        
        public EffectModel effectEndSubtowerModel { get; set; }
        
        public int endAnimationState { get; set; } = 0;
        
        public int cashPerSecondMin { get; set; } = 0;
        
        public int cashPerSecondMax { get; set; } = 0;
        
        public float depletionPercent { get; set; } = 0;
        
        public float rangeMultiplier { get; set; } = 0;
        
        public float attackSpreadMultiplier { get; set; } = 0;
        
        public int buffRbeThreshold { get; set; } = 0;
        
        public int extraRbePerBossSkull { get; set; } = 0;
        
        public float damageMultiplierPerThreshold { get; set; } = 0;
        
        public float maxMultiplier { get; set; } = 0;
        
        public string treeSubtowerId { get; set; } = "";

		public string buffLocsName { get; set; } = "";
		
		public string buffLocsFullName { get; set; } = "";

        /// <summary>
        /// This initializer runs per Args instance, so each builder gets its own SpriteReference
        /// and editing one builder's icon leaves another's alone. The operator hands this same
        /// reference to the constructor.
        /// </summary>
        public SpriteReference iconActive { get; set; } = new SpriteReference()
		{
			guidRef = ""
		};
		
		public SpriteReference iconNotActive { get; set; } = new SpriteReference()
		{
			guidRef = ""
		};

        /// <summary>
        /// mainProjectile, subtowerProjectile, the two display paths and both sounds have no
        /// initializer, so each reaches the constructor as null unless set.
        /// </summary>
        public ProjectileModel mainProjectile { get; set; }

        public AssetPathModel wrathProjectileDisplay { get; set; }
        
        public ProjectileModel subtowerProjectile { get; set; }
        
        public AssetPathModel wrathSubtowerProjectileDisplay { get; set; }
        
        public SoundModel wrathActiveSound { get; set; }
        
        public SoundModel wrathInactiveSound { get; set; }

        public string cashGenBuffIconName { get; set; } = "";

        public string cashGenBuffLocsName { get; set; } = "";

        public float depletionAsMultiplier { get; set; } = 0;
        
        public BuffIndicatorModel cashGenBuffIndicatorModel { get; set; } = null;
        
    }
}
#pragma warning restore CS1591
#pragma warning disable CS1591

/// <summary>
/// Builds a PrinceOfDarknessEmissionModel, which takes an optional alternate projectile and
/// emission behaviors.
/// </summary>
public static class CreatePrinceOfDarknessEmissionModelExt
{
    public static PrinceOfDarknessEmissionModel Create() => new Args();

    public static PrinceOfDarknessEmissionModel Create(Args args) => args;

    public class Args : ModelArgs<PrinceOfDarknessEmissionModel>
    {
        public static implicit operator PrinceOfDarknessEmissionModel(Args args)
        {
            // The constructor order is minPiercePerBloon, maxPathRandomRange, maxPathOffset, which
            // differs from the declaration order below. All three are int, so a misordered edit
            // would still compile.
            var ret = new PrinceOfDarknessEmissionModel(
                args.name,
                args.minPiercePerBloon,
                args.maxPathRandomRange,
                args.maxPathOffset,
                args.alternateProjectile,
                args.behaviors
            );
            args.OnCreate(ret);
            return ret;
        }

        /// <summary>
        /// Both reference properties default to null and pass through unchanged, so the constructor
        /// receives null when the caller omits them.
        /// </summary>
        public ProjectileModel alternateProjectile { get; set; } = null;

        public int maxPathRandomRange { get; set; } = 0;
        
        public int minPiercePerBloon { get; set; } = 0;
        
        public int maxPathOffset { get; set; } = 0;
        
        public EmissionBehaviorModel[] behaviors { get; set; } = null;
        
    }
}
#pragma warning restore CS1591
#pragma warning disable CS1591

/// <summary>
/// Builds a PrinceOfDarknessZombieBuffModel, with a stack limit that is optional and set after
/// construction.
/// </summary>
public static class CreatePrinceOfDarknessZombieBuffModelExt
{
    public static PrinceOfDarknessZombieBuffModel Create() => new Args();

    public static PrinceOfDarknessZombieBuffModel Create(Args args) => args;

    public class Args : ModelArgs<PrinceOfDarknessZombieBuffModel>
    {
        public static implicit operator PrinceOfDarknessZombieBuffModel(Args args)
        {
            var ret = new PrinceOfDarknessZombieBuffModel(
                args.name,
                args.damageIncrease,
                args.distanceMultiplier,
                args.buffLocsName,
                args.buffIconName,
                args.isGlobalRange);
            // maxStackSize is not a constructor parameter. A value of 3 is copied onto the model,
            // whereas 0 leaves the constructor's value in place.
            if (args.maxStackSize != 0) ret.maxStackSize = args.maxStackSize;
            args.OnCreate(ret);
            return ret;
        }

        public float damageIncrease { get; set; } = 0;
        
        public float distanceMultiplier { get; set; } = 0;
        
        public string buffLocsName { get; set; } = "";
        
        public string buffIconName { get; set; } = "";
        
        public int maxStackSize { get; set; } = 0;
        
        public bool isGlobalRange { get; set; } = false;
        
    }
}
#pragma warning restore CS1591
#pragma warning disable CS1591

/// <summary>
/// Builds a PrioritiseRotationModel, whose constructor needs only the inherited name. Args adds no
/// properties, so any other change goes through OnCreate or onto the returned model.
/// </summary>
public static class CreatePrioritiseRotationModelExt
{
    public static PrioritiseRotationModel Create() => new Args();

    public static PrioritiseRotationModel Create(Args args) => args;

    public class Args : ModelArgs<PrioritiseRotationModel>
    {
        public static implicit operator PrioritiseRotationModel(Args args)
        {
            var ret = new PrioritiseRotationModel(
                args.name);
            args.OnCreate(ret);
            return ret;
        }
    }
}
#pragma warning restore CS1591
#pragma warning disable CS1591

public static class CreateProjectileBlockerCollisionReboundModelExt
{
    public static ProjectileBlockerCollisionReboundModel Create() => new Args();

    public static ProjectileBlockerCollisionReboundModel Create(Args args) => args;

    public class Args : ModelArgs<ProjectileBlockerCollisionReboundModel>
    {
        public static implicit operator ProjectileBlockerCollisionReboundModel(Args args)
        {
            // clearCollidedWith comes before changeRotation. Both are bool, so swapping them
            // compiles but exchanges their meaning.
            var ret = new ProjectileBlockerCollisionReboundModel(
                args.name,
                args.clearCollidedWith,
                args.changeRotation);
            // collisionPass is set after construction and only when non-zero. For example, -1 is
            // copied, while 0 keeps the constructor's value.
            if (args.collisionPass != 0) ret.collisionPass = args.collisionPass;
            args.OnCreate(ret);
            return ret;
        }

        public bool clearCollidedWith { get; set; } = false;
        
        public bool changeRotation { get; set; } = false;
        
        public int collisionPass { get; set; } = 0;
        
    }
}
#pragma warning restore CS1591
#pragma warning disable CS1591

/// <summary>
/// Builds a ProjectileCreateEffectOnEmitModel around one EffectModel, which is null unless the
/// caller sets it.
/// </summary>
public static class CreateProjectileCreateEffectOnEmitModelExt
{
    public static ProjectileCreateEffectOnEmitModel Create() => new Args();

    public static ProjectileCreateEffectOnEmitModel Create(Args args) => args;

    public class Args : ModelArgs<ProjectileCreateEffectOnEmitModel>
    {
        public static implicit operator ProjectileCreateEffectOnEmitModel(Args args)
        {
            var ret = new ProjectileCreateEffectOnEmitModel(
                args.name,
                args.effectModel);
            // As in the other projectile builders, collisionPass is copied only when it differs
            // from 0.
            if (args.collisionPass != 0) ret.collisionPass = args.collisionPass;
            args.OnCreate(ret);
            return ret;
        }

        public EffectModel effectModel { get; set; }

        public int collisionPass { get; set; } = 0;
        
    }
}
#pragma warning restore CS1591
#pragma warning disable CS1591

/// <summary>
/// Builds a ProjectileCreateShieldOnPopModel from two shield amounts and an optional collision
/// pass.
/// </summary>
public static class CreateProjectileCreateShieldOnPopModelExt
{
    public static ProjectileCreateShieldOnPopModel Create() => new Args();

    public static ProjectileCreateShieldOnPopModel Create(Args args) => args;

    public class Args : ModelArgs<ProjectileCreateShieldOnPopModel>
    {
        public static implicit operator ProjectileCreateShieldOnPopModel(Args args)
        {
            // shieldPerPop comes before maxExtraShield. Both are int, so their order must match
            // the constructor exactly.
            var ret = new ProjectileCreateShieldOnPopModel(
                args.name,
                args.shieldPerPop,
                args.maxExtraShield);
            // A zero collisionPass is skipped, so the model keeps the pass the constructor gave
            // it.
            if (args.collisionPass != 0) ret.collisionPass = args.collisionPass;
            args.OnCreate(ret);
            return ret;
        }

        public int shieldPerPop { get; set; } = 0;
        
        public int maxExtraShield { get; set; } = 0;

        public int collisionPass { get; set; } = 0;
        
    }
}
#pragma warning restore CS1591
#pragma warning disable CS1591

/// <summary>
/// Builds a ProjectileFilterModel from an array of FilterModel entries.
/// </summary>
public static class CreateProjectileFilterModelExt
{
    public static ProjectileFilterModel Create() => new Args();

    public static ProjectileFilterModel Create(Args args) => args;

    public class Args : ModelArgs<ProjectileFilterModel>
    {
        public static implicit operator ProjectileFilterModel(Args args)
        {
            var ret = new ProjectileFilterModel(
                args.name,
                args.filters);
            if (args.collisionPass != 0) ret.collisionPass = args.collisionPass;
            args.OnCreate(ret);
            return ret;
        }
        
        /// <summary>
        /// Defaults to null, and the constructor receives null when no filters are given.
        /// </summary>
        public FilterModel[] filters { get; set; } = null;

        public int collisionPass { get; set; } = 0;
        
    }
}
#pragma warning restore CS1591
#pragma warning disable CS1591

/// <summary>
/// Builds a ProjectileHeightModel from an array of Vector3 points passed in as heightEase.
/// </summary>
public static class CreateProjectileHeightModelExt
{
    public static ProjectileHeightModel Create() => new Args();

    public static ProjectileHeightModel Create(Args args) => args;

    public class Args : ModelArgs<ProjectileHeightModel>
    {
        public static implicit operator ProjectileHeightModel(Args args)
        {
            var ret = new ProjectileHeightModel(
                args.name,
                args.heightEase);
            if (args.collisionPass != 0) ret.collisionPass = args.collisionPass;
            args.OnCreate(ret);
            return ret;
        }
        
        /// <summary>
        /// No initializer, so heightEase is null unless the caller supplies the points.
        /// </summary>
        public Vector3[] heightEase { get; set; }

        public int collisionPass { get; set; } = 0;
        
    }
}
#pragma warning restore CS1591
#pragma warning disable CS1591

/// <summary>
/// Builds a ProjectileLifespanSupportModel, a buff with filters, range options and display
/// settings, all passed to the constructor except showBuffIcon.
/// </summary>
public static class CreateProjectileLifespanSupportModelExt
{
    public static ProjectileLifespanSupportModel Create() => new Args();

    public static ProjectileLifespanSupportModel Create(Args args) => args;

    public class Args : ModelArgs<ProjectileLifespanSupportModel>
    {
        public static implicit operator ProjectileLifespanSupportModel(Args args)
        {
            // isUnique comes before multiplier here although it is declared after it. Unlike the
            // zombie buff builder, maxStackSize is a constructor argument here, so 0 is passed
            // through as is.
            var ret = new ProjectileLifespanSupportModel(
                args.name,
                args.isUnique,
                args.multiplier,
                args.mutatorId,
                args.filters,
                args.isGlobal,
                args.isCustomRadius,
                args.customRadius,
                args.appliesToOwningTower,
                args.buffLocsName,
                args.buffIconName,
                args.maxStackSize,
                args.onlyShowBuffIfMutated,
                args.onlyAffectParagon);
            // showBuffIcon is copied only when true. Setting it false here leaves the
            // constructor's setting rather than forcing the icon off.
            if (args.showBuffIcon) ret.showBuffIcon = args.showBuffIcon;
            args.OnCreate(ret);
            return ret;
        }
        
        public float multiplier { get; set; } = 0;
        
        public string mutatorId { get; set; } = "";
        
        public bool isUnique { get; set; } = false;
        
        public TowerFilterModel[] filters { get; set; } = null;
        
        public bool isGlobal { get; set; } = false;
        
        public bool isCustomRadius { get; set; } = false;
        
        public float customRadius { get; set; } = 0;
        
        public bool appliesToOwningTower { get; set; } = false;
        
        public bool showBuffIcon { get; set; } = false;
        
        public string buffLocsName { get; set; } = "";
        
        public string buffIconName { get; set; } = "";
        
        public int maxStackSize { get; set; } = 0;
        
        public bool onlyShowBuffIfMutated { get; set; } = false;
        
        public bool onlyAffectParagon { get; set; } = false;
        
    }
}
#pragma warning restore CS1591
