/*
 * Builds an AdoraSunGodDarkMapTriggerModel. The constructor takes only the name, saveId is
 * assigned afterwards, and OnCreate runs last on the finished model before it is returned.
 */
using Il2CppAssets.Scripts.Models.Map.Triggers;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

// Generated

public static class CreateAdoraSunGodDarkMapTriggerModelExt
{
    public static AdoraSunGodDarkMapTriggerModel Create() => new Args();

    public static AdoraSunGodDarkMapTriggerModel Create(Args args) => args;

    public class Args : ModelArgs<AdoraSunGodDarkMapTriggerModel>
    {
        public string saveId { get; set; } = "";

        public static implicit operator AdoraSunGodDarkMapTriggerModel(Args args)
        {
            var model = new AdoraSunGodDarkMapTriggerModel(args.name);

            // The default here is "" and default(string) is null, so this check passes unless
            // saveId is set to null, and the model's saveId ends up "" by default.
            if (args.saveId != default) model.saveId = args.saveId;

            args.OnCreate(model);
            return model;
        }
    }
}
