/*
 * Builds an OnMapCreatedTriggerModel through the implicit conversion from Args. Create() uses
 * every default, while Create(args) converts the given arguments.
 */
using Il2CppAssets.Scripts.Models.Map.Triggers;
using Il2CppAssets.Scripts.Models.Map;

namespace BTD_Mod_Helper.Extensions;

public static class CreateOnMapCreatedTriggerModelExt
{
    public static OnMapCreatedTriggerModel Create() =>
        new Args();

    public static OnMapCreatedTriggerModel Create(Args args) => args;

    public class Args : ModelArgs<OnMapCreatedTriggerModel>
    {
        public string saveId { get; init; } = "";

        public static implicit operator OnMapCreatedTriggerModel(Args args)
        {
            var model = new OnMapCreatedTriggerModel(args.name);

            // saveId is copied unless it is null, in which case the constructor's value stays.
            if (args.saveId != null) model.saveId = args.saveId;

            args.OnCreate(model);
            return model;
        }
    }
}
