/*
 * Creates OnTowerDestroyedTriggerModel instances: an Args object collects the settings and its
 * implicit conversion builds the model. Create() and Create(Args) are thin wrappers that return an
 * Args where the model type is expected. The order inside the conversion is constructor, optional
 * entityEventIndex override, OnCreate hook, return.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using static BTD_Mod_Helper.Extensions.CreateOnTowerDestroyedTriggerModelExt;

namespace BTD_Mod_Helper.Extensions
{
    /// <summary>
    /// Contains all the information needed to make a new OnTowerDestroyedTriggerModel
    /// </summary>
    public static class CreateOnTowerDestroyedTriggerModelExt
    {
        /// <summary>
        /// Arguments which describe an OnTowerDestroyedTriggerModel
        /// Contains all the information needed to make a new OnTowerDestroyedTriggerModel
        /// </summary>
        public class Args : ModelArgs<OnTowerDestroyedTriggerModel>
        {
            /// <summary>
            /// Implicit conversion from Args to OnTowerDestroyedTriggerModel
            /// </summary>
            public static implicit operator OnTowerDestroyedTriggerModel(Args args)
            {
                // Passes the name from the ModelArgs base and the tower ids, cast from string[] to
                // the Il2CppStringArray type the constructor takes.
                var model = new OnTowerDestroyedTriggerModel(args.name,
                    (Il2CppStringArray) args.towerIds);
                // Skipping the write for 0 means an Args left at its default never replaces the
                // index the constructor chose; a value such as 1 does replace it.
                if (args.entityEventIndex != 0)
                    model.entityEventIndex = args.entityEventIndex;
                // Calling the hook only after all fields are set lets it work on the model exactly
                // as it will be returned.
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
        /// OnTowerDestroyedTriggerModel constructor using default arguments
        /// </summary>
        public static OnTowerDestroyedTriggerModel Create() => new Args();

        /// <summary>
        /// OnTowerDestroyedTriggerModel constructor using an Args object
        /// </summary>
        public static OnTowerDestroyedTriggerModel Create(Args args) => args;
    }
}
