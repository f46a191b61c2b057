/*
 * Creates an OnTowerXpUpdatedTriggerModel whenever an Args object is converted to it, which is how
 * Create() (with a default Args) and Create(Args) both produce their result. The conversion calls
 * the constructor with the inherited name and the tower id filter, writes entityEventIndex only if
 * it is nonzero, and finally passes the model to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using static BTD_Mod_Helper.Extensions.CreateOnTowerXpUpdatedTriggerModelExt;

namespace BTD_Mod_Helper.Extensions
{
    /// <summary>
    /// Contains all the information needed to make a new OnTowerXpUpdatedTriggerModel
    /// </summary>
    public static class CreateOnTowerXpUpdatedTriggerModelExt
    {
        /// <summary>
        /// Arguments which describe an OnTowerXpUpdatedTriggerModel
        /// Contains all the information needed to make a new OnTowerXpUpdatedTriggerModel
        /// </summary>
        public class Args : ModelArgs<OnTowerXpUpdatedTriggerModel>
        {
            /// <summary>
            /// Implicit conversion from Args to OnTowerXpUpdatedTriggerModel
            /// </summary>
            public static implicit operator OnTowerXpUpdatedTriggerModel(Args args)
            {
                // The constructor takes an Il2CppStringArray, so the string[] stored in Args is
                // cast before being passed.
                var model = new OnTowerXpUpdatedTriggerModel(args.name,
                    (Il2CppStringArray) args.towerIds);
                // Skipping 0 lets the constructor's own index stand when the caller did not set
                // one; setting entityEventIndex to 1 writes 1.
                if (args.entityEventIndex != 0)
                    model.entityEventIndex = args.entityEventIndex;
                // The hook runs after the model is fully set up, so it sees the same values the
                // caller receives.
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
        /// OnTowerXpUpdatedTriggerModel constructor using default arguments
        /// </summary>
        public static OnTowerXpUpdatedTriggerModel Create() => new Args();

        /// <summary>
        /// OnTowerXpUpdatedTriggerModel constructor using an Args object
        /// </summary>
        public static OnTowerXpUpdatedTriggerModel Create(Args args) => args;
    }
}
