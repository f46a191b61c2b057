/*
 * Builds a FrozenCascadeModel from named arguments. Create() uses all defaults and Create(args)
 * relies on the implicit conversion, which passes every argument straight to the constructor in
 * the order the properties are declared. It then calls OnCreate on the result.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;

namespace BTD_Mod_Helper.Extensions;

public static class CreateFrozenCascadeModelExt
{
    public static FrozenCascadeModel Create()
    {
        return new CreateFrozenCascadeModelExt.Args();
    }

    public static FrozenCascadeModel Create(CreateFrozenCascadeModelExt.Args args)
    {
        return args;
    }
public class Args : ModelArgs<FrozenCascadeModel>
    {
    public string towerId { get; set; } = "";
    public int maxExplosions { get; set; } = 0;
    public float timeScale { get; set; } = 0;
    public EmissionModel emission { get; set; } = null;
    public ProjectileModel projectile { get; set; } = null;

    public static implicit operator FrozenCascadeModel(Args args)
    {
        // No field is set conditionally here, so defaults such as the empty towerId or the null
        // emission and projectile reach the constructor unchanged.
        FrozenCascadeModel target = new(args.name, args.towerId, args.maxExplosions, args.timeScale, 
        args.emission, args.projectile);

    
        args.OnCreate(target);
        return target;
    }
    }
}
