/*
 * Builds a WintersMercyTowerBuffModel from an Args object whose four float values default to 0.
 * The implicit conversion from Args calls the model's constructor with name and those values,
 * passes the new model to OnCreate and returns it. Both Create overloads go through that
 * conversion, the parameterless one with an all-default Args.
 */
using BTD_Mod_Helper.Api.Helpers;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for WintersMercyTowerBuffModel
/// </summary>
public static class CreateWintersMercyTowerBuffModelExt
{
    public static Il2CppAssets.Scripts.Models.Towers.WintersMercyTowerBuffModel Create()
    {
        return new CreateWintersMercyTowerBuffModelExt.Args();
    }

    public static Il2CppAssets.Scripts.Models.Towers.WintersMercyTowerBuffModel Create(CreateWintersMercyTowerBuffModelExt.Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.WintersMercyTowerBuffModel>
    {
        public static implicit operator Il2CppAssets.Scripts.Models.Towers.WintersMercyTowerBuffModel(Args args)
        {
            // Every property is passed to the constructor, so nothing is set conditionally
            // afterward, and a 0 given here reaches the model as 0.
            var instance = new Il2CppAssets.Scripts.Models.Towers.WintersMercyTowerBuffModel(
                args.name,
                args.bloonInRangeDamageBuff,
                args.buffPerBloonAmount,
                args.maxDamageBonus,
                args.destroyFrozenBuffDuration);

            args.OnCreate(instance);
            return instance;
        }

        
        /// <summary>
        /// default: 0
        /// </summary>
        public float bloonInRangeDamageBuff { get; set; } = 0f;
        
        /// <summary>
        /// default: 0
        /// </summary>
        public float buffPerBloonAmount { get; set; } = 0f;
        
        /// <summary>
        /// default: 0
        /// </summary>
        public float maxDamageBonus { get; set; } = 0f;
        
        /// <summary>
        /// default: 0
        /// </summary>
        public float destroyFrozenBuffDuration { get; set; } = 0f;
    }
}
