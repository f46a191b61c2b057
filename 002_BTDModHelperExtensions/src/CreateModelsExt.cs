/*
 * Each static class here builds one game model type from a mutable Args object. Callers set
 * properties on Args, and the implicit conversion operator passes them to the model's constructor.
 * It then copies any extra fields that hold a non-default value, hands the finished model to
 * args.OnCreate, and returns it. Create() with no argument converts a fresh Args, so every
 * property keeps its initializer default. Create(Args) triggers the same conversion on a
 * caller-filled Args. The classes share no state, and each conversion constructs a new model
 * object.
 */
using Il2CppAssets.Scripts.Data;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Towers;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Upgrades;
using Il2CppAssets.Scripts.Models.Towers.Weapons;
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;
using Il2CppAssets.Scripts.Simulation.SMath;
using Il2CppNinjaKiwi.Common.ResourceUtils;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppAssets.Scripts.Models.Rounds;
using Il2CppAssets.Scripts.Models.Map;
using Il2CppAssets.Scripts.Models.Bloons;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Entities.Events;
using Il2CppAssets.Scripts.Models.Entities.Events.Actions;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack;
using Il2CppAssets.Scripts.Unity.Behaviors.Events;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Models.Powers;
using Il2CppAssets.Scripts.Models.Audio;
using Il2CppAssets.Scripts.Unity;
using Il2CppNinjaKiwi.Common;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCreateEffectOnRoundEndModelExt
{
    /// <summary>
    /// Returning a new Args where the model type is expected invokes the implicit operator, so this
    /// yields a model built only from the default property values: a null effect model here.
    /// </summary>
    public static CreateEffectOnRoundEndModel Create() =>
        new CreateCreateEffectOnRoundEndModelExt.Args();
    /// <summary>
    /// The conversion runs on return; a null args reaches the operator and throws when args.name is
    /// read, since nothing checks for null first.
    /// </summary>
    public static CreateEffectOnRoundEndModel Create(CreateCreateEffectOnRoundEndModelExt.Args args) =>
        args;
    /// <summary>
    /// Properties start at defaults through their initializers; name is not declared here, so it
    /// comes from the ModelArgs base and reaches the constructor unchanged.
    /// </summary>
    public class Args : ModelArgs<CreateEffectOnRoundEndModel>
    {
        public EffectModel effectModel { get; set; } = null;
        public static implicit operator CreateEffectOnRoundEndModel(Args args)
        {
            var model = new CreateEffectOnRoundEndModel(args.name, args.effectModel);
            // OnCreate runs after the constructor, so whatever it does sees the fully built model,
            // and it runs before the caller receives that model.
            args.OnCreate(model);
            return model;
        }
    }
}

public static class CreateCreateEffectOnSellModelExt
{
    public static CreateEffectOnSellModel Create() =>
        new CreateCreateEffectOnSellModelExt.Args();
    public static CreateEffectOnSellModel Create(CreateCreateEffectOnSellModelExt.Args args) =>
        args;
    public class Args : ModelArgs<CreateEffectOnSellModel>
    {
        public EffectModel effectModel { get; set; } = null;
        public static implicit operator CreateEffectOnSellModel(Args args)
        {
            // The constructor receives the effect model as set, including null when the property
            // was never assigned.
            var model = new CreateEffectOnSellModel(args.name, args.effectModel);
            args.OnCreate(model);
            return model;
        }
    }
}

public static class CreateCreateEffectOnUpgradeModelExt
{
    public static CreateEffectOnUpgradeModel Create() =>
        new CreateCreateEffectOnUpgradeModelExt.Args();
    public static CreateEffectOnUpgradeModel Create(CreateCreateEffectOnUpgradeModelExt.Args args) =>
        args;
    public class Args : ModelArgs<CreateEffectOnUpgradeModel>
    {
        public EffectModel effectModel { get; set; } = null;
        public bool createOnAirUnit { get; set; } = false;
        public static implicit operator CreateEffectOnUpgradeModel(Args args)
        {
            // createOnAirUnit defaults to false, so only callers who set it true change the
            // model's behaviour from the plain constructor call.
            var model = new CreateEffectOnUpgradeModel(args.name, args.effectModel, args.createOnAirUnit);
            args.OnCreate(model);
            return model;
        }
    }
}

public static class CreateCreateEffectProjectileAfterTimeModelExt
{
    public static CreateEffectProjectileAfterTimeModel Create() =>
        new CreateCreateEffectProjectileAfterTimeModelExt.Args();
    public static CreateEffectProjectileAfterTimeModel Create(CreateCreateEffectProjectileAfterTimeModelExt.Args args) =>
        args;
    public class Args : ModelArgs<CreateEffectProjectileAfterTimeModel>
    {
        public EffectModel effectModel { get; set; } = null;
        /// <summary>
        /// time is passed to the constructor, while timeFrames below is applied afterward only when
        /// nonzero, so the two are set through different paths.
        /// </summary>
        public float time { get; set; } = 0;
        /// <summary>
        /// Not a constructor parameter; a value of 0 means it is left unset, so the model keeps
        /// whatever the constructor assigned.
        /// </summary>
        public int timeFrames { get; set; } = 0;
        public bool repeat { get; set; } = false;
        public bool isBuffedByRate { get; set; } = false;
        public bool useTargetPosition { get; set; } = false;
        /// <summary>
        /// Treated like timeFrames: 0 means "not set", so the constructor's collision pass survives
        /// unless a nonzero value is given.
        /// </summary>
        public int collisionPass { get; set; } = 0;
        public static implicit operator CreateEffectProjectileAfterTimeModel(Args args)
        {
            var model = new CreateEffectProjectileAfterTimeModel(args.name, args.effectModel, args.time, args.repeat,
                args.isBuffedByRate, args.useTargetPosition);
            // Because 0 is read as "not set", an explicit 0 can never be forced onto the model.
            // For example, timeFrames = 30 overwrites the field, but timeFrames = 0 leaves the
            // constructor's value.
            if (args.timeFrames != 0)
                model.timeFrames = args.timeFrames;
            // A negative collisionPass passes this test and is assigned, since only exactly 0 is
            // skipped.
            if (args.collisionPass != 0)
                model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }
    }
}

public static class CreateCreateEffectWhileAttackingModelExt
{
    public static CreateEffectWhileAttackingModel Create() =>
        new CreateCreateEffectWhileAttackingModelExt.Args();
    public static CreateEffectWhileAttackingModel Create(CreateCreateEffectWhileAttackingModelExt.Args args) =>
        args;
    public class Args : ModelArgs<CreateEffectWhileAttackingModel>
    {
        /// <summary>
        /// Passed straight to the constructor alongside both effect models; 0 is forwarded as is,
        /// not treated as unset.
        /// </summary>
        public float delayUntilExitEffect { get; set; } = 0;
        public EffectModel effectModel { get; set; } = null;
        public EffectModel exitEffectModel { get; set; } = null;
        public static implicit operator CreateEffectWhileAttackingModel(Args args)
        {
            var model = new CreateEffectWhileAttackingModel(args.name, args.delayUntilExitEffect, args.effectModel, args.exitEffectModel);
            args.OnCreate(model);
            return model;
        }
    }
}

public static class CreateCreateGreatWhiteEffectModelExt
{
    public static CreateGreatWhiteEffectModel Create() =>
        new CreateCreateGreatWhiteEffectModelExt.Args();
    public static CreateGreatWhiteEffectModel Create(CreateCreateGreatWhiteEffectModelExt.Args args) =>
        args;
    public class Args : ModelArgs<CreateGreatWhiteEffectModel>
    {
        /// <summary>
        /// The default is a new PrefabReference object rather than null, so the constructor always
        /// receives an instance for each prefab reference unless the caller sets null.
        /// </summary>
        public PrefabReference display { get; set; } = new() { guidRef = "" };
        public PrefabReference bloonDestroyedDisplay { get; set; } = new() { guidRef = "" };
        public DisplayModel displayModel { get; set; } = null;
        public DisplayModel bloonDestroyedDisplayModel { get; set; } = null;
        public EffectModel retreatEffectModel { get; set; } = null;
        /// <summary>
        /// The float and int tuning values below all default to 0 and go to the constructor as
        /// given, unlike the four post-construction fields, which are skipped when left at null or
        /// 0.
        /// </summary>
        public float bloonPopTimeScale { get; set; } = 0;
        public float postDragTime { get; set; } = 0;
        public string maxGrabBloonName { get; set; } = "";
        public int bitingAnimationState { get; set; } = 0;
        public float exitAnimationTime { get; set; } = 0;
        public int exitAnimationState { get; set; } = 0;
        public float maxMoabGrabTime { get; set; } = 0;
        public float maxMoabGrabTimeMegalodon { get; set; } = 0;
        public int moabDamagePerSecond { get; set; } = 0;
        public float maxMoabDamagePercentPerSecond { get; set; } = 0;
        public float playRetreatAnimationAt { get; set; } = 0;
        public int readyAnimationState { get; set; } = 0;
        public ProjectileModel thrashingProjectileModel { get; set; } = null;
        public ProjectileModel bloonFollowProjectileModel { get; set; } = null;
        public float thrashingProjectileRate { get; set; } = 0;
        public EffectModel thrashingEffectModel { get; set; } = null;
        public int noGrabAnimationState { get; set; } = 0;
        public SingleEmissionModel emissionModel { get; set; } = null;
        public EffectModel noGrabEffectModel { get; set; } = null;
        public int maxPullRbe { get; set; } = 0;
        public int collisionPass { get; set; } = 0;
        public static implicit operator CreateGreatWhiteEffectModel(Args args)
        {
            // Only the prefab references go through the constructor; displayModel,
            // bloonDestroyedDisplayModel, emissionModel and collisionPass are not parameters, so
            // they are applied afterward.
            var model = new CreateGreatWhiteEffectModel(args.name, args.display, args.bloonDestroyedDisplay,
                args.retreatEffectModel, args.bloonPopTimeScale, args.postDragTime, args.maxGrabBloonName,
                args.bitingAnimationState, args.exitAnimationTime, args.exitAnimationState, args.maxMoabGrabTime,
                args.maxMoabGrabTimeMegalodon, args.moabDamagePerSecond, args.maxMoabDamagePercentPerSecond,
                args.playRetreatAnimationAt, args.readyAnimationState, args.thrashingProjectileModel,
                args.bloonFollowProjectileModel, args.thrashingProjectileRate, args.thrashingEffectModel,
                args.noGrabAnimationState, args.noGrabEffectModel, args.maxPullRbe);
            // Each null check below leaves the constructor's own value in place when the matching
            // property was never set, so an explicit null cannot clear it.
            if (args.displayModel != null)
                model.displayModel = args.displayModel;
            if (args.bloonDestroyedDisplayModel != null)
                model.bloonDestroyedDisplayModel = args.bloonDestroyedDisplayModel;
            if (args.emissionModel != null)
                model.emissionModel = args.emissionModel;
            if (args.collisionPass != 0)
                model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }
    }
}

public static class CreateCreateHandDragObjectActionModelExt
{
    public static CreateHandDragObjectActionModel Create() =>
        new CreateCreateHandDragObjectActionModelExt.Args();
    public static CreateHandDragObjectActionModel Create(CreateCreateHandDragObjectActionModelExt.Args args) =>
        args;
    public class Args : ModelArgs<CreateHandDragObjectActionModel>
    {
        public string handDragId { get; set; } = "";
        /// <summary>
        /// new() on Vector2 gives its zero-initialized value, and that value reaches the
        /// constructor when the caller sets no position.
        /// </summary>
        public Vector2 startPosition { get; set; } = new();
        public Vector2 endPosition { get; set; } = new();
        /// <summary>
        /// default leaves the type's zero value, which is passed to the constructor unchanged.
        /// </summary>
        public ToggleModdifier hasEndHandDrag { get; set; } = default;
        public string towerToDragId { get; set; } = "";
        public int entityEventIndex { get; set; } = 0;
        public static implicit operator CreateHandDragObjectActionModel(Args args)
        {
            // entityEventIndex is not a constructor parameter, so it is copied afterward and only
            // when nonzero.
            var model = new CreateHandDragObjectActionModel(args.name, args.handDragId, args.startPosition,
                args.endPosition, args.hasEndHandDrag, args.towerToDragId);
            if (args.entityEventIndex != 0)
                model.entityEventIndex = args.entityEventIndex;
            args.OnCreate(model);
            return model;
        }
    }
}

public static class CreateCreateLightningEffectModelExt
{
    public static CreateLightningEffectModel Create() =>
        new CreateCreateLightningEffectModelExt.Args();
    public static CreateLightningEffectModel Create(CreateCreateLightningEffectModelExt.Args args) =>
        args;
    public class Args : ModelArgs<CreateLightningEffectModel>
    {
        public float lifeSpan { get; set; } = 0;
        /// <summary>
        /// Arrays may be shorter or longer than nine entries, or null; the conversion below handles
        /// each case through At and the whole-array assignment.
        /// </summary>
        public PrefabReference[] displayPaths { get; set; } = null;
        public float[] displayLengths { get; set; } = null;
        public int collisionPass { get; set; } = 0;
        /// <summary>
        /// Reads one slot, giving default when the array is null or too short. For example, with
        /// three display paths and null lengths, slots 0 to 2 get the given paths, slots 3 to 8 get
        /// null, and every length is 0. Negative indexes are not guarded, but every call passes 0
        /// to 8.
        /// </summary>
        private static T At<T>(T[] array, int index) =>
            array != null && index < array.Length ? array[index] : default(T);
        public static implicit operator CreateLightningEffectModel(Args args)
        {
            // All nine slots of displayPaths and displayLengths are read by index before any null
            // check; a null array or a missing entry is passed as the default value.
            var model = new CreateLightningEffectModel(args.name, args.lifeSpan,
                At(args.displayPaths, 0), At(args.displayLengths, 0),
                At(args.displayPaths, 1), At(args.displayLengths, 1),
                At(args.displayPaths, 2), At(args.displayLengths, 2),
                At(args.displayPaths, 3), At(args.displayLengths, 3),
                At(args.displayPaths, 4), At(args.displayLengths, 4),
                At(args.displayPaths, 5), At(args.displayLengths, 5),
                At(args.displayPaths, 6), At(args.displayLengths, 6),
                At(args.displayPaths, 7), At(args.displayLengths, 7),
                At(args.displayPaths, 8), At(args.displayLengths, 8));
            // The arrays are assigned whole after construction, so entries past the ninth reach
            // the model even though the constructor only took the first nine.
            if (args.displayPaths != null)
                model.displayPaths = args.displayPaths;
            if (args.displayLengths != null)
                model.displayLengths = args.displayLengths;
            // The same nonzero rule as the other builders applies: 0 leaves the constructor's
            // collision pass.
            if (args.collisionPass != 0)
                model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }
    }
}

public static class CreateCreateNearbyWaterModelExt
{
    public static CreateNearbyWaterModel Create() =>
        new CreateCreateNearbyWaterModelExt.Args();
    public static CreateNearbyWaterModel Create(CreateCreateNearbyWaterModelExt.Args args) =>
        args;
    public class Args : ModelArgs<CreateNearbyWaterModel>
    {
        /// <summary>
        /// radius and areaHeightOffset are both forwarded to the constructor as given, with 0
        /// passed through, not treated as unset.
        /// </summary>
        public float radius { get; set; } = 0;
        public float areaHeightOffset { get; set; } = 0;
        /// <summary>
        /// The freeze asset defaults to a fresh PrefabReference instance, so the constructor never
        /// receives null unless the caller sets it.
        /// </summary>
        public PrefabReference freezeAsset { get; set; } = new() { guidRef = "" };
        public static implicit operator CreateNearbyWaterModel(Args args)
        {
            var model = new CreateNearbyWaterModel(args.name, args.radius, args.areaHeightOffset, args.freezeAsset);
            args.OnCreate(model);
            return model;
        }
    }
}

public static class CreateCreatePlacementCircleActionModelExt
{
    public static CreatePlacementCircleActionModel Create() =>
        new CreateCreatePlacementCircleActionModelExt.Args();
    public static CreatePlacementCircleActionModel Create(CreateCreatePlacementCircleActionModelExt.Args args) =>
        args;
    public class Args : ModelArgs<CreatePlacementCircleActionModel>
    {
        public string placementId { get; set; } = "";
        public Vector2 position { get; set; } = new();
        /// <summary>
        /// radius is an int here, so a fractional circle size cannot be expressed through these
        /// args.
        /// </summary>
        public int radius { get; set; } = 0;
        /// <summary>
        /// Left at default, the constructor receives the zero value of this type for whether
        /// placement outside the circle is blocked.
        /// </summary>
        public ToggleModdifier blockPlacementOutsideCircle { get; set; } = default;
        public bool hideOverlayIcon { get; set; } = false;
        public int entityEventIndex { get; set; } = 0;
        public static implicit operator CreatePlacementCircleActionModel(Args args)
        {
            var model = new CreatePlacementCircleActionModel(args.name, args.placementId, args.position, args.radius,
                args.blockPlacementOutsideCircle, args.hideOverlayIcon);
            // As in the hand-drag builder, the event index is outside the constructor and copied
            // only when nonzero.
            if (args.entityEventIndex != 0)
                model.entityEventIndex = args.entityEventIndex;
            args.OnCreate(model);
            return model;
        }
    }
}

public static class CreateCreateProjectileAfterProjectilesCreatedModelExt
{
    public static CreateProjectileAfterProjectilesCreatedModel Create() =>
        new CreateCreateProjectileAfterProjectilesCreatedModelExt.Args();
    public static CreateProjectileAfterProjectilesCreatedModel Create(CreateCreateProjectileAfterProjectilesCreatedModelExt.Args args) =>
        args;
    public class Args : ModelArgs<CreateProjectileAfterProjectilesCreatedModel>
    {
        /// <summary>
        /// Both projectile and emission default to null and are forwarded unchecked, so a caller
        /// that sets neither gets a model holding nulls.
        /// </summary>
        public ProjectileModel projectile { get; set; } = null;
        public EmissionModel emission { get; set; } = null;
        /// <summary>
        /// The projectile count is forwarded as given; 0 is passed through, not replaced.
        /// </summary>
        public int projectilesCreatedAmount { get; set; } = 0;
        public static implicit operator CreateProjectileAfterProjectilesCreatedModel(Args args)
        {
            var model = new CreateProjectileAfterProjectilesCreatedModel(args.name, args.projectile, args.emission,
                args.projectilesCreatedAmount);
            args.OnCreate(model);
            return model;
        }
    }
}

public static class CreateCreateProjectileOnAbilityActivateModelExt
{
    public static CreateProjectileOnAbilityActivateModel Create() =>
        new CreateCreateProjectileOnAbilityActivateModelExt.Args();
    public static CreateProjectileOnAbilityActivateModel Create(CreateCreateProjectileOnAbilityActivateModelExt.Args args) =>
        args;
    public class Args : ModelArgs<CreateProjectileOnAbilityActivateModel>
    {
        public ProjectileModel projectile { get; set; } = null;
        public EmissionModel emission { get; set; } = null;
        /// <summary>
        /// chance defaults to 0 and reaches the constructor unchanged, so a caller must set it for
        /// the value to differ.
        /// </summary>
        public float chance { get; set; } = 0;
        /// <summary>
        /// followTower defaults to false and is forwarded directly as the last constructor
        /// argument.
        /// </summary>
        public bool followTower { get; set; } = false;
        public static implicit operator CreateProjectileOnAbilityActivateModel(Args args)
        {
            var model = new CreateProjectileOnAbilityActivateModel(args.name, args.projectile, args.emission,
                args.chance, args.followTower);
            args.OnCreate(model);
            return model;
        }
    }
}

public static class CreateCreateProjectileOnBlockerCollideModelExt
{
    public static CreateProjectileOnBlockerCollideModel Create() =>
        new CreateCreateProjectileOnBlockerCollideModelExt.Args();
    public static CreateProjectileOnBlockerCollideModel Create(CreateCreateProjectileOnBlockerCollideModelExt.Args args) =>
        args;
    public class Args : ModelArgs<CreateProjectileOnBlockerCollideModel>
    {
        public ProjectileModel projectile { get; set; } = null;
        public EmissionModel emission { get; set; } = null;
        /// <summary>
        /// assetId defaults to a new PrefabReference instance rather than null, like the other
        /// prefab reference properties here.
        /// </summary>
        public PrefabReference assetId { get; set; } = new() { guidRef = "" };
        /// <summary>
        /// displayLifetime is forwarded directly; 0 is passed as is.
        /// </summary>
        public float displayLifetime { get; set; } = 0;
        public int collisionPass { get; set; } = 0;
        public static implicit operator CreateProjectileOnBlockerCollideModel(Args args)
        {
            var model = new CreateProjectileOnBlockerCollideModel(args.name, args.projectile, args.emission,
                args.assetId, args.displayLifetime);
            // collisionPass is not a constructor parameter; the nonzero test keeps the
            // constructor's value when the property was left at 0.
            if (args.collisionPass != 0)
                model.collisionPass = args.collisionPass;
            // OnCreate is called last, after collisionPass has been applied, so it sees the final
            // field values.
            args.OnCreate(model);
            return model;
        }
    }
}
