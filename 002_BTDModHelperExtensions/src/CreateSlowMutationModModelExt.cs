/*
 * Builds a SlowMutationModModel from only the name and mutationId, passed to its constructor;
 * OnCreate then receives the model. Nothing is set after construction.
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

public static class CreateSlowMutationModModelExt
{
    /// <summary>
    /// The conversion runs on return, producing a new model on each call.
    /// </summary>
    public static SlowMutationModModel Create() => new Args();

    public static SlowMutationModModel Create(Args args) => args;

    public class Args : ModelArgs<SlowMutationModModel>
    {

        public static implicit operator SlowMutationModModel(Args args)
        {
            // mutationId defaults to an empty string and is passed without checks, so Create()
            // builds a model with an empty id.
            var model = new SlowMutationModModel(args.name, 
                args.mutationId);

            args.OnCreate(model);
            return model;
        }

        public string mutationId { get; set; } = "";

    }
}
