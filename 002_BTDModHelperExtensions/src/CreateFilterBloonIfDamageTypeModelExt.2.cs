/*
 * Builds a FilterBloonIfDamageTypeModel from name, a BloonProperties value and a DamageModel. The
 * implicit operator passes the three to the constructor and then calls OnCreate on the model.
 * Create() supplies BloonProperties.None and a null damageModel.
 */
using Il2CppAssets.Scripts.Models.Towers.Filters;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
// ReSharper disable NakedBaseCallOrThisCall, ObjectCreationAsStatement, InconsistentNaming, CompareOfFloatsByEqualityOperator

namespace BTD_Mod_Helper.Extensions;

public static class CreateFilterBloonIfDamageTypeModelExt
{
    public static FilterBloonIfDamageTypeModel Create()
    {
        return new Args();
    }
    
    public static FilterBloonIfDamageTypeModel Create(Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<FilterBloonIfDamageTypeModel>
    {
        public Il2Cpp.BloonProperties ifCantHitBloonProperties { get; set; } = Il2Cpp.BloonProperties.None;
        /// <summary>
        /// Defaults to null and is passed to the constructor unchanged; no DamageModel is created
        /// here.
        /// </summary>
        public DamageModel damageModel { get; set; } = null;
        
        public static implicit operator FilterBloonIfDamageTypeModel(Args args)
        {
            var model = new FilterBloonIfDamageTypeModel(
                args.name, args.ifCantHitBloonProperties, args.damageModel);
            
            args.OnCreate(model);
            
            return model;
        }
    }
}
