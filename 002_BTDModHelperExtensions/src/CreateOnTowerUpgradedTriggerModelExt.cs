/*
 * Builds an OnTowerUpgradedTriggerModel from an Args object via an implicit conversion that both
 * Create overloads use. Besides the name and tower ids, the constructor takes selectedPath, tier
 * and includeTiersAbove, which default to 0, 0 and false. The conversion then copies a nonzero
 * entityEventIndex and calls OnCreate on the model before returning it.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using static BTD_Mod_Helper.Extensions.CreateOnTowerUpgradedTriggerModelExt;

namespace BTD_Mod_Helper.Extensions
{
    /// <summary>
    /// Contains all the information needed to make a new OnTowerUpgradedTriggerModel
    /// </summary>
    public static class CreateOnTowerUpgradedTriggerModelExt
    {
        /// <summary>
        /// Arguments which describe an OnTowerUpgradedTriggerModel
        /// Contains all the information needed to make a new OnTowerUpgradedTriggerModel
        /// </summary>
        public class Args : ModelArgs<OnTowerUpgradedTriggerModel>
        {
            /// <summary>
            /// Implicit conversion from Args to OnTowerUpgradedTriggerModel
            /// </summary>
            public static implicit operator OnTowerUpgradedTriggerModel(Args args)
            {
                // Arguments are positional: name, tower ids cast to Il2CppStringArray,
                // selectedPath, tier, then includeTiersAbove, so swapping selectedPath and tier in
                // this call would still compile but pass each value into the other's slot.
                var model = new OnTowerUpgradedTriggerModel(args.name,
                    (Il2CppStringArray) args.towerIds, args.selectedPath, args.tier,
                    args.includeTiersAbove);
                // As with the other triggers, 0 means leave alone: a default Args keeps the
                // constructor's index, while entityEventIndex = 1 makes the model's index 1.
                if (args.entityEventIndex != 0)
                    model.entityEventIndex = args.entityEventIndex;
                // OnCreate receives the model after construction and the index step, so its edits
                // are the last word before return.
                args.OnCreate(model);
                // Create() and Create(Args) return exactly this model.
                return model;
            }

            /// <summary>
            /// The tower ids the trigger should filter
            /// </summary>
            public string[] towerIds { get; set; } = null!;

            /// <summary>
            /// The target upgrade path to filter.
            /// </summary>
            public int selectedPath { get; set; } = 0;

            /// <summary>
            /// The target tier to filter.
            /// </summary>
            public int tier { get; set; } = 0;

            /// <summary>
            /// If true, the trigger will activate with the provided tier and above.
            /// </summary>
            public bool includeTiersAbove { get; set; } = false;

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
        /// OnTowerUpgradedTriggerModel constructor using default arguments
        /// </summary>
        public static OnTowerUpgradedTriggerModel Create() => new Args();

        /// <summary>
        /// OnTowerUpgradedTriggerModel constructor using an Args object
        /// </summary>
        public static OnTowerUpgradedTriggerModel Create(Args args) => args;
    }
}
