/*
 * Builds an OnTowerSoldTriggerModel whenever an Args instance is used where the model is expected,
 * since Args defines an implicit conversion to that type. Create() applies it to a new Args with
 * defaults and Create(Args) to a supplied one. The conversion constructs the model, applies a
 * nonzero entityEventIndex, calls OnCreate and returns.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using static BTD_Mod_Helper.Extensions.CreateOnTowerSoldTriggerModelExt;

namespace BTD_Mod_Helper.Extensions
{
    /// <summary>
    /// Contains all the information needed to make a new OnTowerSoldTriggerModel
    /// </summary>
    public static class CreateOnTowerSoldTriggerModelExt
    {
        /// <summary>
        /// Arguments which describe an OnTowerSoldTriggerModel
        /// Contains all the information needed to make a new OnTowerSoldTriggerModel
        /// </summary>
        public class Args : ModelArgs<OnTowerSoldTriggerModel>
        {
            /// <summary>
            /// Implicit conversion from Args to OnTowerSoldTriggerModel
            /// </summary>
            public static implicit operator OnTowerSoldTriggerModel(Args args)
            {
                // The tower ids are cast to Il2CppStringArray, the type the constructor accepts,
                // and passed alongside the inherited name.
                var model = new OnTowerSoldTriggerModel(args.name,
                    (Il2CppStringArray) args.towerIds);
                // A zero entityEventIndex is ignored rather than assigned, so it cannot replace
                // the constructor's value; a value of 1 is assigned.
                if (args.entityEventIndex != 0)
                    model.entityEventIndex = args.entityEventIndex;
                // Running OnCreate after the index assignment means the hook observes the same
                // state the caller will get back.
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
        /// OnTowerSoldTriggerModel constructor using default arguments
        /// </summary>
        public static OnTowerSoldTriggerModel Create() => new Args();

        /// <summary>
        /// OnTowerSoldTriggerModel constructor using an Args object
        /// </summary>
        public static OnTowerSoldTriggerModel Create(Args args) => args;
    }
}
