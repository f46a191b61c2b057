/*
 * Builds a FilterBloonIfDamageTypeModel from a set of bloon properties and a DamageModel, both
 * passed to the constructor, then runs OnCreate.
 */
using Il2Cpp;
using Il2CppAssets.Scripts.Models.Towers.Filters;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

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
        public static implicit operator FilterBloonIfDamageTypeModel(Args args)
        {
            var model = new FilterBloonIfDamageTypeModel(args.name, args.ifCantHitBloonProperties, args.damageModel);
            args.OnCreate(model);
            return model;
        }

        /// <summary>
        /// This defaults to BloonProperties.None and damageModel defaults to null. Create() passes
        /// both through as they are, with no substitute DamageModel.
        /// </summary>
        public BloonProperties ifCantHitBloonProperties { get; set; } = BloonProperties.None;

        public DamageModel damageModel { get; set; } = null;
    }
}
