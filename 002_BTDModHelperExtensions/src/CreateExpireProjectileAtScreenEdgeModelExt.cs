/*
 * Builds an ExpireProjectileAtScreenEdgeModel, whose constructor takes only a name. collisionPass
 * is applied afterward, and OnCreate runs last.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateExpireProjectileAtScreenEdgeModelExt
{
    public static ExpireProjectileAtScreenEdgeModel Create() => new Args();

    public static ExpireProjectileAtScreenEdgeModel Create(Args args) =>
        (ExpireProjectileAtScreenEdgeModel)args;

    public class Args : ModelArgs<ExpireProjectileAtScreenEdgeModel>
    {
        public int collisionPass { get; set; } = default!;

        public static implicit operator ExpireProjectileAtScreenEdgeModel(Args args)
        {
            var model = new ExpireProjectileAtScreenEdgeModel(args.name);
            // A collisionPass of 0 cannot be told apart from unset, so it never overwrites the
            // constructor's value.
            if (args.collisionPass != default) model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }
    }
}
