/*
 * Builds an OnPlacementCircleInteractionModel from a name, a list of placement ids and a flag. It
 * then optionally sets entityEventIndex and calls the OnCreate hook; Create() with no arguments
 * uses every default.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Models.Entities.Events;
using Il2CppAssets.Scripts.Models;
namespace BTD_Mod_Helper.Extensions;

public static class CreateOnPlacementCircleInteractionModelExt
{
    public static OnPlacementCircleInteractionModel Create() =>
        new Args();

    public static OnPlacementCircleInteractionModel Create(Args args) => args;

    public class Args : ModelArgs<OnPlacementCircleInteractionModel>
    {
        /// <summary>
        /// Defaults to null, and that null is what the constructor receives when no ids are given.
        /// </summary>
        public string[] placementIdsToCheck { get; init; } = null;
        public bool requireTowerPlacedInCircle { get; init; } = false;
        public int entityEventIndex { get; init; }

        public static implicit operator OnPlacementCircleInteractionModel(Args args)
        {
            var model = new OnPlacementCircleInteractionModel(args.name, args.placementIdsToCheck, args.requireTowerPlacedInCircle);

            // An index of 0 counts as unset and is not written, so the constructor's value
            // remains.
            if (args.entityEventIndex != 0) model.entityEventIndex = args.entityEventIndex;

            args.OnCreate(model);
            return model;
        }
    }
}
