/*
 * Builds an OnPowerActivatedTriggerModel from a name and an array of power ids through the
 * implicit conversion from Args. Create() and Create(args) both go through that conversion.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Models.Entities.Events;
using Il2CppAssets.Scripts.Models;
namespace BTD_Mod_Helper.Extensions;

public static class CreateOnPowerActivatedTriggerModelExt
{
    public static OnPowerActivatedTriggerModel Create() =>
        new Args();

    public static OnPowerActivatedTriggerModel Create(Args args) => args;

    public class Args : ModelArgs<OnPowerActivatedTriggerModel>
    {
        /// <summary>
        /// Left null by default; the constructor receives it unchanged when no ids are set.
        /// </summary>
        public string[] powerIds { get; init; } = null;
        public int entityEventIndex { get; init; }

        public static implicit operator OnPowerActivatedTriggerModel(Args args)
        {
            var model = new OnPowerActivatedTriggerModel(args.name, args.powerIds);

            // Written only when non-zero, so 0 never overrides the constructor's value.
            if (args.entityEventIndex != 0) model.entityEventIndex = args.entityEventIndex;

            args.OnCreate(model);
            return model;
        }
    }
}
