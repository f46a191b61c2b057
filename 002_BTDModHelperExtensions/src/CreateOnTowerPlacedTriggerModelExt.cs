/*
 * Makes an OnTowerPlacedTriggerModel out of an Args object whose properties default to a null
 * tower list and an entityEventIndex of 0. Both Create overloads go through the same implicit
 * operator, which constructs the model, applies a nonzero entityEventIndex, runs OnCreate and
 * hands back the model.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using static BTD_Mod_Helper.Extensions.CreateOnTowerPlacedTriggerModelExt;

namespace BTD_Mod_Helper.Extensions
{
    /// <summary>
    /// Contains all the information needed to make a new OnTowerPlacedTriggerModel
    /// </summary>
    public static class CreateOnTowerPlacedTriggerModelExt
    {
        /// <summary>
        /// Arguments which describe an OnTowerPlacedTriggerModel
        /// Contains all the information needed to make a new OnTowerPlacedTriggerModel
        /// </summary>
        public class Args : ModelArgs<OnTowerPlacedTriggerModel>
        {
            /// <summary>
            /// Implicit conversion from Args to OnTowerPlacedTriggerModel
            /// </summary>
            public static implicit operator OnTowerPlacedTriggerModel(Args args)
            {
                // The constructor's tower id parameter is an Il2CppStringArray, hence the cast
                // from the managed string[] held in Args.
                var model = new OnTowerPlacedTriggerModel(args.name,
                    (Il2CppStringArray) args.towerIds);
                // The test treats 0 as unset: a default Args leaves the constructor's index in
                // place, while entityEventIndex = 1 overwrites it with 1.
                if (args.entityEventIndex != 0)
                    model.entityEventIndex = args.entityEventIndex;
                // OnCreate comes after the index step, so the hook receives the model with all
                // Args settings applied.
                args.OnCreate(model);
                // This return value is what Create() and Create(Args) hand to their callers.
                return model;
            }

            /// <summary>
            /// The tower ids the trigger should filter
            /// </summary>
            public string[] towerIds { get; set; } = null!;

            /// <summary>
            /// The value of this property determines if the parent tower's
            /// object id should be added to the entityEventIndex when this
            /// trigger is used as part of an entityTarget model or
            /// in a mutator with an entityTarget model. This should be 0 if
            /// it is the first index on the entityEventIndex and 1 if not.
            /// This is normally taken care of by the model init function when it
            /// checks if the parent entity of the mutator or entityTarget model is a tower and when this is the
            /// key value of an EntityTriggerModel.
            /// </summary>
            public int entityEventIndex { get; set; } = 0;
        }

        /// <summary>
        /// OnTowerPlacedTriggerModel constructor using default arguments
        /// </summary>
        public static OnTowerPlacedTriggerModel Create() => new Args();

        /// <summary>
        /// OnTowerPlacedTriggerModel constructor using an Args object
        /// </summary>
        public static OnTowerPlacedTriggerModel Create(Args args) => args;
    }
}
