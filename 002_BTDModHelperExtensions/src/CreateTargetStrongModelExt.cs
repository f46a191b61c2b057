/*
 * Builds a TargetStrongModel from Args. Both Create overloads return Args, so the implicit
 * conversion constructs the model from name, isSelectable and isOnSubTower and then calls
 * OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTargetStrongModelExt
{
    public static TargetStrongModel Create() => new Args();

    public static TargetStrongModel Create(Args args) => args;

    public class Args : ModelArgs<TargetStrongModel>
    {
        public bool isSelectable { get; set; } = false;

        public bool isOnSubTower { get; set; } = false;

        /// <summary>
        /// Every conversion makes a new model and calls OnCreate again.
        /// </summary>
        public static implicit operator TargetStrongModel(Args args)
        {
            var targetStrongModel = new TargetStrongModel(args.name, args.isSelectable, args.isOnSubTower);
            args.OnCreate(targetStrongModel);
            return targetStrongModel;
        }
    }
}
