/*
 * Builds a RotateSideToTargetModel from Args, which carries no options of its own. The constructor
 * therefore receives only the name from ModelArgs, and OnCreate is then called on the new model
 * before it is returned.
 */
using BTD_Mod_Helper.Api.Internal;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRotateSideToTargetModelExt
{
    public static RotateSideToTargetModel Create()
    {
        return new Args();
    }
    
    public static RotateSideToTargetModel Create(Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<RotateSideToTargetModel>
    {

        public static implicit operator RotateSideToTargetModel(Args args)
        {
            var returnedModel = new RotateSideToTargetModel(args.name);

            args.OnCreate(returnedModel);
            return returnedModel;
        }
    }
}
