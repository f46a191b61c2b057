/*
 * Builds a FrozenRemainsExplosionModel projectile behaviour from named arguments. The implicit
 * conversion, reached by both Create overloads, passes all but one argument to the constructor and
 * sets collisionPass afterwards only when it is non-zero. Finally it calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateFrozenRemainsExplosionModelExt
{
    public static FrozenRemainsExplosionModel Create()
    {
        return new CreateFrozenRemainsExplosionModelExt.Args();
    }

    public static FrozenRemainsExplosionModel Create(CreateFrozenRemainsExplosionModelExt.Args args)
    {
        return args;
    }
public class Args : ModelArgs<FrozenRemainsExplosionModel>
    {
    public ProjectileModel projectile { get; set; } = null;
    public EmissionModel emission { get; set; } = null;
    public float fraction { get; set; } = 0;
    public float durationfraction { get; set; } = 0;
    public bool canCreateInBetweenRounds { get; set; } = false;
    public bool collideOnSubProjectile { get; set; } = false;
    public bool passOnCollidedWith { get; set; } = false;
    public int collisionPass { get; set; } = 0;

    public static implicit operator FrozenRemainsExplosionModel(Args args)
    {
        FrozenRemainsExplosionModel target = new(args.name, args.projectile, args.emission, args.fraction, 
        args.durationfraction, args.canCreateInBetweenRounds, args.collideOnSubProjectile, args.passOnCollidedWith);

        // collisionPass is not a constructor parameter. A value of 0 skips the assignment, so the
        // model keeps the value it was constructed with, while a value such as 2 is written over
        // it.
        if (args.collisionPass != 0) target.collisionPass = args.collisionPass;
    
        args.OnCreate(target);
        return target;
    }
    }
}
