/*
 * Builds a SlowModifierModModel by passing the name, durationModifier, slowModifier and mutationId
 * straight to its constructor, then handing the model to OnCreate. No property is applied after
 * construction, so default zeros and the empty mutation id reach the model as written.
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

public static class CreateSlowModifierModModelExt
{
    /// <summary>
    /// Uses every default: both modifiers 0 and mutationId empty.
    /// </summary>
    public static SlowModifierModModel Create() => new Args();

    /// <summary>
    /// Returning args converts it through the operator below; a null args throws when its name is
    /// read.
    /// </summary>
    public static SlowModifierModModel Create(Args args) => args;

    public class Args : ModelArgs<SlowModifierModModel>
    {

        public static implicit operator SlowModifierModModel(Args args)
        {
            var model = new SlowModifierModModel(args.name,
                args.durationModifier,
                args.slowModifier,
                args.mutationId);

            args.OnCreate(model);
            return model;
        }

        public float durationModifier { get; set; } = 0f;

        public float slowModifier { get; set; } = 0f;

        public string mutationId { get; set; } = "";
    }
}
