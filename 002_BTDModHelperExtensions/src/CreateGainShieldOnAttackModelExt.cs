/*
 * Builds a GainShieldOnAttackModel tower behaviour from named arguments. Both Create overloads end
 * in the implicit conversion, which hands every argument to the constructor in declaration order
 * and then lets OnCreate adjust the finished model.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateGainShieldOnAttackModelExt
{
    public static GainShieldOnAttackModel Create()
    {
        return new CreateGainShieldOnAttackModelExt.Args();
    }

    public static GainShieldOnAttackModel Create(CreateGainShieldOnAttackModelExt.Args args)
    {
        return args;
    }
public class Args : ModelArgs<GainShieldOnAttackModel>
    {
    public float shieldAmount { get; set; } = 0;
    public float maxShield { get; set; } = 0;
    public float bonusInitialShield { get; set; } = 0;

    public static implicit operator GainShieldOnAttackModel(Args args)
    {
        // All three amounts default to 0 and are passed through unchanged, with no range checks.
        GainShieldOnAttackModel target = new(args.name, args.shieldAmount, args.maxShield, args.bonusInitialShield);

    
        args.OnCreate(target);
        return target;
    }
    }
}
