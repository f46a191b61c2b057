/*
 * Builds a FilterFractionOfBloonTypeModel from name, fraction and bloon. It then optionally sets
 * collisionPass and calls OnCreate on the model. Create() converts defaults: fraction 0, bloon
 * empty and collisionPass 0.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
// ReSharper disable NakedBaseCallOrThisCall, ObjectCreationAsStatement, InconsistentNaming, CompareOfFloatsByEqualityOperator

namespace BTD_Mod_Helper.Extensions;

public static class CreateFilterFractionOfBloonTypeModelExt
{
    public static FilterFractionOfBloonTypeModel Create()
    {
        return new Args();
    }
    
    public static FilterFractionOfBloonTypeModel Create(Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<FilterFractionOfBloonTypeModel>
    {
        public float fraction { get; set; } = 0.0f;
        public string bloon { get; set; } = "";
        public int collisionPass { get; set; } = 0;

        public static implicit operator FilterFractionOfBloonTypeModel(Args args)
        {
            var model = new FilterFractionOfBloonTypeModel(
                args.name, args.fraction, args.bloon);
            
            // collisionPass is not a constructor argument, so it is assigned afterwards, and only
            // when nonzero. With the default 0 the model keeps whatever value its constructor gave
            // it, while a value such as 2 overwrites it with 2. So Args cannot set it to 0.
            if (args.collisionPass != 0)
            {
                model.collisionPass = args.collisionPass;
            }
            
            args.OnCreate(model);
            
            return model;
        }
    }
}
