/*
 * Produces an OnTowerUpgradeUnlockedTriggerModel from an Args object through an implicit
 * conversion shared by Create() and Create(Args). The constructor receives the name, the tower ids
 * and an upgrade path, which defaults to -1 in Args while entityEventIndex defaults to 0. After
 * construction, a nonzero entityEventIndex is copied in and OnCreate sees the model before it is
 * returned.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using static BTD_Mod_Helper.Extensions.CreateOnTowerUpgradeUnlockedTriggerModelExt;

namespace BTD_Mod_Helper.Extensions
{
    /// <summary>
    /// Contains all the information needed to make a new OnTowerUpgradeUnlockedTriggerModel
    /// </summary>
    public static class CreateOnTowerUpgradeUnlockedTriggerModelExt
    {
        /// <summary>
        /// Arguments which describe an OnTowerUpgradeUnlockedTriggerModel
        /// Contains all the information needed to make a new OnTowerUpgradeUnlockedTriggerModel
        /// </summary>
        public class Args : ModelArgs<OnTowerUpgradeUnlockedTriggerModel>
        {
            /// <summary>
            /// Implicit conversion from Args to OnTowerUpgradeUnlockedTriggerModel
            /// </summary>
            public static implicit operator OnTowerUpgradeUnlockedTriggerModel(Args args)
            {
                // path is passed straight through, so leaving it at -1 hands the constructor -1;
                // the tower ids are cast to Il2CppStringArray to match its parameter type.
                var model = new OnTowerUpgradeUnlockedTriggerModel(args.name,
                    (Il2CppStringArray) args.towerIds, args.path);
                // Only nonzero indexes are assigned, so 0 keeps the constructor's value and 1 sets
                // the model's index to 1.
                if (args.entityEventIndex != 0)
                    model.entityEventIndex = args.entityEventIndex;
                // The hook runs once construction and the index step are both done, so it sees the
                // model as it will be returned.
                args.OnCreate(model);
                return model;
            }

            /// <summary>
            /// The tower ids the trigger should filter
            /// </summary>
            public string[] towerIds { get; set; } = null!;

            /// <summary>
            /// The target upgrade path to filter.
            /// </summary>
            public int path { get; set; } = -1;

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
        /// OnTowerUpgradeUnlockedTriggerModel constructor using default arguments
        /// </summary>
        public static OnTowerUpgradeUnlockedTriggerModel Create() => new Args();

        /// <summary>
        /// OnTowerUpgradeUnlockedTriggerModel constructor using an Args object
        /// </summary>
        public static OnTowerUpgradeUnlockedTriggerModel Create(Args args) => args;
    }
}
