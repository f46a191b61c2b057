/*
 * Builds a RotateModel whose constructor takes only the name and angle. rotationFrames and
 * collisionPass are written afterwards, each only when nonzero, before OnCreate receives the
 * model.
 */
using BTD_Mod_Helper.Api.Internal;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRotateModelExt
{
    public static RotateModel Create()
    {
        return new Args();
    }
    
    public static RotateModel Create(Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<RotateModel>
    {
        public float angle { get; set; } = 0;
        
        public float rotationFrames { get; set; } = 0;
        
        public int collisionPass { get; set; } = 0;

        public static implicit operator RotateModel(Args args)
        {
            var returnedModel = new RotateModel(args.name, args.angle);

            // Zero means unset here: rotationFrames left at 0 keeps the constructor's value, while
            // 12 overwrites it with 12. collisionPass follows the same rule.
            if (args.rotationFrames != 0) returnedModel.rotationFrames = args.rotationFrames;
            if (args.collisionPass != 0) returnedModel.collisionPass = args.collisionPass;

            args.OnCreate(returnedModel);
            return returnedModel;
        }
    }
}
