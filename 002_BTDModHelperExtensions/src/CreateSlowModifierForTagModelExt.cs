/*
 * Builds a SlowModifierForTagModel. The tag, slow id, multiplier, lifespan override and the reset,
 * prevent-mutation and make-not-tag flags all go to the constructor. Only collisionPass is applied
 * afterwards, and then OnCreate receives the model.
 */
using global::Il2CppAssets.Scripts.Models.Map;
using global::Il2CppAssets.Scripts.Simulation.Objects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Upgrades;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppAssets.Scripts.Simulation.Towers.Projectiles.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Models.Towers.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSlowModifierForTagModelExt
{
    public static SlowModifierForTagModel Create() => new Args();

    public static SlowModifierForTagModel Create(Args args) => args;

    public class Args : ModelArgs<SlowModifierForTagModel>
    {

        public static implicit operator SlowModifierForTagModel(Args args)
        {
            // Defaults pass through unchanged: Create() yields slowMultiplier 0, lifespanOverride
            // 0 and an empty tag and slowId.
            var model = new SlowModifierForTagModel(args.name, 
                args.tag, 
                args.slowId,
                args.slowMultiplier,
                args.resetToUnmodified,
                args.preventMutation,
                args.lifespanOverride,
                args.makeNotTag);

            // A collisionPass of 0 means unset, so the model keeps the constructor's
            // collisionPass; any other value, such as 2, replaces it.
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }

        public string tag { get; set; } = "";

        public string slowId { get; set; } = "";

        public float slowMultiplier { get; set; } = 0f;

        public bool resetToUnmodified { get; set; } = false;

        public bool preventMutation { get; set; } = false;

        /// <summary>
        /// A float passed to the constructor as is, with no zero check.
        /// </summary>
        public float lifespanOverride { get; set; } = 0f;

        public bool makeNotTag { get; set; } = false;

        public int collisionPass { get; set; } = 0;
    }
}
