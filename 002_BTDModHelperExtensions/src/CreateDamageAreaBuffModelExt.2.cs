/*
 * Builds a DamageAreaBuffModel whose constructor receives the increase, mutatorId, priority, buff
 * indicator and tower-set filter. The mutator object is not a constructor parameter and is
 * attached afterwards. OnCreate is called only once both steps are done.
 */
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Models.Map;
using Il2CppAssets.Scripts.Models.TowerSets;

namespace BTD_Mod_Helper.Extensions;

public static class CreateDamageAreaBuffModelExt
{
    public static DamageAreaBuffModel Create() =>
        new Args();

    public static DamageAreaBuffModel Create(Args args) => args;

    public class Args : ModelArgs<DamageAreaBuffModel>
    {
        public float increase { get; set; } = 0;
        public DamageAreaBuffModel.AreaTowerDamageMutator mutator { get; set; } = null!;
        public string mutatorId { get; set; } = "";
        public int priority { get; set; } = 0;
        public BuffIndicatorModel buffIndicatorModel { get; set; } = null!;
        public TowerSet[] filterInTowerSets { get; set; } = null!;

        public static implicit
            operator DamageAreaBuffModel(Args args)
        {
            // The mutator object is left out here. buffIndicatorModel and filterInTowerSets
            // default to null and are passed through unchanged when not set.
            var model = new DamageAreaBuffModel(args.name,
                args.increase,
                args.mutatorId,
                args.priority,
                args.buffIndicatorModel,
                args.filterInTowerSets);

            // The mutator is only assigned when provided, so a default Args leaves the model's own
            // mutator value as the constructor set it.
            if (args.mutator != null)
                model.mutator = args.mutator;

            args.OnCreate(model);
            return model;
        }
    }
}
