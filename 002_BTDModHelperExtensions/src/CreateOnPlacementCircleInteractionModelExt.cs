/*
 * Builds an OnPlacementCircleInteractionModel from an Args object. The inherited name, the
 * placement id list and the requireTowerPlacedInCircle flag go to the constructor,
 * entityEventIndex is applied afterwards when nonzero, and OnCreate runs last.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extensions related to the <see cref="OnPlacementCircleInteractionModel"/>
/// </summary>
public static class CreateOnPlacementCircleInteractionModelExt
{
    /// <summary>
    /// Creates a new instance of <see cref="OnPlacementCircleInteractionModel"/>
    /// </summary>
    public static OnPlacementCircleInteractionModel Create() => new Args();

    /// <summary>
    /// Creates a new instance of <see cref="OnPlacementCircleInteractionModel"/> using the provided args object
    /// </summary>
    public static OnPlacementCircleInteractionModel Create(Args args) => args;

    /// <summary>
    /// Class that allows you to create a <see cref="OnPlacementCircleInteractionModel"/> without having to use a constructor
    /// </summary>
    public class Args : ModelArgs<OnPlacementCircleInteractionModel>
    {
        /// <summary>
        /// No default is given, so an untouched Args passes null for this array to the constructor.
        /// </summary>
        public string[] placementIdsToCheck
        {
            get;
            set;
        }

        public bool requireTowerPlacedInCircle
        {
            get;
            set;
        }

        public int entityEventIndex
        {
            get;
            set;
        }

        public static implicit operator OnPlacementCircleInteractionModel(Args args)
        {
            // Arguments follow the constructor's order: name, ids, then the flag.
            var model = new OnPlacementCircleInteractionModel(args.name, args.placementIdsToCheck, args.requireTowerPlacedInCircle);
            // Skipped when 0, keeping the constructor's index; it is set before OnCreate so the
            // hook sees the final value.
            if (args.entityEventIndex != 0) model.entityEventIndex = args.entityEventIndex;
            args.OnCreate(model);
            return model;
        }
    }
}
