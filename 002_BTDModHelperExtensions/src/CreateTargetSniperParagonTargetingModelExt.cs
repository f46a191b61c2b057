/*
 * Builds a TargetSniperParagonTargetingModel from Args. The conversion passes five settings to the
 * constructor, applies cantPrioritiseCamoOverride afterwards as a field write, and only then runs
 * OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTargetSniperParagonTargetingModelExt
{
    public static TargetSniperParagonTargetingModel Create() => new Args();

    public static TargetSniperParagonTargetingModel Create(Args args) => args;

    public class Args : ModelArgs<TargetSniperParagonTargetingModel>
    {
        public bool isSelectable { get; set; } = false;

        public string targetTowerBaseId { get; set; } = "";

        public string targetTowerAttackName { get; set; } = "";

        public bool isTargetTowerParagon { get; set; } = false;

        public bool cantPrioritiseCamoOverride { get; set; } = false;

        public bool isOnSubTower { get; set; } = false;

        public static implicit operator TargetSniperParagonTargetingModel(Args args)
        {
            // Unlike the other targeting builders, isOnSubTower comes before isSelectable here.
            // Both are bool, so swapping them would compile and quietly flip the two settings.
            var targetSniperParagonTargetingModel = new TargetSniperParagonTargetingModel(args.name, args.isOnSubTower,
                args.isSelectable, args.targetTowerBaseId, args.targetTowerAttackName, args.isTargetTowerParagon);
            // Only true is written, so leaving it false keeps whatever value the constructor gave
            // the field.
            if (args.cantPrioritiseCamoOverride)
                targetSniperParagonTargetingModel.cantPrioritiseCamoOverride = args.cantPrioritiseCamoOverride;
            args.OnCreate(targetSniperParagonTargetingModel);
            return targetSniperParagonTargetingModel;
        }
    }
}
