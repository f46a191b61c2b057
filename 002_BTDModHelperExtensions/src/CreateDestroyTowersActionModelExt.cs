// THIS FILE WAS AUTO GENERATED. ALL CHANGES TO THIS FILE WILL BE OVERWRITTEN.

using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Entities.Events;
using Il2CppAssets.Scripts.Models.Entities.Events.Actions;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Builds DestroyTowersActionModel instances from a range, a tower id and an optional trigger
/// effect.
/// </summary>
public static class CreateDestroyTowersActionModelExt
{
    public static DestroyTowersActionModel Create() => new Args();
    public static DestroyTowersActionModel Create(Args args) => args;

    public class Args : ModelArgs<DestroyTowersActionModel>
    {
        public float range { get; set; } = 0;

        public string towerId { get; set; } = "";

        public bool triggerEffect { get; set; } = false;

        /// <summary>
        /// Defaults to null, and it is passed to the constructor even when triggerEffect is false.
        /// </summary>
        public EffectModel effectOnTrigger { get; set; } = null;

        public int entityEventIndex { get; set; } = 0;

        public static implicit operator DestroyTowersActionModel(Args args)
        {
            // The arguments follow the property order. Only entityEventIndex is left out of the
            // constructor.
            var model = new DestroyTowersActionModel(args.name, args.range, args.towerId, args.triggerEffect, args.effectOnTrigger);
            // Zero counts as unset, so 0 keeps the constructor's index. A value of 2, for example,
            // is written after construction and before OnCreate runs.
            if (args.entityEventIndex != 0) model.entityEventIndex = args.entityEventIndex;
            args.OnCreate(model);
            return model;
        }
    }
}
