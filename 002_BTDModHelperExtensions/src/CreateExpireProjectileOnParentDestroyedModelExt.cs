/*
 * Builds an ExpireProjectileOnParentDestroyedModel from a name alone. collisionPass is copied
 * afterward only when it is set, and OnCreate runs last.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateExpireProjectileOnParentDestroyedModelExt
{
    public static ExpireProjectileOnParentDestroyedModel Create() => new Args();

    public static ExpireProjectileOnParentDestroyedModel Create(Args args) =>
        (ExpireProjectileOnParentDestroyedModel)args;

    public class Args : ModelArgs<ExpireProjectileOnParentDestroyedModel>
    {
        public int collisionPass { get; set; } = default!;

        public static implicit operator ExpireProjectileOnParentDestroyedModel(Args args)
        {
            var model = new ExpireProjectileOnParentDestroyedModel(args.name);
            // A collisionPass of 0 is skipped and the constructor's value stays; any other number,
            // including a negative one, is written.
            if (args.collisionPass != default) model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }
    }
}
