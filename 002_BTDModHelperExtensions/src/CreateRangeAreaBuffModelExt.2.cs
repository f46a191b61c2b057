/*
 * Builds a RangeAreaBuffModel from Args. The multiplier, mutatorId, priority, buff indicator and
 * tower-set filter go into the constructor, and the optional mutator is attached afterwards.
 * Create() converts an all-default Args.
 */
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRangeAreaBuffModelExt
{
    public static RangeAreaBuffModel Create() => new Args();
    public static RangeAreaBuffModel Create(Args args) => args;
    public class Args : ModelArgs<RangeAreaBuffModel>
    {
        public float multiplier { get; set; } = 0;
        public RangeAreaBuffModel.AreaTowerRangeMutator mutator { get; set; } = null;
        public string mutatorId { get; set; } = "";
        public int priority { get; set; } = 0;
        public BuffIndicatorModel buffIndicatorModel { get; set; } = null;
        public Il2CppAssets.Scripts.Models.TowerSets.TowerSet[] filterInTowerSets { get; set; } = null;
        public static implicit operator RangeAreaBuffModel(Args args)
        {
            var instance = new RangeAreaBuffModel(args.name, args.multiplier, args.mutatorId, args.priority, args.buffIndicatorModel, args.filterInTowerSets);
            // Only a non-null mutator replaces the one the constructor set up, so leaving it null
            // keeps that one. OnCreate then sees the finished instance.
            if (args.mutator != null) instance.mutator = args.mutator;
            args.OnCreate(instance);
            return instance;
        }
    }
}
