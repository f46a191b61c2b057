/*
 * Builds an EntityActionModel from a name and an entityEventIndex, both passed straight to the
 * constructor. Both Create overloads share the implicit conversion, and OnCreate runs on the
 * finished model.
 */
using Il2CppAssets.Scripts.Models.Entities.Events;

namespace BTD_Mod_Helper.Extensions;

public static class CreateEntityActionModelExt
{
    public static EntityActionModel Create() => new Args();

    public static EntityActionModel Create(Args args) => (EntityActionModel)args;

    public class Args : ModelArgs<EntityActionModel>
    {
        public int entityEventIndex { get; set; } = default!;

        public static implicit operator EntityActionModel(Args args)
        {
            var model = new EntityActionModel(args.name, args.entityEventIndex);
            args.OnCreate(model);
            return model;
        }
    }
}
