/*
 * Builds a TowerTierRestrictionModel for one tower base id, path and tier together with a
 * maxCountModifier, by calling its constructor and then OnCreate.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTowerTierRestrictionModelExt
{
    public class Args : ModelArgs<TowerTierRestrictionModel>
    {
        public string towerBaseId { get; set; } = "";
        /// <summary>
        /// path and tier both default to 0 and are passed through without any range check.
        /// </summary>
        public int path { get; set; } = 0;
        public int tier { get; set; }
        public int maxCountModifier { get; set; }

        public static implicit operator TowerTierRestrictionModel(Args args)
        {
            var model = new TowerTierRestrictionModel(args.name, args.towerBaseId, args.path, args.tier,
                args.maxCountModifier);
            args.OnCreate(model);
            return model;
        }
    }
    
    public static TowerTierRestrictionModel Create() => new Args();
    public static TowerTierRestrictionModel Create(Args args) => args;
}
