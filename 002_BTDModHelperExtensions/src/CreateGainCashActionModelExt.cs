/*
 * Builds a GainCashActionModel event action from named arguments. The implicit conversion that
 * both Create overloads rely on passes the first four arguments to the constructor, copies
 * entityEventIndex only when it is non-zero, then calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Actions;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateGainCashActionModelExt
{
    public static GainCashActionModel Create()
    {
        return new CreateGainCashActionModelExt.Args();
    }

    public static GainCashActionModel Create(CreateGainCashActionModelExt.Args args)
    {
        return args;
    }
public class Args : ModelArgs<GainCashActionModel>
    {
    public float amount { get; set; } = 0;
    public bool showText { get; set; } = false;
    /// <summary>
    /// Each Args instance gets its own PrefabReference, since property initializers run once per
    /// object.
    /// </summary>
    public PrefabReference textAssetId { get; set; } = new()
    {
        guidRef = ""
    };
    public int entityEventIndex { get; set; } = 0;

    public static implicit operator GainCashActionModel(Args args)
    {
        GainCashActionModel target = new(args.name, args.amount, args.showText, args.textAssetId);

        if (args.entityEventIndex != 0) target.entityEventIndex = args.entityEventIndex;
    
        args.OnCreate(target);
        return target;
    }
    }
}
