/*
 * Turns Args into a DamageOverTimeCustomModel. Most settings, including the tags list, multiplier,
 * additive, tower, display and delay values and damage modifiers, go straight to the constructor
 * in its fixed order. payloadCount, intervalFrames, initialDelayFrames, distributeToChildren and
 * Interval are written afterwards only when nonzero or true, so their defaults keep whatever the
 * constructor set. OnCreate then receives the finished model.
 */
using Il2Cpp;
using Il2CppAssets.Scripts;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppNinjaKiwi.Common.ResourceUtils;
using System.Diagnostics;

namespace BTD_Mod_Helper.Extensions;

public static class CreateDamageOverTimeCustomModelExt
{
    public static DamageOverTimeCustomModel Create() => new Args();
    public static DamageOverTimeCustomModel Create(Args args) => args;

    public class Args : ModelArgs<DamageOverTimeCustomModel>
    {
        public string[] bloonTagsList { get; set; } = null;
        public float multiplier { get; set; } = 0f;
        public float additive { get; set; } = 0f;
        public float damage { get; set; } = 0f;
        public int payloadCount { get; set; } = 0;
        public BloonProperties immuneBloonProperties { get; set; } = BloonProperties.None;
        public BloonProperties immuneBloonPropertiesOriginal { get; set; } = BloonProperties.None;
        public float interval { get; set; } = 0f;
        public int intervalFrames { get; set; } = 0;
        /// <summary>
        /// Hidden from the debugger so the value shows once, through tower. It starts as a new
        /// ObjectId and reaches the constructor unchanged unless a caller sets tower.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ObjectId towerId = new();
        public ObjectId tower 
        { 
            get => towerId;
            set => towerId = value;
        }
        /// <summary>
        /// The default is a PrefabReference object rather than null, and it goes to the constructor
        /// as it is.
        /// </summary>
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
        /// <summary>
        /// This is separate from interval: interval goes to the constructor, while Interval is
        /// written after construction and only when nonzero. With interval 0.5 and Interval 0, the
        /// model's Interval stays as the constructor left it; with Interval 2 it becomes 2.
        /// </summary>
        public float Interval { get; set; } = 0f;
        
        public static implicit operator DamageOverTimeCustomModel(Args args)
        {
            var dmg = new DamageOverTimeCustomModel(args.name,
                args.damage, args.interval, args.immuneBloonProperties, args.immuneBloonPropertiesOriginal,
                args.displayPath, args.displayLifetime, args.triggerImmediate,
                args.bloonTagsList, args.multiplier, args.additive, args.tower, args.rotateEffectWithBloon,
                args.initialDelay, args.damageOnDestroy, args.overrideDistributionBlocker, args.damageModifierModels,
                args.isFireBased);

            if (args.payloadCount != 0)
                dmg.payloadCount = args.payloadCount;

            if (args.intervalFrames != 0)
                dmg.intervalFrames = args.intervalFrames;

            if (args.initialDelayFrames != 0)
                dmg.initialDelayFrames = args.initialDelayFrames;

            if (args.distributeToChildren)
                dmg.distributeToChildren = args.distributeToChildren;

            if (args.Interval != 0)
                dmg.Interval = args.Interval;
            args.OnCreate(dmg);
            return dmg;
        }
    }
}
