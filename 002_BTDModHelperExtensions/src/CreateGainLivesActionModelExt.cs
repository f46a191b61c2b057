/*
 * Builds a GainLivesActionModel from named arguments. The implicit conversion, used by both Create
 * overloads, constructs the model from name and amount, sets entityEventIndex only when it is
 * non-zero, and finally calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Actions;

namespace BTD_Mod_Helper.Extensions;

public static class CreateGainLivesActionModelExt
{
    public static GainLivesActionModel Create()
    {
        return new CreateGainLivesActionModelExt.Args();
    }

    public static GainLivesActionModel Create(CreateGainLivesActionModelExt.Args args)
    {
        return args;
    }
public class Args : ModelArgs<GainLivesActionModel>
    {
    public float amount { get; set; } = 0;
    public int entityEventIndex { get; set; } = 0;

    public static implicit operator GainLivesActionModel(Args args)
    {
        GainLivesActionModel target = new(args.name, args.amount);

        if (args.entityEventIndex != 0) target.entityEventIndex = args.entityEventIndex;
    
        args.OnCreate(target);
        return target;
    }
    }
}
