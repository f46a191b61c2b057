/*
 * Builds an EntityEventModel by passing entityEventIndex, requiresAllTriggers and
 * maxActivationLimit to the constructor, then running OnCreate.
 */
using Il2CppAssets.Scripts.Models.Entities.Events;

namespace BTD_Mod_Helper.Extensions;

public static class CreateEntityEventModelExt
{
    public static EntityEventModel Create() => new Args();

    public static EntityEventModel Create(Args args) => (EntityEventModel)args;

    public class Args : ModelArgs<EntityEventModel>
    {
        public int entityEventIndex { get; set; } = default!;

        public bool requiresAllTriggers { get; set; } = default!;

        public int maxActivationLimit { get; set; } = default!;

        public static implicit operator EntityEventModel(Args args)
        {
            // Every value is passed unconditionally, so a maxActivationLimit left at 0 reaches the
            // constructor as 0 rather than being treated as unset.
            var model = new EntityEventModel(args.name, args.entityEventIndex, args.requiresAllTriggers,
                args.maxActivationLimit);
            args.OnCreate(model);
            return model;
        }
    }
}
