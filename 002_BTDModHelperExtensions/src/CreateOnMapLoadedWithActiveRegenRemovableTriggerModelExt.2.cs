/*
 * Creates an OnMapLoadedWithActiveRegenRemovableTriggerModel: the name and
 * applyActionsWhenInactiveOnLoad go to the constructor and saveId is set afterwards. The OnCreate
 * hook then sees the finished model.
 */
using Il2CppAssets.Scripts.Models.Map.Triggers;
using Il2CppAssets.Scripts.Models.Map;

namespace BTD_Mod_Helper.Extensions;

public static class CreateOnMapLoadedWithActiveRegenRemovableTriggerModelExt
{
    public static OnMapLoadedWithActiveRegenRemovableTriggerModel Create() =>
        new Args();

    public static OnMapLoadedWithActiveRegenRemovableTriggerModel Create(Args args) => args;

    public class Args : ModelArgs<OnMapLoadedWithActiveRegenRemovableTriggerModel>
    {
        /// <summary>
        /// Defaults to false, so Create() with no arguments builds the model with this flag off.
        /// </summary>
        public bool applyActionsWhenInactiveOnLoad { get; init; } = false;
        public string saveId { get; init; } = "";

        public static implicit operator OnMapLoadedWithActiveRegenRemovableTriggerModel(Args args)
        {
            var model = new OnMapLoadedWithActiveRegenRemovableTriggerModel(args.name, args.applyActionsWhenInactiveOnLoad);

            // A null saveId is skipped, leaving the constructor's value in place.
            if (args.saveId != null) model.saveId = args.saveId;

            args.OnCreate(model);
            return model;
        }
    }
}
