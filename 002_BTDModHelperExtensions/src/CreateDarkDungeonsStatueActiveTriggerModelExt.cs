/*
 * Builds a DarkDungeonsStatueActiveTriggerModel from a name. It then sets saveId and runs the
 * shared OnCreate hook.
 */
using Il2CppAssets.Scripts.Models.Map.Triggers;

namespace BTD_Mod_Helper.Extensions;

public static class CreateDarkDungeonsStatueActiveTriggerModelExt
{
    public static DarkDungeonsStatueActiveTriggerModel Create() => new Args();
    public static DarkDungeonsStatueActiveTriggerModel Create(Args args) => args;

    public class Args : ModelArgs<DarkDungeonsStatueActiveTriggerModel>
    {
        public string saveId { get; set; } = "";

        public static implicit operator DarkDungeonsStatueActiveTriggerModel(Args args)
        {
            var model = new DarkDungeonsStatueActiveTriggerModel(args.name);
            // The check is against null alone, so an empty saveId, the default, is still assigned.
            if (args.saveId is not null) model.saveId = args.saveId;

            args.OnCreate(model);
            return model;
        }
    }
}
