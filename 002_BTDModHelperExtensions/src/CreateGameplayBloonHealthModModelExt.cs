/*
 * Builds a BloonHealthModModel gameplay rule from named arguments. The implicit conversion behind
 * both Create overloads constructs it from name, multiplier and addition, assigns targets
 * afterwards, then calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Gameplay.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateGameplayBloonHealthModModelExt
{
    public static BloonHealthModModel Create()
    {
        return new CreateGameplayBloonHealthModModelExt.Args();
    }

    public static BloonHealthModModel Create(CreateGameplayBloonHealthModModelExt.Args args)
    {
        return args;
    }
public class Args : ModelArgs<BloonHealthModModel>
    {
    public float multiplier { get; set; } = 0;
    public float addition { get; set; } = 0;
    public string targets { get; set; } = "";

    public static implicit operator BloonHealthModModel(Args args)
    {
        BloonHealthModModel target = new(args.name, args.multiplier, args.addition);

        // targets defaults to an empty string, so this check only skips the assignment when the
        // caller sets targets to null.
        if (args.targets != null) target.targets = args.targets;
    
        args.OnCreate(target);
        return target;
    }
    }
}
