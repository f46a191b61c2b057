/*
 * Builds an OnPowerActivatedTriggerModel from the inherited name and the powerIds array, then
 * writes entityEventIndex when it is nonzero and hands the model to OnCreate before returning it.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extensions related to the <see cref="OnPowerActivatedTriggerModel"/>
/// </summary>
public static class CreateOnPowerActivatedTriggerModelExt
{
    /// <summary>
    /// Creates a new instance of <see cref="OnPowerActivatedTriggerModel"/>
    /// </summary>
    public static OnPowerActivatedTriggerModel Create() => new Args();

    /// <summary>
    /// Creates a new instance of <see cref="OnPowerActivatedTriggerModel"/> using the provided args object
    /// </summary>
    public static OnPowerActivatedTriggerModel Create(Args args) => args;

    /// <summary>
    /// Class that allows you to create a <see cref="OnPowerActivatedTriggerModel"/> without having to use a constructor
    /// </summary>
    public class Args : ModelArgs<OnPowerActivatedTriggerModel>
    {
        /// <summary>
        /// Not initialized, so it is null unless set, and that null goes straight to the
        /// constructor.
        /// </summary>
        public string[] powerIds
        {
            get;
            set;
        }

        public int entityEventIndex
        {
            get;
            set;
        }

        public static implicit operator OnPowerActivatedTriggerModel(Args args)
        {
            var model = new OnPowerActivatedTriggerModel(args.name, args.powerIds);
            // A zero index is treated as absent, so for entityEventIndex = 0 the model keeps the
            // value its constructor gave it.
            if (args.entityEventIndex != 0) model.entityEventIndex = args.entityEventIndex;
            args.OnCreate(model);
            return model;
        }
    }
}
