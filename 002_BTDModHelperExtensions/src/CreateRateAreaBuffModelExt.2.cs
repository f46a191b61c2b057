/*
 * Builds a RateAreaBuffModel from Args. The multiplier, mutatorId, priority, buff indicator and
 * tower-set filter go to the constructor, and the mutator is attached only afterwards. Both Create
 * overloads return the implicit conversion's result.
 */
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRateAreaBuffModelExt
{
    public static RateAreaBuffModel Create() => new Args();
    public static RateAreaBuffModel Create(Args args) => args;
    public class Args : ModelArgs<RateAreaBuffModel>
    {
        public float multiplier { get; set; } = 0;
        public RateAreaBuffModel.AreaTowerRateMutator mutator { get; set; } = null;
        public string mutatorId { get; set; } = "";
        public int priority { get; set; } = 0;
        public BuffIndicatorModel buffIndicatorModel { get; set; } = null;
        public Il2CppAssets.Scripts.Models.TowerSets.TowerSet[] filterInTowerSets { get; set; } = null;
        public static implicit operator RateAreaBuffModel(Args args)
        {
            var instance = new RateAreaBuffModel(args.name, args.multiplier, args.mutatorId, args.priority, args.buffIndicatorModel, args.filterInTowerSets);
            // A null mutator keeps whatever the constructor assigned. The check runs before
            // OnCreate, so OnCreate sees the final mutator.
            if (args.mutator != null) instance.mutator = args.mutator;
            args.OnCreate(instance);
            return instance;
        }
    }
}
