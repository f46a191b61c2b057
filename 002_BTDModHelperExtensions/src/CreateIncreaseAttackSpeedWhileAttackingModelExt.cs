/*
 * Builds an IncreaseAttackSpeedWhileAttackingModel by passing all four settings, the frame count
 * included, straight to the constructor, and then calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2Cpp;
namespace BTD_Mod_Helper.Extensions;

public static class CreateIncreaseAttackSpeedWhileAttackingModelExt
{
    public static IncreaseAttackSpeedWhileAttackingModel Create() => new Args();

    public static IncreaseAttackSpeedWhileAttackingModel Create(Args args) => args;

    public class Args : ModelArgs<IncreaseAttackSpeedWhileAttackingModel>
    {
        public static implicit operator IncreaseAttackSpeedWhileAttackingModel(Args args)
        {
            // Unlike the builders that apply frame counts afterwards, this one passes
            // maxTimeInFramesWithoutAttacking to the constructor even when it is 0. Nothing is
            // conditional here.
            var model = new IncreaseAttackSpeedWhileAttackingModel(args.name, args.maxTimeWithoutAttacking, args.increasePerAttack, args.maxStacks, args.maxTimeInFramesWithoutAttacking);
            args.OnCreate(model);
            return model;
        }

        public float maxTimeWithoutAttacking { get; set; } = 0f;

        public float increasePerAttack { get; set; } = 0f;

        public int maxStacks { get; set; } = 0;

        public int maxTimeInFramesWithoutAttacking { get; set; } = 0;
    }
}
