/*
 * Builds a FilterInHeroSkinIdModel from name and a skinIds string array held in Args. The implicit
 * conversion constructs the model and then calls OnCreate on it. Create() passes skinIds as null.
 */
using Il2CppAssets.Scripts.Models.Towers.TowerFilters;
// ReSharper disable NakedBaseCallOrThisCall, ObjectCreationAsStatement, InconsistentNaming, CompareOfFloatsByEqualityOperator

namespace BTD_Mod_Helper.Extensions;

public static class CreateFilterInHeroSkinIdModelExt
{
    public static FilterInHeroSkinIdModel Create()
    {
        return new Args();
    }
    
    public static FilterInHeroSkinIdModel Create(Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<FilterInHeroSkinIdModel>
    {
        /// <summary>
        /// The array is passed to the constructor as it stands, null unless the caller sets it.
        /// </summary>
        public string[] skinIds { get; set; } = null;
        
        public static implicit operator FilterInHeroSkinIdModel(Args args)
        {
            var model = new FilterInHeroSkinIdModel(
                args.name, args.skinIds);
            
            args.OnCreate(model);
            
            return model;
        }
    }
}
