/*
 * Builds a TowerPlacedTriggerModel: the conversion passes the tower id and the tier and mutator
 * filters to the constructor, then sets saveId and calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Map.Triggers;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTowerPlacedTriggerModelExt
{
    public class Args : ModelArgs<TowerPlacedTriggerModel>
    {
        public string towerId { get; set; } = "";
        public int[]? tiers { get; set; }
        public string[]? mutatorIds { get; set; }
        public bool mustIncludeAllMutators { get; set; }

        public string saveId { get; set; } = "";

        public static implicit operator TowerPlacedTriggerModel(Args args)
        {
            var model = new TowerPlacedTriggerModel(args.name, args.towerId, args.tiers, args.mutatorIds,
                args.mustIncludeAllMutators);
            // saveId defaults to an empty string, so it is written on every conversion unless the
            // caller sets it to null.
            if (args.saveId != null) model.saveId = args.saveId;
            args.OnCreate(model);
            return model;
        }
    }
    
    public static TowerPlacedTriggerModel Create() => new Args();
    public static TowerPlacedTriggerModel Create(Args args) => args;
}
