/*
 * Builds game model objects for damage modifiers, damage-over-time effects and their support buffs
 * from argument objects whose properties can be set. Each static class pairs two Create overloads
 * with a nested Args class deriving from ModelArgs. The implicit conversion from Args runs the
 * model constructor with the required values. It then copies optional values onto the model only
 * when they differ from zero, false or null, and finally passes the finished model to OnCreate.
 * Create() converts a default Args, and Create(Args) just triggers the conversion, so both routes
 * share one operator.
 */
using Il2Cpp;
using Il2CppAssets.Scripts;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Mods;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.TowerFilters;
using Il2CppNinjaKiwi.Common.ResourceUtils;

#pragma warning disable CS0108
namespace BTD_Mod_Helper.Extensions;

#nullable enable
#pragma warning disable CS0108

public static class CreateDamageModifierWrathModelExt
{
    /// <summary>
    /// The new Args converts implicitly on return, so this yields a fresh model built only from the
    /// Args defaults.
    /// </summary>
    public static DamageModifierWrathModel Create() => new Args();
    /// <summary>
    /// Returning args invokes the implicit operator below, and each conversion constructs a new
    /// model. Converting the same Args twice therefore gives two separate models, and OnCreate runs
    /// once for each.
    /// </summary>
    public static DamageModifierWrathModel Create(Args args) => args;

    public class Args : ModelArgs<DamageModifierWrathModel>
    {
        public static implicit operator DamageModifierWrathModel(Args args)
        {
            // collisionPass is not a constructor parameter, so it can only reach the model through
            // the check that follows.
            var model = new DamageModifierWrathModel(args.name, args.rbeThreshold, args.damage, args.maxDamageBoost);
            // Only a nonzero collisionPass overwrites the model. With the default 0, whatever the
            // constructor set stays, so this path cannot force collisionPass back to 0.
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            // OnCreate runs last, so it sees the model with every optional field already applied.
            args.OnCreate(model);
            return model;
        }

        public int rbeThreshold { get; set; } = 0;
        public int damage { get; set; } = 0;
        public int maxDamageBoost { get; set; } = 0;
        /// <summary>
        /// 0 here means "not set" to the operator above, not "set to zero".
        /// </summary>
        public int collisionPass { get; set; } = 0;
    }
}
public static class CreateDamageOverTimeCustomModelExt
{
    public static DamageOverTimeCustomModel Create() => new Args();
    public static DamageOverTimeCustomModel Create(Args args) => args;

    public class Args : ModelArgs<DamageOverTimeCustomModel>
    {
        public static implicit operator DamageOverTimeCustomModel(Args args)
        {
            // distributeToChildren is not a constructor argument here, unlike in
            // CreateDamageOverTimeModelExt. It reaches the model only through the check below, as
            // payloadCount and the frame counts do.
            var model = new DamageOverTimeCustomModel(args.name, args.damage, args.interval,
                args.immuneBloonProperties, args.immuneBloonPropertiesOriginal, args.displayPath,
                args.displayLifetime, args.triggerImmediate, args.bloonTagsList, args.multiplier, args.additive,
                args.tower, args.rotateEffectWithBloon, args.initialDelay, args.damageOnDestroy,
                args.overrideDistributionBlocker, args.damageModifierModels, args.isFireBased);
            // Post-constructor fields follow one rule: a zero or false Args value leaves the
            // constructor's value in place. For example, intervalFrames 0 keeps the model's
            // frames, while intervalFrames 6 replaces them with 6.
            if (args.payloadCount != 0) model.payloadCount = args.payloadCount;
            if (args.intervalFrames != 0) model.intervalFrames = args.intervalFrames;
            if (args.initialDelayFrames != 0) model.initialDelayFrames = args.initialDelayFrames;
            if (args.distributeToChildren) model.distributeToChildren = args.distributeToChildren;
            // Interval is separate from interval, which already went into the constructor. With
            // interval 1.5 and Interval 0, only the constructor value applies. With Interval 2,
            // the model's Interval is overwritten with 2 afterwards.
            if (args.Interval != 0f) model.Interval = args.Interval;
            // OnCreate is called after every optional assignment, so it works on the complete
            // model.
            args.OnCreate(model);
            return model;
        }

        /// <summary>
        /// Left null unless set, in which case the constructor receives null for the tag list.
        /// </summary>
        public string[]? bloonTagsList { get; set; } = null!;
        public float multiplier { get; set; } = 0f;
        public float additive { get; set; } = 0f;
        public float damage { get; set; } = 0f;
        public int payloadCount { get; set; } = 0;
        public BloonProperties immuneBloonProperties { get; set; } = BloonProperties.None;
        public BloonProperties immuneBloonPropertiesOriginal { get; set; } = BloonProperties.None;
        public float interval { get; set; } = 0f;
        public int intervalFrames { get; set; } = 0;
        /// <summary>
        /// Each Args instance gets its own new PrefabReference rather than null, so the constructor
        /// is always handed a reference object.
        /// </summary>
        public PrefabReference displayPath { get; set; } = new() { guidRef = "" };
        public float displayLifetime { get; set; } = 0f;
        public bool triggerImmediate { get; set; } = false;
        /// <summary>
        /// No initializer, so an unset tower is its type's default value.
        /// </summary>
        public ObjectId tower { get; set; }
        public bool rotateEffectWithBloon { get; set; } = false;
        public float initialDelay { get; set; } = 0f;
        public int initialDelayFrames { get; set; } = 0;
        public bool damageOnDestroy { get; set; } = false;
        public bool overrideDistributionBlocker { get; set; } = false;
        public bool distributeToChildren { get; set; } = false;
        /// <summary>
        /// Null unless set, and passed to the constructor as is.
        /// </summary>
        public DamageModifierModel[]? damageModifierModels { get; set; } = null!;
        public bool isFireBased { get; set; } = false;
        public float Interval { get; set; } = 0f;
    }
}
public static class CreateDamageOverTimeDurationSupportModelExt
{
    public static DamageOverTimeDurationSupportModel Create() => new Args();
    public static DamageOverTimeDurationSupportModel Create(Args args) => args;

    public class Args : ModelArgs<DamageOverTimeDurationSupportModel>
    {
        public static implicit operator DamageOverTimeDurationSupportModel(Args args)
        {
            // The radius, icon, stacking and paragon settings are not constructor parameters for
            // this model, so only the checks that follow apply them.
            var model = new DamageOverTimeDurationSupportModel(args.name, args.isUnique, args.durationMultiplier,
                args.mutatorId, args.filters, args.isGlobal, args.buffLocsName, args.buffIconName);
            // Each check stands alone, so a custom radius needs both isCustomRadius true and a
            // nonzero customRadius to change the model fully. Setting only customRadius = 50
            // writes the radius but leaves the flag as the constructor left it.
            if (args.isCustomRadius) model.isCustomRadius = args.isCustomRadius;
            if (args.customRadius != 0f) model.customRadius = args.customRadius;
            if (args.appliesToOwningTower) model.appliesToOwningTower = args.appliesToOwningTower;
            if (args.showBuffIcon) model.showBuffIcon = args.showBuffIcon;
            // A maxStackSize of 0 means "keep the constructor's stack size", not "no stacking".
            if (args.maxStackSize != 0) model.maxStackSize = args.maxStackSize;
            if (args.onlyShowBuffIfMutated) model.onlyShowBuffIfMutated = args.onlyShowBuffIfMutated;
            if (args.onlyAffectParagon) model.onlyAffectParagon = args.onlyAffectParagon;
            args.OnCreate(model);
            return model;
        }

        public float durationMultiplier { get; set; } = 0f;
        public string mutatorId { get; set; } = "";
        public bool isUnique { get; set; } = false;
        /// <summary>
        /// Null unless set, and handed straight to the constructor.
        /// </summary>
        public TowerFilterModel[]? filters { get; set; } = null!;
        public bool isGlobal { get; set; } = false;
        public bool isCustomRadius { get; set; } = false;
        public float customRadius { get; set; } = 0f;
        public bool appliesToOwningTower { get; set; } = false;
        public bool showBuffIcon { get; set; } = false;
        public string buffLocsName { get; set; } = "";
        public string buffIconName { get; set; } = "";
        public int maxStackSize { get; set; } = 0;
        public bool onlyShowBuffIfMutated { get; set; } = false;
        public bool onlyAffectParagon { get; set; } = false;
    }
}
public static class CreateDamageOverTimeForTagModelExt
{
    public static DamageOverTimeForTagModel Create() => new Args();
    public static DamageOverTimeForTagModel Create(Args args) => args;

    public class Args : ModelArgs<DamageOverTimeForTagModel>
    {
        public static implicit operator DamageOverTimeForTagModel(Args args)
        {
            // Only the tag, tower, modifiers and fire flag go to the constructor alongside the
            // core damage values. The display, timing and distribution settings are applied
            // afterwards.
            var model = new DamageOverTimeForTagModel(args.name, args.damage, args.interval,
                args.immuneBloonProperties, args.immuneBloonPropertiesOriginal, args.tag, args.tower,
                args.damageModifierModels, args.isFireBased);
            if (args.payloadCount != 0) model.payloadCount = args.payloadCount;
            if (args.intervalFrames != 0) model.intervalFrames = args.intervalFrames;
            // displayPath defaults to a non-null PrefabReference, so this check passes unless the
            // caller sets it to null. In that default case, the default reference is written to
            // the model.
            if (args.displayPath != null) model.displayPath = args.displayPath;
            if (args.displayLifetime != 0f) model.displayLifetime = args.displayLifetime;
            // Booleans are copied only when true, so false here never clears a flag the
            // constructor may have set.
            if (args.triggerImmediate) model.triggerImmediate = args.triggerImmediate;
            if (args.rotateEffectWithBloon) model.rotateEffectWithBloon = args.rotateEffectWithBloon;
            if (args.initialDelay != 0f) model.initialDelay = args.initialDelay;
            if (args.initialDelayFrames != 0) model.initialDelayFrames = args.initialDelayFrames;
            if (args.damageOnDestroy) model.damageOnDestroy = args.damageOnDestroy;
            if (args.overrideDistributionBlocker) model.overrideDistributionBlocker = args.overrideDistributionBlocker;
            if (args.distributeToChildren) model.distributeToChildren = args.distributeToChildren;
            // As in the custom variant, Interval is applied separately from the interval passed to
            // the constructor, and only when nonzero.
            if (args.Interval != 0f) model.Interval = args.Interval;
            args.OnCreate(model);
            return model;
        }

        public string tag { get; set; } = "";
        public float damage { get; set; } = 0f;
        public int payloadCount { get; set; } = 0;
        public BloonProperties immuneBloonProperties { get; set; } = BloonProperties.None;
        public BloonProperties immuneBloonPropertiesOriginal { get; set; } = BloonProperties.None;
        public float interval { get; set; } = 0f;
        public int intervalFrames { get; set; } = 0;
        public PrefabReference displayPath { get; set; } = new() { guidRef = "" };
        public float displayLifetime { get; set; } = 0f;
        public bool triggerImmediate { get; set; } = false;
        public ObjectId tower { get; set; }
        public bool rotateEffectWithBloon { get; set; } = false;
        public float initialDelay { get; set; } = 0f;
        public int initialDelayFrames { get; set; } = 0;
        public bool damageOnDestroy { get; set; } = false;
        public bool overrideDistributionBlocker { get; set; } = false;
        public bool distributeToChildren { get; set; } = false;
        public DamageModifierModel[]? damageModifierModels { get; set; } = null!;
        public bool isFireBased { get; set; } = false;
        public float Interval { get; set; } = 0f;
    }
}
public static class CreateDamageOverTimeModModelExt
{
    public static DamageOverTimeModModel Create() => new Args();
    public static DamageOverTimeModModel Create(Args args) => args;

    public class Args : ModelArgs<DamageOverTimeModModel>
    {
        public static implicit operator DamageOverTimeModModel(Args args)
        {
            // This model takes just three values, and nothing is applied after construction.
            var model = new DamageOverTimeModModel(args.name, args.timeReductionAmount, args.damageIncreaseAmount);
            // OnCreate is still called, as in every other conversion in this file.
            args.OnCreate(model);
            return model;
        }

        public float timeReductionAmount { get; set; } = 0f;
        /// <summary>
        /// An integer, unlike timeReductionAmount, which is a float.
        /// </summary>
        public int damageIncreaseAmount { get; set; } = 0;
    }
}
public static class CreateDamageOverTimeModelExt
{
    public static DamageOverTimeModel Create() => new Args();
    public static DamageOverTimeModel Create(Args args) => args;

    public class Args : ModelArgs<DamageOverTimeModel>
    {
        public static implicit operator DamageOverTimeModel(Args args)
        {
            // Here distributeToChildren goes through the constructor, so false is passed on too.
            // Only payloadCount, the frame counts and Interval are applied afterwards.
            var model = new DamageOverTimeModel(args.name, args.damage, args.interval, args.immuneBloonProperties,
                args.immuneBloonPropertiesOriginal, args.displayPath, args.displayLifetime, args.triggerImmediate,
                args.tower, args.rotateEffectWithBloon, args.initialDelay, args.damageOnDestroy,
                args.overrideDistributionBlocker, args.distributeToChildren, args.damageModifierModels,
                args.isFireBased);
            // A zero payloadCount leaves the constructor's value, so a payload count of exactly 0
            // cannot be set through Args.
            if (args.payloadCount != 0) model.payloadCount = args.payloadCount;
            if (args.intervalFrames != 0) model.intervalFrames = args.intervalFrames;
            if (args.initialDelayFrames != 0) model.initialDelayFrames = args.initialDelayFrames;
            if (args.Interval != 0f) model.Interval = args.Interval;
            args.OnCreate(model);
            return model;
        }

        public float damage { get; set; } = 0f;
        public int payloadCount { get; set; } = 0;
        public BloonProperties immuneBloonProperties { get; set; } = BloonProperties.None;
        public BloonProperties immuneBloonPropertiesOriginal { get; set; } = BloonProperties.None;
        public float interval { get; set; } = 0f;
        public int intervalFrames { get; set; } = 0;
        public PrefabReference displayPath { get; set; } = new() { guidRef = "" };
        public float displayLifetime { get; set; } = 0f;
        public bool triggerImmediate { get; set; } = false;
        public ObjectId tower { get; set; }
        public bool rotateEffectWithBloon { get; set; } = false;
        public float initialDelay { get; set; } = 0f;
        public int initialDelayFrames { get; set; } = 0;
        public bool damageOnDestroy { get; set; } = false;
        public bool overrideDistributionBlocker { get; set; } = false;
        public bool distributeToChildren { get; set; } = false;
        public DamageModifierModel[]? damageModifierModels { get; set; } = null!;
        public bool isFireBased { get; set; } = false;
        public float Interval { get; set; } = 0f;
    }
}
public static class CreateDamageOverTimeZoneModelExt
{
    public static DamageOverTimeZoneModel Create() => new Args();
    public static DamageOverTimeZoneModel Create(Args args) => args;

    public class Args : ModelArgs<DamageOverTimeZoneModel>
    {
        public static implicit operator DamageOverTimeZoneModel(Args args)
        {
            // behaviorModel comes first and defaults to null, so a zone built with plain Create()
            // receives no DamageOverTimeModel. A model from CreateDamageOverTimeModelExt.Create
            // can be assigned to behaviorModel before conversion.
            var model = new DamageOverTimeZoneModel(args.behaviorModel, args.name, args.range, args.isGlobal,
                args.filterInvisible, args.onlyAffectOnscreen, args.mutatorId);
            // There are no post-constructor fields, so every Args value, including false and 0,
            // reaches the model through the constructor.
            args.OnCreate(model);
            return model;
        }

        public DamageOverTimeModel behaviorModel { get; set; } = null!;
        public float range { get; set; } = 0f;
        public bool isGlobal { get; set; } = false;
        public bool filterInvisible { get; set; } = false;
        public bool onlyAffectOnscreen { get; set; } = false;
        public string mutatorId { get; set; } = "";
    }
}
public static class CreateDamageModifierPrimordialWrathModelExt
{
    public static DamageModifierPrimordialWrathModel Create() => new Args();
    public static DamageModifierPrimordialWrathModel Create(Args args) => args;

    public class Args : ModelArgs<DamageModifierPrimordialWrathModel>
    {
        public static implicit operator DamageModifierPrimordialWrathModel(Args args)
        {
            // active, extraRbePerBossSkull and both multipliers all go through the constructor, so
            // their defaults are passed even when left unset.
            var model = new DamageModifierPrimordialWrathModel(args.name, args.rbeThreshold, args.damageMultiplier,
                args.maxDamageMultiplier, args.extraRbePerBossSkull, args.active);
            // collisionPass is the only setting applied after construction, and only when nonzero.
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }

        public int rbeThreshold { get; set; } = 0;
        /// <summary>
        /// This is the only property in the file defaulting to 1 rather than 0, so an unset
        /// damageMultiplier passes 1 to the constructor. maxDamageMultiplier still defaults to 0.
        /// </summary>
        public float damageMultiplier { get; set; } = 1f;
        public float maxDamageMultiplier { get; set; } = 0f;
        public int extraRbePerBossSkull { get; set; } = 0;
        public bool active { get; set; } = false;
        public int collisionPass { get; set; } = 0;
    }
}
public static class CreateDamageModifierSupportModelExt
{
    public static DamageModifierSupportModel Create() => new Args();
    public static DamageModifierSupportModel Create(Args args) => args;

    public class Args : ModelArgs<DamageModifierSupportModel>
    {
        public static implicit operator DamageModifierSupportModel(Args args)
        {
            // Unlike the duration support model, this constructor takes isCustomRadius,
            // customRadius and appliesToOwningTower, so those reach the model even when false or
            // 0.
            var model = new DamageModifierSupportModel(args.name, args.isUnique, args.mutatorId, args.filters,
                args.isGlobal, args.damageModifierModel, args.isCustomRadius, args.customRadius,
                args.appliesToOwningTower);
            if (args.showBuffIcon) model.showBuffIcon = args.showBuffIcon;
            // buffLocsName and buffIconName default to non-null strings, so these checks pass and
            // overwrite the model's names unless the caller sets them to null.
            if (args.buffLocsName != null) model.buffLocsName = args.buffLocsName;
            if (args.buffIconName != null) model.buffIconName = args.buffIconName;
            // As elsewhere, 0 leaves the constructor's maxStackSize unchanged.
            if (args.maxStackSize != 0) model.maxStackSize = args.maxStackSize;
            if (args.onlyShowBuffIfMutated) model.onlyShowBuffIfMutated = args.onlyShowBuffIfMutated;
            if (args.onlyAffectParagon) model.onlyAffectParagon = args.onlyAffectParagon;
            args.OnCreate(model);
            return model;
        }

        public string mutatorId { get; set; } = "";
        public bool isUnique { get; set; } = false;
        /// <summary>
        /// Defaults to null, so unless set, the constructor receives no modifier model.
        /// </summary>
        public DamageModifierModel damageModifierModel { get; set; } = null!;
        public TowerFilterModel[]? filters { get; set; } = null!;
        public bool isGlobal { get; set; } = false;
        public bool isCustomRadius { get; set; } = false;
        public float customRadius { get; set; } = 0f;
        public bool appliesToOwningTower { get; set; } = false;
        public bool showBuffIcon { get; set; } = false;
        public string buffLocsName { get; set; } = "";
        public string buffIconName { get; set; } = "";
        public int maxStackSize { get; set; } = 0;
        public bool onlyShowBuffIfMutated { get; set; } = false;
        public bool onlyAffectParagon { get; set; } = false;
    }
}
public static class CreateDamageModifierUnstableConcoctionModelExt
{
    public static DamageModifierUnstableConcoctionModel Create() => new Args();
    public static DamageModifierUnstableConcoctionModel Create(Args args) => args;

    public class Args : ModelArgs<DamageModifierUnstableConcoctionModel>
    {
        public static implicit operator DamageModifierUnstableConcoctionModel(Args args)
        {
            // Only the name goes to the constructor. collisionPass is the sole other setting and
            // is applied only when nonzero.
            var model = new DamageModifierUnstableConcoctionModel(args.name);
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }

        public int collisionPass { get; set; } = 0;
    }
}
