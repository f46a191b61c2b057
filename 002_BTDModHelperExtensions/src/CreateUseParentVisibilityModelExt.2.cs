/*
 * Creates a UseParentVisibilityModel from a name, attaches an optional VisibilityMutator after
 * construction, and then runs OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

#nullable disable
public static class CreateUseParentVisibilityModelExt
{
    public static UseParentVisibilityModel Create() => new CreateUseParentVisibilityModelExt.Args();
    public static UseParentVisibilityModel Create(CreateUseParentVisibilityModelExt.Args args) => args;
    public class Args : ModelArgs<UseParentVisibilityModel>
    {
        public static implicit operator UseParentVisibilityModel(Args args)
        {
            var result = new UseParentVisibilityModel(
                args.name
                );
                
            // The mutator is not a constructor argument. It is copied only when the caller
            // supplies one, so the default null leaves the model's own value in place.
            if (args.mutator != null) 
                result.mutator = args.mutator;
            args.OnCreate(result);
            return result;
        }
        
        public UseParentVisibilityModel.VisibilityMutator mutator { get; set; } = null;
    }
}
