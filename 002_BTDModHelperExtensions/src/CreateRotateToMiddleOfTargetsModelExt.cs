/*
 * Builds a RotateToMiddleOfTargetsModel whose only option, onlyRotateDuringThrow, defaults to
 * false and goes to the constructor together with the name. OnCreate then runs on the finished
 * model. Both Create overloads return through the implicit conversion on Args.
 */
using BTD_Mod_Helper.Api.Internal;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRotateToMiddleOfTargetsModelExt
{
    public static RotateToMiddleOfTargetsModel Create()
    {
        return new Args();
    }
    
    public static RotateToMiddleOfTargetsModel Create(Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<RotateToMiddleOfTargetsModel>
    {
        public bool onlyRotateDuringThrow { get; set; } = false;

        public static implicit operator RotateToMiddleOfTargetsModel(Args args)
        {
            var returnedModel = new RotateToMiddleOfTargetsModel(args.name, args.onlyRotateDuringThrow);

            args.OnCreate(returnedModel);
            return returnedModel;
        }
    }
}
