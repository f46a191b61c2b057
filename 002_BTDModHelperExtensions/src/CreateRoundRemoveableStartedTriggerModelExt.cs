/*
 * Builds a RoundRemoveableStartedTriggerModel from Args. The constructor takes name and
 * removableName, saveId is assigned afterwards, and OnCreate receives the finished model.
 */
using Il2CppAssets.Scripts.Models.Map.Triggers;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
namespace BTD_Mod_Helper.Extensions;

public static class CreateRoundRemoveableStartedTriggerModelExt
{
    public static RoundRemoveableStartedTriggerModel Create() => new Args();

    public static RoundRemoveableStartedTriggerModel Create(Args args) => args;

    public class Args : ModelArgs<RoundRemoveableStartedTriggerModel>
    {
        public string removableName { get; set; } = "";
        public string saveId { get; set; } = "";

        public static implicit operator RoundRemoveableStartedTriggerModel(Args args)
        {
            var model = new RoundRemoveableStartedTriggerModel(
                args.name,
                args.removableName);
            // saveId defaults to an empty string, so it is copied unless a caller sets it to null,
            // which keeps the constructor's value.
            if (args.saveId != null)
                model.saveId = args.saveId;
            args.OnCreate(model);
            return model;
        }
    }
}
