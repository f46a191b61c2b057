/*
 * Builds a DarkDungeonsFireTriggerActionModel from the name, statue, fire and activationDuration,
 * which go straight to the constructor. saveId is applied afterwards, and then the shared OnCreate
 * hook runs.
 */
using Il2CppAssets.Scripts.Models.Map.Actions;
using Il2CppAssets.Scripts.Models.Map.Gizmos;
using Il2CppAssets.Scripts.Simulation.Map.Gizmos;

namespace BTD_Mod_Helper.Extensions;

public static class CreateDarkDungeonsFireTriggerActionModelExt
{
    public static DarkDungeonsFireTriggerActionModel Create() => new Args();
    public static DarkDungeonsFireTriggerActionModel Create(Args args) => args;

    public class Args : ModelArgs<DarkDungeonsFireTriggerActionModel>
    {
        public DarkDungeonsStatueModel statue { get; set; } = null;
        public DarkDungeonsFire fire { get; set; } = default;
        public float activationDuration { get; set; } = 0f;
        public string saveId { get; set; } = "";

        public static implicit operator DarkDungeonsFireTriggerActionModel(Args args)
        {
            var model = new DarkDungeonsFireTriggerActionModel(args.name, args.statue, args.fire, args.activationDuration);
            // Only null is skipped here, so the default empty saveId is still written to the
            // model.
            if (args.saveId is not null) model.saveId = args.saveId;

            args.OnCreate(model);
            return model;
        }
    }
}
