/*
 * Builds a SlowModifierForTagModModel by passing name, slowModifier and tag straight to its
 * constructor; both Create overloads go through the implicit operator, which also hands the new
 * model to OnCreate before returning it.
 */
using UnityEngine;
using Il2CppAssets.Scripts.Models.Towers.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSlowModifierForTagModModelExt
{
    // ReSharper disable twice InconsistentNaming
    public static SlowModifierForTagModModel Create() => new Args();

    public static SlowModifierForTagModModel Create(Args args) => args;

    public class Args : ModelArgs<SlowModifierForTagModModel>
    {
        public float slowModifier { get; set; } = 0;
        public string tag { get; set; } = "";

        public static implicit operator SlowModifierForTagModModel(Args args)
        {
            var model = new SlowModifierForTagModModel(args.name, args.slowModifier, args.tag);

            args.OnCreate(model);
            return model;
        }
    }
}
