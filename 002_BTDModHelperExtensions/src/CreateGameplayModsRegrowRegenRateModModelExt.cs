/*
 * Builds a RegrowRegenRateModModel gameplay rule from named arguments. Create() converts a default
 * Args and Create(args) returns its argument, both through the implicit conversion. That
 * conversion passes all three values to the constructor and then gives the model to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Gameplay.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateGameplayModsRegrowRegenRateModModelExt
{
    public static RegrowRegenRateModModel Create()
    {
        return new CreateGameplayModsRegrowRegenRateModModelExt.Args();
    }

    public static RegrowRegenRateModModel Create(CreateGameplayModsRegrowRegenRateModModelExt.Args args)
    {
        return args;
    }
public class Args : ModelArgs<RegrowRegenRateModModel>
    {
    public float regrowRegenRateMultiplier { get; set; } = 0;
    public string bloonTag { get; set; } = "";

    public static implicit operator RegrowRegenRateModModel(Args args)
    {
        RegrowRegenRateModModel target = new(args.name, args.regrowRegenRateMultiplier, args.bloonTag);

    
        args.OnCreate(target);
        return target;
    }
    }
}
