/*
 * Builds a TargetTagModel from Args: the implicit conversion passes name, tag, isSelectable,
 * findStrongest and isOnSubTower to the constructor in that order, then runs OnCreate on the
 * model.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTargetTagModelExt
{
    public static TargetTagModel Create() => new Args();

    public static TargetTagModel Create(Args args) => args;

    public class Args : ModelArgs<TargetTagModel>
    {
        public string tag { get; set; } = "";

        public bool isSelectable { get; set; } = false;

        public bool findStrongest { get; set; } = false;

        public bool isOnSubTower { get; set; } = false;

        public static implicit operator TargetTagModel(Args args)
        {
            // The three bools are positional, so their order here must match the constructor.
            var targetTagModel =
                new TargetTagModel(args.name, args.tag, args.isSelectable, args.findStrongest, args.isOnSubTower);
            args.OnCreate(targetTagModel);
            return targetTagModel;
        }
    }
}
