/*
 * Builds a RateAreaBuffModel. The multiplier, mutator id, priority, buff indicator and a TowerSet
 * filter go to the constructor, the mutator is attached only when it is non-null, and OnCreate
 * runs last on the finished buff.
 */
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Models.Map;
using Il2CppAssets.Scripts.Models.TowerSets;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRateAreaBuffModelExt
{
    public static RateAreaBuffModel Create()
    {
        return new Args();
    }

    public static RateAreaBuffModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<RateAreaBuffModel>
    {
        public float multiplier { get; set; } = 0;

        public RateAreaBuffModel.AreaTowerRateMutator mutator { get; set; } = null;

        public string mutatorId { get; set; } = "";

        public int priority { get; set; } = 0;

        public BuffIndicatorModel buffIndicatorModel { get; set; } = null;

        public TowerSet[] filterInTowerSets { get; set; } = null;

        public static implicit operator RateAreaBuffModel(Args args)
        {
            // The managed TowerSet array is converted to an Il2CppStructArray, because the
            // constructor takes TowerSet as a value-type array.
            var result = new RateAreaBuffModel(args.name, args.multiplier, args.mutatorId, args.priority,
                args.buffIndicatorModel,
                (Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<TowerSet>)args.filterInTowerSets);
            // A null mutator keeps the one the constructor set.
            if (args.mutator != null) result.mutator = args.mutator;

            args.OnCreate(result);
            return result;
        }
    }
}
