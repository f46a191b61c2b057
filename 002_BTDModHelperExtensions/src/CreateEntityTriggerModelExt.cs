/*
 * Builds an EntityTriggerModel from a name and an entityEventIndex, both passed to the
 * constructor. Create() converts a default Args, Create(Args) converts the given one, and OnCreate
 * runs last.
 */
using Il2CppAssets.Scripts.Models.Entities.Events;

namespace BTD_Mod_Helper.Extensions;

public static class CreateEntityTriggerModelExt
{
    public static EntityTriggerModel Create() => new Args();

    public static EntityTriggerModel Create(Args args) => (EntityTriggerModel)args;

    public class Args : ModelArgs<EntityTriggerModel>
    {
        public int entityEventIndex { get; set; } = default!;

        public static implicit operator EntityTriggerModel(Args args)
        {
            var model = new EntityTriggerModel(args.name, args.entityEventIndex);
            args.OnCreate(model);
            return model;
        }
    }
}
