/*
 * Builds a SlowModifierForTagModel. The implicit operator passes eight values to the constructor,
 * sets collisionPass afterwards only when it is non-zero, and then calls OnCreate on the model.
 * The parameterless Create converts an Args left at its defaults.
 */
using UnityEngine;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSlowModifierForTagModelExt
{
    // ReSharper disable twice InconsistentNaming
    public static SlowModifierForTagModel Create() => new Args();

    public static SlowModifierForTagModel Create(Args args) => args;

    public class Args : ModelArgs<SlowModifierForTagModel>
    {
        public string tag { get; set; } = "";
        public string slowId { get; set; } = "";
        public float slowMultiplier { get; set; } = 0;
        public bool resetToUnmodified { get; set; } = false;
        public bool preventMutation { get; set; } = false;
        /// <summary>
        /// lifespanOverride is always passed to the constructor, so its default of 0 reaches the
        /// model, unlike collisionPass.
        /// </summary>
        public float lifespanOverride { get; set; } = 0;
        public bool makeNotTag { get; set; } = false;
        public int collisionPass { get; set; } = 0;

        public static implicit operator SlowModifierForTagModel(Args args)
        {
            var model = new SlowModifierForTagModel(args.name, args.tag, args.slowId, args.slowMultiplier, args.resetToUnmodified, args.preventMutation, args.lifespanOverride, args.makeNotTag);
            // A zero collisionPass is skipped and leaves whatever the constructor set, while a
            // value such as 2 is assigned.
            if (args.collisionPass != 0)
                model.collisionPass = args.collisionPass;

            args.OnCreate(model);
            return model;
        }
    }
}
