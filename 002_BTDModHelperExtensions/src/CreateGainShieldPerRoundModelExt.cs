/*
 * Builds a GainShieldPerRoundModel from named arguments. The implicit conversion used by both
 * Create overloads passes name, shieldAmount and maxShield to the constructor with no further
 * checks, then calls OnCreate on the result.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateGainShieldPerRoundModelExt
{
    public static GainShieldPerRoundModel Create()
    {
        return new CreateGainShieldPerRoundModelExt.Args();
    }

    public static GainShieldPerRoundModel Create(CreateGainShieldPerRoundModelExt.Args args)
    {
        return args;
    }
public class Args : ModelArgs<GainShieldPerRoundModel>
    {
    public float shieldAmount { get; set; } = 0;
    public float maxShield { get; set; } = 0;

    public static implicit operator GainShieldPerRoundModel(Args args)
    {
        GainShieldPerRoundModel target = new(args.name, args.shieldAmount, args.maxShield);

    
        args.OnCreate(target);
        return target;
    }
    }
}
