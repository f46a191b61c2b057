/*
 * Builds a SlowModifierModModel by passing name, durationModifier, slowModifier and mutationId to
 * its constructor in that order. Every property is forwarded unconditionally, so defaults of 0 and
 * an empty string reach the constructor unchanged. OnCreate then receives the model.
 */
using UnityEngine;
using Il2CppAssets.Scripts.Models.Towers.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSlowModifierModModelExt
{
    // ReSharper disable twice InconsistentNaming
    public static SlowModifierModModel Create() => new Args();

    public static SlowModifierModModel Create(Args args) => args;

    public class Args : ModelArgs<SlowModifierModModel>
    {
        public float durationModifier { get; set; } = 0;
        public float slowModifier { get; set; } = 0;
        public string mutationId { get; set; } = "";

        public static implicit operator SlowModifierModModel(Args args)
        {
            var model = new SlowModifierModModel(args.name, args.durationModifier, args.slowModifier, args.mutationId);

            args.OnCreate(model);
            return model;
        }
    }
}
