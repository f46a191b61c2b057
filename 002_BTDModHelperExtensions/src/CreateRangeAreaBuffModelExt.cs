/*
 * Builds a RangeAreaBuffModel. The optional TowerSet filter is converted into an Il2Cpp struct
 * array for the constructor, and the mutator is attached only when one is given. OnCreate then
 * receives the completed buff.
 */
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Models.Map;
using Il2CppAssets.Scripts.Models.TowerSets;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRangeAreaBuffModelExt
{
    public static RangeAreaBuffModel Create()
    {
        return new Args();
    }

    public static RangeAreaBuffModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<RangeAreaBuffModel>
    {
        public float multiplier { get; set; } = 0;

        public RangeAreaBuffModel.AreaTowerRangeMutator mutator { get; set; } = null;

        public string mutatorId { get; set; } = "";

        public int priority { get; set; } = 0;

        public BuffIndicatorModel buffIndicatorModel { get; set; } = null;

        /// <summary>
        /// The TowerSet values are converted into an Il2CppStructArray, because the constructor
        /// takes the Il2Cpp array type rather than a managed array.
        /// </summary>
        public TowerSet[] filterInTowerSets { get; set; } = null;

        public static implicit operator RangeAreaBuffModel(Args args)
        {
            var result = new RangeAreaBuffModel(args.name, args.multiplier, args.mutatorId,
                args.priority, args.buffIndicatorModel,
                (Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<TowerSet>)args.filterInTowerSets);
            // Skipping the assignment when mutator is null keeps whatever mutator the constructor
            // set up.
            if (args.mutator != null)
            {
                result.mutator = args.mutator;
            }

            args.OnCreate(result);
            return result;
        }
    }
}
