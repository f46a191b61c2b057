/*
 * Creates an OnTowerTransformedTriggerModel from an Args object whose implicit conversion does all
 * the work; Create() and Create(Args) only supply an Args to that conversion. Within it, the
 * constructor receives the inherited name and the tower ids, a nonzero entityEventIndex overrides
 * the constructor's index, and OnCreate is called on the model just before it is returned.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using static BTD_Mod_Helper.Extensions.CreateOnTowerTransformedTriggerModelExt;

namespace BTD_Mod_Helper.Extensions
{
    /// <summary>
    /// Contains all the information needed to make a new OnTowerTransformedTriggerModel
    /// </summary>
    public static class CreateOnTowerTransformedTriggerModelExt
    {
        /// <summary>
        /// Arguments which describe an OnTowerTransformedTriggerModel
        /// Contains all the information needed to make a new OnTowerTransformedTriggerModel
        /// </summary>
        public class Args : ModelArgs<OnTowerTransformedTriggerModel>
        {
            /// <summary>
            /// Implicit conversion from Args to OnTowerTransformedTriggerModel
            /// </summary>
            public static implicit operator OnTowerTransformedTriggerModel(Args args)
            {
                // The cast turns the Args string[] into the Il2CppStringArray type required by the
                // constructor.
                var model = new OnTowerTransformedTriggerModel(args.name,
                    (Il2CppStringArray) args.towerIds);
                // With the default entityEventIndex of 0 this assignment is skipped; with 1 the
                // model's index becomes 1.
                if (args.entityEventIndex != 0)
                    model.entityEventIndex = args.entityEventIndex;
                // Calling the hook last gives it the fully configured model, and its changes are
                // part of what is returned.
                args.OnCreate(model);
                // This object is the result seen by both Create overloads.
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
        /// OnTowerTransformedTriggerModel constructor using default arguments
        /// </summary>
        public static OnTowerTransformedTriggerModel Create() => new Args();

        /// <summary>
        /// OnTowerTransformedTriggerModel constructor using an Args object
        /// </summary>
        public static OnTowerTransformedTriggerModel Create(Args args) => args;
    }
}
