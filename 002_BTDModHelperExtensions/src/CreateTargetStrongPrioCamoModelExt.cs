/*
 * Builds a TargetStrongPrioCamoModel from Args through an implicit conversion, which hands all
 * four settings to the constructor and then runs OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTargetStrongPrioCamoModelExt
{
    public static TargetStrongPrioCamoModel Create() => new Args();

    public static TargetStrongPrioCamoModel Create(Args args) => args;

    public class Args : ModelArgs<TargetStrongPrioCamoModel>
    {
        public bool isSelectable { get; set; } = false;

        public bool cantPrioritiseCamoOverride { get; set; } = false;

        public bool isOnSubTower { get; set; } = false;

        public static implicit operator TargetStrongPrioCamoModel(Args args)
        {
            // Here cantPrioritiseCamoOverride goes straight to the constructor as its last
            // argument, so false is passed explicitly rather than skipped.
            var targetStrongPrioCamoModel = new TargetStrongPrioCamoModel(args.name, args.isSelectable,
                args.isOnSubTower, args.cantPrioritiseCamoOverride);
            args.OnCreate(targetStrongPrioCamoModel);
            return targetStrongPrioCamoModel;
        }
    }
}
