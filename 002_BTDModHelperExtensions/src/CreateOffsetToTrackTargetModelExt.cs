/*
 * Builds an OffsetToTrackTargetModel by passing name, trackOffset, attackModel, isSelectable and
 * isOnSubTower straight to the constructor. Nothing is optional, so unset values go in as 0, null
 * and false. Both Create overloads go through the implicit operator on Args, which passes the
 * model to OnCreate before returning it.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack;
namespace BTD_Mod_Helper.Extensions;
public static class CreateOffsetToTrackTargetModelExt
{
    public static OffsetToTrackTargetModel Create()
    {
        return new Args();
    }

    public static OffsetToTrackTargetModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<OffsetToTrackTargetModel>
    {
        public static implicit operator OffsetToTrackTargetModel(Args args)
        {
            var model = new OffsetToTrackTargetModel(args.name, args.trackOffset, args.attackModel, args.isSelectable, args.isOnSubTower);
            args.OnCreate(model);
            return model;
        }

        public float trackOffset { get; set; } = 0f;

        public AttackModel attackModel { get; set; } = null;

        public bool isSelectable { get; set; } = false;

        public bool isOnSubTower { get; set; } = false;
    }
}
