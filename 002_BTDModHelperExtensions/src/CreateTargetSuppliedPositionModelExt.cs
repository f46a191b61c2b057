/*
 * Builds a TargetSuppliedPositionModel from Args by an implicit conversion that passes name,
 * isSelectable and isOnSubTower to the constructor, then calls OnCreate on the new model.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTargetSuppliedPositionModelExt
{
    /// <summary>
    /// The Args returned here is converted at once, so all settings take their defaults of false.
    /// </summary>
    public static TargetSuppliedPositionModel Create() => new Args();

    public static TargetSuppliedPositionModel Create(Args args) => args;

    public class Args : ModelArgs<TargetSuppliedPositionModel>
    {
        public bool isSelectable { get; set; } = false;

        public bool isOnSubTower { get; set; } = false;

        public static implicit operator TargetSuppliedPositionModel(Args args)
        {
            var targetSuppliedPositionModel =
                new TargetSuppliedPositionModel(args.name, args.isSelectable, args.isOnSubTower);
            args.OnCreate(targetSuppliedPositionModel);
            return targetSuppliedPositionModel;
        }
    }
}
