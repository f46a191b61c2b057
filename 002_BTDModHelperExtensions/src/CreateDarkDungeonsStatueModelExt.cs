/*
 * Builds a DarkDungeonsStatueModel from its cost and its two trigger and action models, all passed
 * to the constructor. costMultiplier is applied after that when it is set, and the shared OnCreate
 * hook runs last.
 */
using Il2CppAssets.Scripts.Models.Map.Actions;
using Il2CppAssets.Scripts.Models.Map.Gizmos;
using Il2CppAssets.Scripts.Models.Map.Triggers;

namespace BTD_Mod_Helper.Extensions;

public static class CreateDarkDungeonsStatueModelExt
{
    public static DarkDungeonsStatueModel Create() => new Args();
    public static DarkDungeonsStatueModel Create(Args args) => args;

    public class Args : ModelArgs<DarkDungeonsStatueModel>
    {
        public int cost { get; set; } = 0;
        public MapActionModel? createTowerModel { get; set; } = null;
        public DarkDungeonsStatueActiveTriggerModel? statueActiveTriggerModel { get; set; } = null;
        public float costMultiplier { get; set; } = 0f;

        public static implicit operator DarkDungeonsStatueModel(Args args)
        {
            var model = new DarkDungeonsStatueModel(args.name, args.cost, args.createTowerModel, args.statueActiveTriggerModel);
            // As a float compared to 0, both 0f and -0f skip this line and keep the constructor's
            // multiplier, while a value such as 1.5f replaces it.
            if (args.costMultiplier != 0) model.costMultiplier = args.costMultiplier;

            args.OnCreate(model);
            return model;
        }
    }
}
