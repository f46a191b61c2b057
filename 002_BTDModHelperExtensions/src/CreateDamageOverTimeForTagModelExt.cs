/*
 * Turns Args into a DamageOverTimeForTagModel. Its constructor takes only name, damage, interval,
 * the two immunity sets, tag, tower, damage modifiers and isFireBased. Every other setting, from
 * payloadCount through the display and delay values to Interval, is written after construction,
 * and only when it differs from its default. OnCreate then receives the finished model, which both
 * Create overloads return.
 */
using Il2Cpp;
using Il2CppAssets.Scripts;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppNinjaKiwi.Common.ResourceUtils;
using System.Diagnostics;

namespace BTD_Mod_Helper.Extensions;

public static class CreateDamageOverTimeForTagModelExt
{
    public static DamageOverTimeForTagModel Create() => new Args();
    public static DamageOverTimeForTagModel Create(Args args) => args;

    public class Args : ModelArgs<DamageOverTimeForTagModel>
    {
        /// <summary>
        /// A single tag string passed to the constructor; unlike the custom damage-over-time Args,
        /// there is no tags list here.
        /// </summary>
        public string tag { get; set; } = "";
        public float damage { get; set; } = 0f;
        public int payloadCount { get; set; } = 0;
        public BloonProperties immuneBloonProperties { get; set; } = BloonProperties.None;
        public BloonProperties immuneBloonPropertiesOriginal { get; set; } = BloonProperties.None;
        public float interval { get; set; } = 0f;
        public int intervalFrames { get; set; } = 0;
        /// <summary>
        /// Hidden from the debugger so the value shows once, through tower. The field starts as a
        /// new ObjectId and is passed to the constructor as it is.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ObjectId towerId = new();
        public ObjectId tower
        {
            get => towerId;
            set => towerId = value;
        }
        public PrefabReference displayPath { get; set; } = new PrefabReference { guidRef = "" };
        public float displayLifetime { get; set; } = 0f;
        public bool triggerImmediate { get; set; } = false;
        public bool rotateEffectWithBloon { get; set; } = false;
        public float initialDelay { get; set; } = 0f;
        public int initialDelayFrames { get; set; } = 0;
        public bool damageOnDestroy { get; set; } = false;
        public bool overrideDistributionBlocker { get; set; } = false;
        public bool distributeToChildren { get; set; } = false;
        public DamageModifierModel[] damageModifierModels { get; set; } = null;
        public bool isFireBased { get; set; } = false;
        public float Interval { get; set; } = 0f;
        
        public static implicit operator DamageOverTimeForTagModel(Args args)
        {
            var dmg = new DamageOverTimeForTagModel(args.name,
                args.damage, args.interval, args.immuneBloonProperties, args.immuneBloonPropertiesOriginal,
                args.tag, args.tower, args.damageModifierModels, args.isFireBased);

            if (args.payloadCount != 0)
                dmg.payloadCount = args.payloadCount;

            if (args.intervalFrames != 0)
                dmg.intervalFrames = args.intervalFrames;

            // displayPath defaults to a PrefabReference object, not null, so this check passes
            // unless a caller sets null, and the default object is written to the model.
            if (args.displayPath != null)
                dmg.displayPath = args.displayPath;

            // From here on, zero and false count as unset: displayLifetime 0 keeps the
            // constructor's value, while 1.5 replaces it.
            if (args.displayLifetime != 0)
                dmg.displayLifetime = args.displayLifetime;

            if (args.triggerImmediate)
                dmg.triggerImmediate = args.triggerImmediate;

            if (args.rotateEffectWithBloon)
                dmg.rotateEffectWithBloon = args.rotateEffectWithBloon;

            if (args.initialDelay != 0)
                dmg.initialDelay = args.initialDelay;

            if (args.initialDelayFrames != 0)
                dmg.initialDelayFrames = args.initialDelayFrames;

            if (args.damageOnDestroy)
                dmg.damageOnDestroy = args.damageOnDestroy;

            if (args.overrideDistributionBlocker)
                dmg.overrideDistributionBlocker = args.overrideDistributionBlocker;

            if (args.distributeToChildren)
                dmg.distributeToChildren = args.distributeToChildren;

            // Interval is distinct from the interval given to the constructor; being written last,
            // it replaces the model's Interval only when nonzero.
            if (args.Interval != 0)
                dmg.Interval = args.Interval;
            args.OnCreate(dmg);
            return dmg;
        }
    }
}
