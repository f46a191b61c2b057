/*
 * Builds a FrontierQuestModeModel from named arguments: both Create overloads end in the implicit
 * conversion, which makes a blank model, copies a non-null name, then hands it to OnCreate before
 * returning it.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateFrontierQuestModeModelExt
{
    public static FrontierQuestModeModel Create()
    {
        return new CreateFrontierQuestModeModelExt.Args();
    }

    public static FrontierQuestModeModel Create(CreateFrontierQuestModeModelExt.Args args)
    {
        return args;
    }
public class Args : ModelArgs<FrontierQuestModeModel>
    {
    public static implicit operator FrontierQuestModeModel(Args args)
    {
        FrontierQuestModeModel target = new();

        if (args.name != null) target.name = args.name;
    
        args.OnCreate(target);
        return target;
    }
    }
}
