/*
 * Builds an OnGeraldoItemPurchasedTriggerModel from an Args object whose only own setting is
 * entityEventIndex. The parameterless Create converts a fresh Args, so that model gets only the
 * inherited name and whatever index its constructor chose.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extensions related to the <see cref="OnGeraldoItemPurchasedTriggerModel"/>
/// </summary>
public static class CreateOnGeraldoItemPurchasedTriggerModelExt
{
    /// <summary>
    /// Creates a new instance of <see cref="OnGeraldoItemPurchasedTriggerModel"/>
    /// </summary>
    public static OnGeraldoItemPurchasedTriggerModel Create() => new Args();

    /// <summary>
    /// Creates a new instance of <see cref="OnGeraldoItemPurchasedTriggerModel"/> using the provided args object
    /// </summary>
    public static OnGeraldoItemPurchasedTriggerModel Create(Args args) => args;

    /// <summary>
    /// Class that allows you to create a <see cref="OnGeraldoItemPurchasedTriggerModel"/> without having to use a constructor
    /// </summary>
    public class Args : ModelArgs<OnGeraldoItemPurchasedTriggerModel>
    {
        public int entityEventIndex
        {
            get;
            set;
        }

        public static implicit operator OnGeraldoItemPurchasedTriggerModel(Args args)
        {
            var model = new OnGeraldoItemPurchasedTriggerModel(args.name);
            // Zero counts as unset: with entityEventIndex at 0 the model keeps its constructor's
            // value, and only a nonzero index such as 3 overwrites it.
            if (args.entityEventIndex != 0) model.entityEventIndex = args.entityEventIndex;
            // The hook runs last so it sees the model with the index already applied.
            args.OnCreate(model);
            return model;
        }
    }
}
