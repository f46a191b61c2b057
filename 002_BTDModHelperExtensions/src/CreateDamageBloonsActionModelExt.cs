/*
 * Builds a DamageBloonsActionModel from named Args settings. The implicit conversion passes
 * damage, range, bloon ids and the filter flags to the constructor, sets entityEventIndex
 * afterwards only when it is non-zero, and then calls OnCreate.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Weapons;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Unity;
using Il2CppAssets.Scripts.Models.Entities.Events.Actions;
using Il2CppAssets.Scripts.Models.Entities.Events;

namespace BTD_Mod_Helper.Extensions;

public static class CreateDamageBloonsActionModelExt
{
    public static DamageBloonsActionModel Create()
    {
        return new Args();
    }
    public static DamageBloonsActionModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<DamageBloonsActionModel>
    {
        public int damage { get; set; } = 0;
        public float range { get; set; } = 0f;
        /// <summary>
        /// Defaults to null and reaches the constructor unchanged when not set.
        /// </summary>
        public string[] bloonIds { get; set; } = null;
        /// <summary>
        /// These four flags and inverseChecks all default to false and are passed in declaration
        /// order.
        /// </summary>
        public bool camoOnly { get; set; } = false;
        public bool regrowOnly { get; set; } = false;
        public bool fortifiedOnly { get; set; } = false;
        public bool moabOnly { get; set; } = false;
        public bool inverseChecks { get; set; } = false;
        public int entityEventIndex { get; set; } = 0;

        public static implicit operator DamageBloonsActionModel(Args args)
        {
            var model = new DamageBloonsActionModel(args.name, args.damage, args.range, args.bloonIds, args.camoOnly, args.regrowOnly, args.fortifiedOnly, args.moabOnly, args.inverseChecks);
            // An index of 0 is treated as not given and leaves the model's constructed value. Any
            // other value, such as 3, is written to the field.
            if (args.entityEventIndex != 0) model.entityEventIndex = args.entityEventIndex;
            args.OnCreate(model);
            return model;
        }
            
    }

}
