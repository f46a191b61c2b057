/*
 * Builds a RotateToDefaultPositionModel by passing the name and the single rotation option, which
 * defaults to 0, to the constructor, then calling OnCreate on the result. Both Create overloads go
 * through the implicit conversion on Args, so they produce the model the same way.
 */
using BTD_Mod_Helper.Api.Internal;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRotateToDefaultPositionModelExt
{
    public static RotateToDefaultPositionModel Create()
    {
        return new Args();
    }
    
    public static RotateToDefaultPositionModel Create(Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<RotateToDefaultPositionModel>
    {
        public float rotation { get; set; } = 0;

        public static implicit operator RotateToDefaultPositionModel(Args args)
        {
            var returnedModel = new RotateToDefaultPositionModel(args.name, args.rotation);

            args.OnCreate(returnedModel);
            return returnedModel;
        }
    }
}
