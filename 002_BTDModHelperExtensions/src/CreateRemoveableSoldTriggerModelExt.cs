/*
 * Builds a RemoveableSoldTriggerModel from name and removableName, then writes saveId onto it
 * before OnCreate runs.
 */
using Il2CppAssets.Scripts.Models.Map.Triggers;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRemoveableSoldTriggerModelExt
{
    public static RemoveableSoldTriggerModel Create() =>
        new Args();
    public static RemoveableSoldTriggerModel Create(Args args) =>
        args;

    public class Args : ModelArgs<RemoveableSoldTriggerModel>
    {
        public string removableName { get; set; } = "";
        public string saveId { get; set; } = "";

        public static implicit operator RemoveableSoldTriggerModel(Args args)
        {
            var model = new RemoveableSoldTriggerModel(
                args.name,
                args.removableName
            );
            // The check is against null, not empty, so the default empty saveId is always written;
            // only an explicit null keeps the constructor's value.
            if (args.saveId != null) model.saveId = args.saveId;

            args.OnCreate(model);
            return model;
        }
    }
}
