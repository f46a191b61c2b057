/*
 * Builds a TargetStrongAirUnitModel by implicitly converting Args. It passes name, isSelectable
 * and isOnSubTower to the constructor in that order and then runs OnCreate on the new model.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTargetStrongAirUnitModelExt
{
    public static TargetStrongAirUnitModel Create() => new Args();

    /// <summary>
    /// A null args throws as soon as the conversion reads its name.
    /// </summary>
    public static TargetStrongAirUnitModel Create(Args args) => args;

    public class Args : ModelArgs<TargetStrongAirUnitModel>
    {
        public bool isSelectable { get; set; } = false;

        public bool isOnSubTower { get; set; } = false;

        public static implicit operator TargetStrongAirUnitModel(Args args)
        {
            var targetStrongAirUnitModel =
                new TargetStrongAirUnitModel(args.name, args.isSelectable, args.isOnSubTower);
            args.OnCreate(targetStrongAirUnitModel);
            return targetStrongAirUnitModel;
        }
    }
}
