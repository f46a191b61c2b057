/*
 * Builds a FilterGlueLevelModel from name and an integer glueLevel held in Args. The implicit
 * operator passes both to the constructor and then calls OnCreate on the model. Create() supplies
 * glueLevel 0.
 */
using Il2CppAssets.Scripts.Models.Towers.Filters;
// ReSharper disable NakedBaseCallOrThisCall, ObjectCreationAsStatement, InconsistentNaming, CompareOfFloatsByEqualityOperator

namespace BTD_Mod_Helper.Extensions;

public static class CreateFilterGlueLevelModelExt
{
    public static FilterGlueLevelModel Create()
    {
        return new Args();
    }
    
    public static FilterGlueLevelModel Create(Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<FilterGlueLevelModel>
    {
        public int glueLevel { get; set; } = 0;
        
        /// <summary>
        /// glueLevel is passed as given, with no range check here.
        /// </summary>
        public static implicit operator FilterGlueLevelModel(Args args)
        {
            var model = new FilterGlueLevelModel(
                args.name, args.glueLevel);
            
            args.OnCreate(model);
            
            return model;
        }
    }
}
