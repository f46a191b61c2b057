/*
 * Builds an ExpireProjectileOnBossSpawnedModel from just a name. collisionPass is applied
 * afterward when set, and OnCreate then runs on the finished model.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateExpireProjectileOnBossSpawnedModelExt
{
    public static ExpireProjectileOnBossSpawnedModel Create() => new Args();

    public static ExpireProjectileOnBossSpawnedModel Create(Args args) =>
        (ExpireProjectileOnBossSpawnedModel)args;

    public class Args : ModelArgs<ExpireProjectileOnBossSpawnedModel>
    {
        public int collisionPass { get; set; } = default!;

        public static implicit operator ExpireProjectileOnBossSpawnedModel(Args args)
        {
            var model = new ExpireProjectileOnBossSpawnedModel(args.name);
            // 0 is treated as unset, so only a nonzero collisionPass, such as 2, replaces the
            // constructor's value.
            if (args.collisionPass != default) model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }
    }
}
