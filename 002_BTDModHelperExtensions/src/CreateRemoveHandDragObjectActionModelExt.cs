/*
 * Builds a RemoveHandDragObjectActionModel from name and placementId, sets entityEventIndex
 * afterwards only when it is not 0, then hands the model to OnCreate before returning it.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Actions;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRemoveHandDragObjectActionModelExt
{
    public static RemoveHandDragObjectActionModel Create() =>
        new Args();
    public static RemoveHandDragObjectActionModel Create(Args args) =>
        args;

    public class Args : ModelArgs<RemoveHandDragObjectActionModel>
    {
        public string placementId { get; set; } = "";
        public int entityEventIndex { get; set; } = 0;

        public static implicit operator RemoveHandDragObjectActionModel(Args args)
        {
            var model = new RemoveHandDragObjectActionModel(
                args.name,
                args.placementId
            );
            // An explicit index of 0 is skipped, so the model keeps whatever index its constructor
            // gave it.
            if (args.entityEventIndex != 0) model.entityEventIndex = args.entityEventIndex;

            args.OnCreate(model);
            return model;
        }
    }
}
