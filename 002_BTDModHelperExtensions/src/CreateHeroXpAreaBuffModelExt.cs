/*
 * Builds a HeroXpAreaBuffModel from named Args values. The conversion passes most values straight
 * to the constructor in the constructor's own argument order, copies the mutator only if one was
 * given, and finally calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Models.Map;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateHeroXpAreaBuffModelExt
{
    public static HeroXpAreaBuffModel Create()
    {
        return new Args();
    }
        
    public static HeroXpAreaBuffModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<HeroXpAreaBuffModel>
    {
            
        /// <summary>
        /// This is not a constructor argument. It is assigned after construction and only when
        /// non-null, so leaving it null keeps whatever mutator the constructor set up.
        /// </summary>
        public HeroXpAreaBuffModel.MutatorTower mutator { get; set; } = null;
            
        public float multiplier { get; set; } = 0f;
            
        public string mutatorId { get; set; } = "";
            
        public int priority { get; set; } = 0;
            
        public BuffIndicatorModel buffIndicatorModel { get; set; } = null;
            
        public TowerSet[] filterInTowerSets { get; set; } = null;

        public static implicit operator HeroXpAreaBuffModel(Args args)
        {
            // The argument order follows the constructor, not the property order above: multiplier
            // comes after buffIndicatorModel, and filterInTowerSets comes last.
            var model = new HeroXpAreaBuffModel(
                args.name,
                args.mutatorId,
                args.priority,
                args.buffIndicatorModel,
                args.multiplier,
                args.filterInTowerSets
            );
            if (args.mutator != null) model.mutator = args.mutator;
            args.OnCreate(model);
            return model;
        }
    }
}
