/*
 * Builds a UCAVModel from a duration, the TowerModels uavTowerModel and ucavTowerModel, and
 * effectAtTowerEndModel. durationFrames is an optional override applied after construction.
 */
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Creates UCAVModels.
/// Args class is CreateUCAVModelExt.Args.
/// </summary>
public static class CreateUCAVModelExt
{
    public static UCAVModel Create() => new Args();

    public static UCAVModel Create(Args args) => args;

    public class Args : ModelArgs<UCAVModel>
    {
        public float duration { get; set; } = 0;
        public int durationFrames { get; set; } = 0;
        public TowerModel uavTowerModel { get; set; } = null!;
        public TowerModel ucavTowerModel { get; set; } = null!;
        public EffectModel effectAtTowerEndModel { get; set; } = null!;

        public static implicit operator UCAVModel(Args args)
        {
            // The two TowerModel arguments go in uav then ucav order, so swapping the properties
            // swaps the towers.
            var model = new UCAVModel(
                args.name, args.duration, args.uavTowerModel, args.ucavTowerModel, args.effectAtTowerEndModel);
            // Zero counts as unset, so durationFrames is written only when non-zero and otherwise
            // keeps the constructor's value.
            if (args.durationFrames != 0) model.durationFrames = args.durationFrames;
            args.OnCreate(model);
            return model;
        }
    }
}
