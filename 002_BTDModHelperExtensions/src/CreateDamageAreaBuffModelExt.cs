/*
 * Builds a DamageAreaBuffModel from named Args settings. The implicit conversion passes increase,
 * mutatorId, priority, the indicator and the tower-set filter to the constructor. It then sets the
 * mutator object only if one was given, and calls OnCreate last.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Weapons;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Unity;
using Il2CppAssets.Scripts.Models.Map;

namespace BTD_Mod_Helper.Extensions;

public static class CreateDamageAreaBuffModelExt
{
    public static DamageAreaBuffModel Create()
    {
        return new Args();
    }
    public static DamageAreaBuffModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<DamageAreaBuffModel>
    {
        public float increase { get; set; } = 0f;
        /// <summary>
        /// Not a constructor argument; it is assigned after construction, and null leaves the
        /// model's constructed mutator untouched.
        /// </summary>
        public DamageAreaBuffModel.AreaTowerDamageMutator? mutator { get; set; } = null;
        public string mutatorId { get; set; } = "";
        public int priority { get; set; } = 0;
        /// <summary>
        /// This and filterInTowerSets default to null and reach the constructor unchanged.
        /// </summary>
        public BuffIndicatorModel buffIndicatorModel { get; set; } = null;
        public TowerSet[] filterInTowerSets { get; set; } = null;

        public static implicit operator DamageAreaBuffModel(Args args)
        {
            var model = new DamageAreaBuffModel(args.name, args.increase, args.mutatorId, args.priority, args.buffIndicatorModel, args.filterInTowerSets);
            if (args.mutator != null) model.mutator = args.mutator;
            args.OnCreate(model);
            return model;
        }
            
    }

}
