/*
 * Builds a RemovePlacementCircleActionModel from name and placementId, optionally sets
 * entityEventIndex, then hands the model to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Actions;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRemovePlacementCircleActionModelExt
{
    public static RemovePlacementCircleActionModel Create() =>
        new Args();
    public static RemovePlacementCircleActionModel Create(Args args) =>
        args;

    public class Args : ModelArgs<RemovePlacementCircleActionModel>
    {
        public string placementId { get; set; } = "";
        public int entityEventIndex { get; set; } = 0;

        public static implicit operator RemovePlacementCircleActionModel(Args args)
        {
            var model = new RemovePlacementCircleActionModel(
                args.name,
                args.placementId
            );
            // Only a non-zero index is written: entityEventIndex = 3 is applied, while 0 leaves
            // the constructor's value in place.
            if (args.entityEventIndex != 0) model.entityEventIndex = args.entityEventIndex;

            args.OnCreate(model);
            return model;
        }
    }
}
