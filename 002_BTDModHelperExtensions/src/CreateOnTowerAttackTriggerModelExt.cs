/*
 * Produces an OnTowerAttackTriggerModel by converting an Args instance implicitly. Create()
 * converts a new Args with default values and Create(Args) converts the given one, so all
 * construction lives in the operator. Inside it, the game constructor gets the inherited name and
 * the tower id filter, a nonzero entityEventIndex is copied over, and OnCreate sees the model
 * last.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using static BTD_Mod_Helper.Extensions.CreateOnTowerAttackTriggerModelExt;

namespace BTD_Mod_Helper.Extensions
{
    /// <summary>
    /// Contains all the information needed to make a new OnTowerAttackTriggerModel
    /// </summary>
    public static class CreateOnTowerAttackTriggerModelExt
    {
        /// <summary>
        /// Arguments which describe an OnTowerAttackTriggerModel
        /// Contains all the information needed to make a new OnTowerAttackTriggerModel
        /// </summary>
        public class Args : ModelArgs<OnTowerAttackTriggerModel>
        {
            /// <summary>
            /// Implicit conversion from Args to OnTowerAttackTriggerModel
            /// </summary>
            public static implicit operator OnTowerAttackTriggerModel(Args args)
            {
                // Il2CppStringArray is the parameter type the constructor expects, so the plain
                // string[] from Args is cast before the call.
                var model = new OnTowerAttackTriggerModel(args.name,
                    (Il2CppStringArray) args.towerIds);
                // Zero doubles as "not set" here: for entityEventIndex = 0 no assignment happens
                // and the constructor's value stays, while 1 is written to the model.
                if (args.entityEventIndex != 0)
                    model.entityEventIndex = args.entityEventIndex;
                // Because the hook runs after the index step, it sees the final values and may
                // change them before the model is returned.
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
        /// OnTowerAttackTriggerModel constructor using default arguments
        /// </summary>
        public static OnTowerAttackTriggerModel Create() => new Args();

        /// <summary>
        /// OnTowerAttackTriggerModel constructor using an Args object
        /// </summary>
        public static OnTowerAttackTriggerModel Create(Args args) => args;
    }
}
