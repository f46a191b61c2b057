/*
 * Supplies OnTowerSelectedTriggerModel objects built from an Args settings object. Construction
 * happens in one implicit operator that both Create overloads depend on. It calls the constructor
 * with the name and tower ids, copies entityEventIndex when nonzero, then calls OnCreate and
 * returns the model.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using static BTD_Mod_Helper.Extensions.CreateOnTowerSelectedTriggerModelExt;

namespace BTD_Mod_Helper.Extensions
{
    /// <summary>
    /// Contains all the information needed to make a new OnTowerSelectedTriggerModel
    /// </summary>
    public static class CreateOnTowerSelectedTriggerModelExt
    {
        /// <summary>
        /// Arguments which describe an OnTowerSelectedTriggerModel
        /// Contains all the information needed to make a new OnTowerSelectedTriggerModel
        /// </summary>
        public class Args : ModelArgs<OnTowerSelectedTriggerModel>
        {
            /// <summary>
            /// Implicit conversion from Args to OnTowerSelectedTriggerModel
            /// </summary>
            public static implicit operator OnTowerSelectedTriggerModel(Args args)
            {
                // Il2CppStringArray is required by the constructor, so the Args string[] is cast
                // to it; name comes from the ModelArgs base class.
                var model = new OnTowerSelectedTriggerModel(args.name,
                    (Il2CppStringArray) args.towerIds);
                // Because only a nonzero index is copied, leaving entityEventIndex at its default
                // of 0 keeps the constructor's value, whereas setting it to 1 gives the model 1.
                if (args.entityEventIndex != 0)
                    model.entityEventIndex = args.entityEventIndex;
                // The hook is the final step, so it works on a model that already holds every
                // value from Args.
                args.OnCreate(model);
                // Create() and Create(Args) both return this object, since they only invoke the
                // conversion.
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
        /// OnTowerSelectedTriggerModel constructor using default arguments
        /// </summary>
        public static OnTowerSelectedTriggerModel Create() => new Args();

        /// <summary>
        /// OnTowerSelectedTriggerModel constructor using an Args object
        /// </summary>
        public static OnTowerSelectedTriggerModel Create(Args args) => args;
    }
}
