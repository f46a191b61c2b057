/*
 * Turns an Args object into an OnTowerTargetTypeChangedTriggerModel by means of an implicit
 * conversion, which Create() applies to a default Args and Create(Args) to the caller's. Besides
 * the name and tower ids, the constructor here also takes a TargetType filter. After construction,
 * a nonzero entityEventIndex is copied in and OnCreate gets the model last.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;
using Il2CppAssets.Scripts.Models.Towers;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using static BTD_Mod_Helper.Extensions.CreateOnTowerTargetTypeChangedTriggerModelExt;

namespace BTD_Mod_Helper.Extensions
{
    /// <summary>
    /// Contains all the information needed to make a new OnTowerTargetTypeChangedTriggerModel
    /// </summary>
    public static class CreateOnTowerTargetTypeChangedTriggerModelExt
    {
        /// <summary>
        /// Arguments which describe an OnTowerTargetTypeChangedTriggerModel
        /// Contains all the information needed to make a new OnTowerTargetTypeChangedTriggerModel
        /// </summary>
        public class Args : ModelArgs<OnTowerTargetTypeChangedTriggerModel>
        {
            /// <summary>
            /// Implicit conversion from Args to OnTowerTargetTypeChangedTriggerModel
            /// </summary>
            public static implicit operator OnTowerTargetTypeChangedTriggerModel(Args args)
            {
                // Arguments go in the order name, tower ids cast to the Il2CppStringArray type the
                // constructor takes, then targetType, which defaults to null in Args.
                var model = new OnTowerTargetTypeChangedTriggerModel(args.name,
                    (Il2CppStringArray) args.towerIds, args.targetType);
                // 0 is treated as unset, so only a nonzero value such as 1 replaces the index the
                // constructor assigned.
                if (args.entityEventIndex != 0)
                    model.entityEventIndex = args.entityEventIndex;
                // The hook comes after construction and the index step, so it receives the model
                // in its final state.
                args.OnCreate(model);
                // Both Create overloads return this model.
                return model;
            }

            /// <summary>
            /// The tower ids the trigger should filter
            /// </summary>
            public string[] towerIds { get; set; } = null!;

            /// <summary>
            /// The target type to filter.
            /// </summary>
            public TargetType targetType { get; set; } = null!;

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
        /// OnTowerTargetTypeChangedTriggerModel constructor using default arguments
        /// </summary>
        public static OnTowerTargetTypeChangedTriggerModel Create() => new Args();

        /// <summary>
        /// OnTowerTargetTypeChangedTriggerModel constructor using an Args object
        /// </summary>
        public static OnTowerTargetTypeChangedTriggerModel Create(Args args) => args;
    }
}
