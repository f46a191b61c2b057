/*
 * Builds a ToggleEffectWhileAbilityActiveModel from Args. Both Create overloads return Args as the
 * model type, so the implicit conversion passes every property to the constructor and then runs
 * OnCreate.
 */
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateToggleEffectWhileAbilityActiveModelExt
{
    public static ToggleEffectWhileAbilityActiveModel Create()
    {
        return new Args();
    }

    public static ToggleEffectWhileAbilityActiveModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<ToggleEffectWhileAbilityActiveModel>
    {
        /// <summary>
        /// Both effect models default to null and are passed through without checks, so Create()
        /// builds a model with no effects set.
        /// </summary>
        public EffectModel effectActiveModel { get; set; } = null;

        public EffectModel effectNotActiveModel { get; set; } = null;

        public bool randomRotation { get; set; } = false;

        public bool centerEffect { get; set; } = false;

        public static implicit operator ToggleEffectWhileAbilityActiveModel(Args args)
        {
            var model = new ToggleEffectWhileAbilityActiveModel(args.name, args.effectActiveModel,
                args.effectNotActiveModel, args.randomRotation, args.centerEffect);

            args.OnCreate(model);
            return model;
        }
    }
}
