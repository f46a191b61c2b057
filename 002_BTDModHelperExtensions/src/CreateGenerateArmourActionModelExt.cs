/*
 * Builds a GenerateArmourActionModel bloon action from named arguments. The implicit conversion
 * behind both Create overloads converts tags to an Il2CppStringArray and constructs the model. It
 * sets slowMutator only when one is given, and finally calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors.Actions;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateGenerateArmourActionModelExt
{
    public static GenerateArmourActionModel Create()
    {
        return new CreateGenerateArmourActionModelExt.Args();
    }

    public static GenerateArmourActionModel Create(CreateGenerateArmourActionModelExt.Args args)
    {
        return args;
    }
public class Args : ModelArgs<GenerateArmourActionModel>
    {
    public string id { get; set; } = "";
    public string[] tags { get; set; } = null;
    public float amount { get; set; } = 0;
    public Il2Cpp.BloonProperties properties { get; set; } = default;
    public float speedMultiplier { get; set; } = 0;
    public SlowBloonsZoneModel.Mutator slowMutator { get; set; } = null;
    public string actionId { get; set; } = "";

    public static implicit operator GenerateArmourActionModel(Args args)
    {
        // actionId is declared last but is the constructor's second parameter, ahead of id. The
        // positional order here must match the constructor, and because both are strings the
        // compiler would not catch a swap.
        GenerateArmourActionModel target = new(args.name, args.actionId, args.id, (Il2CppStringArray)args.tags, args.amount, 
        args.properties, args.speedMultiplier);

        if (args.slowMutator != null) target.slowMutator = args.slowMutator;
    
        args.OnCreate(target);
        return target;
    }
    }
}
