/*
 * Builds an OnTowerAbilitiesChangedTriggerModel from an Args object through one implicit
 * conversion, which both Create overloads rely on: the parameterless one converts a fresh Args
 * full of defaults, and the other converts the caller's. The conversion calls the game constructor
 * with the name and tower ids, may then overwrite entityEventIndex, and passes the finished model
 * to OnCreate before returning it.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using static BTD_Mod_Helper.Extensions.CreateOnTowerAbilitiesChangedTriggerModelExt;

namespace BTD_Mod_Helper.Extensions
{
    /// <summary>
    /// Contains all the information needed to make a new OnTowerAbilitiesChangedTriggerModel
    /// </summary>
    public static class CreateOnTowerAbilitiesChangedTriggerModelExt
    {
        /// <summary>
        /// Arguments which describe an OnTowerAbilitiesChangedTriggerModel
        /// Contains all the information needed to make a new OnTowerAbilitiesChangedTriggerModel
        /// </summary>
        public class Args : ModelArgs<OnTowerAbilitiesChangedTriggerModel>
        {
            /// <summary>
            /// Implicit conversion from Args to OnTowerAbilitiesChangedTriggerModel
            /// </summary>
            public static implicit operator OnTowerAbilitiesChangedTriggerModel(Args args)
            {
                // The managed string[] is cast to Il2CppStringArray because that is the array type
                // the game constructor takes; name is inherited from ModelArgs.
                var model = new OnTowerAbilitiesChangedTriggerModel(args.name,
                    (Il2CppStringArray) args.towerIds);
                // Only a nonzero index is written, so with the default 0 the model keeps whatever
                // the constructor set; with entityEventIndex = 1 the model ends up with 1.
                if (args.entityEventIndex != 0)
                    model.entityEventIndex = args.entityEventIndex;
                // OnCreate runs after every setting is applied, so any change it makes to the
                // model is kept in the returned object.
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
        /// OnTowerAbilitiesChangedTriggerModel constructor using default arguments
        /// </summary>
        public static OnTowerAbilitiesChangedTriggerModel Create() => new Args();

        /// <summary>
        /// OnTowerAbilitiesChangedTriggerModel constructor using an Args object
        /// </summary>
        public static OnTowerAbilitiesChangedTriggerModel Create(Args args) => args;
    }
}
