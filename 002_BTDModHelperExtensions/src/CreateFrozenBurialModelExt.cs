/*
 * Builds a FrozenBurialModel ability behaviour from named arguments. Both Create overloads go
 * through the implicit conversion, which passes every argument to the model's constructor in one
 * call and sets no optional fields afterwards. It then gives the result to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;

namespace BTD_Mod_Helper.Extensions;

public static class CreateFrozenBurialModelExt
{
    public static FrozenBurialModel Create()
    {
        return new CreateFrozenBurialModelExt.Args();
    }

    public static FrozenBurialModel Create(CreateFrozenBurialModelExt.Args args)
    {
        return args;
    }
public class Args : ModelArgs<FrozenBurialModel>
    {
    public int icewallSpacing { get; set; } = 0;
    public int icewallDelay { get; set; } = 0;
    public int timePerIcewall { get; set; } = 0;
    public ProjectileModel icewallProjectile { get; set; } = null;
    public EmissionModel emission { get; set; } = null;

    public static implicit operator FrozenBurialModel(Args args)
    {
        FrozenBurialModel target = new(args.name, args.icewallSpacing, args.icewallDelay, args.timePerIcewall,
        args.icewallProjectile, args.emission);

    
        // OnCreate runs last, so it sees the fully constructed model and can adjust it before it
        // is returned.
        args.OnCreate(target);
        return target;
    }
    }
}
