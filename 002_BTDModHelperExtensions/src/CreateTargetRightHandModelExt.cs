/*
 * Builds a TargetRightHandModel by converting an Args object: the conversion passes the settings
 * to the constructor, then runs OnCreate on the new model.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTargetRightHandModelExt
{
    /// <summary>
    /// With no arguments, every setting keeps its default of false.
    /// </summary>
    public static TargetRightHandModel Create() => new Args();

    public static TargetRightHandModel Create(Args args) => args;

    public class Args : ModelArgs<TargetRightHandModel>
    {
        public bool isSelectable { get; set; } = false;

        public bool isOnSubTower { get; set; } = false;

        public static implicit operator TargetRightHandModel(Args args)
        {
            var targetRightHandModel = new TargetRightHandModel(args.name, args.isSelectable, args.isOnSubTower);
            args.OnCreate(targetRightHandModel);
            return targetRightHandModel;
        }
    }
}
