/*
 * Converts an Args object into an OnTowerRangeTransformedTriggerModel. Because the conversion is
 * implicit, Create(Args) just returns its argument and Create() returns a new Args, and each is
 * turned into a model on the way out. The conversion passes name and tower ids to the constructor,
 * sets entityEventIndex only when it is not 0, and lets OnCreate adjust the model before it is
 * returned.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using static BTD_Mod_Helper.Extensions.CreateOnTowerRangeTransformedTriggerModelExt;

namespace BTD_Mod_Helper.Extensions
{
    /// <summary>
    /// Contains all the information needed to make a new OnTowerRangeTransformedTriggerModel
    /// </summary>
    public static class CreateOnTowerRangeTransformedTriggerModelExt
    {
        /// <summary>
        /// Arguments which describe an OnTowerRangeTransformedTriggerModel
        /// Contains all the information needed to make a new OnTowerRangeTransformedTriggerModel
        /// </summary>
        public class Args : ModelArgs<OnTowerRangeTransformedTriggerModel>
        {
            /// <summary>
            /// Implicit conversion from Args to OnTowerRangeTransformedTriggerModel
            /// </summary>
            public static implicit operator OnTowerRangeTransformedTriggerModel(Args args)
            {
                // string[] and Il2CppStringArray are different types, so the tower ids are cast to
                // match the constructor; name is inherited rather than declared on Args.
                var model = new OnTowerRangeTransformedTriggerModel(args.name,
                    (Il2CppStringArray) args.towerIds);
                // An index of 0 is never written, so it cannot reset the constructor's value; an
                // index of 1 is written as 1.
                if (args.entityEventIndex != 0)
                    model.entityEventIndex = args.entityEventIndex;
                // The hook sees the model after the index is applied, and any edits it makes
                // survive into the return value.
                args.OnCreate(model);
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
        /// OnTowerRangeTransformedTriggerModel constructor using default arguments
        /// </summary>
        public static OnTowerRangeTransformedTriggerModel Create() => new Args();

        /// <summary>
        /// OnTowerRangeTransformedTriggerModel constructor using an Args object
        /// </summary>
        public static OnTowerRangeTransformedTriggerModel Create(Args args) => args;
    }
}
