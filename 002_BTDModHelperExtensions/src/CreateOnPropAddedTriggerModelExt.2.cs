/*
 * Builds an OnPropAddedTriggerModel from a name and prop ids via the implicit conversion from
 * Args. It then sets entityEventIndex if non-zero and calls the OnCreate hook.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Models.Entities.Events;
using Il2CppAssets.Scripts.Models;
namespace BTD_Mod_Helper.Extensions;

public static class CreateOnPropAddedTriggerModelExt
{
    public static OnPropAddedTriggerModel Create() =>
        new Args();

    public static OnPropAddedTriggerModel Create(Args args) => args;

    public class Args : ModelArgs<OnPropAddedTriggerModel>
    {
        /// <summary>
        /// Null by default; the constructor receives it as is when no ids are given.
        /// </summary>
        public string[] propIds { get; init; } = null;
        public int entityEventIndex { get; init; }

        public static implicit operator OnPropAddedTriggerModel(Args args)
        {
            var model = new OnPropAddedTriggerModel(args.name, args.propIds);

            // 0 is treated as unset and leaves the constructor's index.
            if (args.entityEventIndex != 0) model.entityEventIndex = args.entityEventIndex;

            args.OnCreate(model);
            return model;
        }
    }
}
