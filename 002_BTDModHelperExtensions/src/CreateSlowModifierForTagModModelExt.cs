/*
 * Builds a SlowModifierForTagModModel from three settings, the name, slowModifier and tag, passed
 * straight to the constructor with no later overrides. OnCreate then receives the model. With
 * Create() the modifier is 0 and the tag an empty string.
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

public static class CreateSlowModifierForTagModModelExt
{
    public static SlowModifierForTagModModel Create() => new Args();

    public static SlowModifierForTagModModel Create(Args args) => args;

    public class Args : ModelArgs<SlowModifierForTagModModel>
    {

        public static implicit operator SlowModifierForTagModModel(Args args)
        {
            // Every value goes through the constructor, so unlike the slow builders no property is
            // skipped for being at its default.
            var model = new SlowModifierForTagModModel(args.name,
                args.slowModifier,
                args.tag);

            args.OnCreate(model);
            return model;
        }

        public float slowModifier { get; set; } = 0f;

        public string tag { get; set; } = "";
    }
}
