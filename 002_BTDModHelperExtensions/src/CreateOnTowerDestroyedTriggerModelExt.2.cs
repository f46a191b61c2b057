/*
 * Builds an OnTowerDestroyedTriggerModel through the implicit conversion from Args, passing the
 * name and tower ids to the constructor.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Models.Entities.Events;
using Il2CppAssets.Scripts.Models;
namespace BTD_Mod_Helper.Extensions;

public static class CreateOnTowerDestroyedTriggerModelExt
{
    public static OnTowerDestroyedTriggerModel Create() =>
        new Args();

    /// <summary>
    /// Relies on the implicit operator below, so each call yields a new model.
    /// </summary>
    public static OnTowerDestroyedTriggerModel Create(Args args) => args;

    public class Args : ModelArgs<OnTowerDestroyedTriggerModel>
    {
        public string[] towerIds { get; init; } = null;
        public int entityEventIndex { get; init; }

        public static implicit operator OnTowerDestroyedTriggerModel(Args args)
        {
            var model = new OnTowerDestroyedTriggerModel(args.name, args.towerIds);

            // Only non-zero indexes are written; 0 keeps the constructor's value.
            if (args.entityEventIndex != 0) model.entityEventIndex = args.entityEventIndex;

            args.OnCreate(model);
            // OnCreate has already run on the model by this point, so any changes it made are
            // included in what is returned.
            return model;
        }
    }
}
