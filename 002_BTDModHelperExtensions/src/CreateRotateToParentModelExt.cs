/*
 * Builds a RotateToParentModel from Args, which adds no options, so only the name reaches the
 * constructor. The model is then passed to OnCreate and returned, and both Create overloads take
 * this same path.
 */
using BTD_Mod_Helper.Api.Internal;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRotateToParentModelExt
{
    public static RotateToParentModel Create()
    {
        return new Args();
    }
    
    public static RotateToParentModel Create(Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<RotateToParentModel>
    {

        public static implicit operator RotateToParentModel(Args args)
        {
            var returnedModel = new RotateToParentModel(args.name);

            args.OnCreate(returnedModel);
            return returnedModel;
        }
    }
}
