/*
 * Builds a BloonscrapperAbilityBehaviorModel from named Args with two float settings,
 * percentThreshold and percentCooldownPerThreshold, both defaulting to 0. Create() converts a
 * default Args and Create(Args) a supplied one. The implicit conversion calls the constructor and
 * then OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBloonscrapperAbilityBehaviorModelExt
{
    public static BloonscrapperAbilityBehaviorModel Create()
    {
        return new Args();
    }

    public static BloonscrapperAbilityBehaviorModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<BloonscrapperAbilityBehaviorModel>
    {
        public float percentThreshold { get; set; } = 0;

        public float percentCooldownPerThreshold { get; set; } = 0;

        public static implicit operator BloonscrapperAbilityBehaviorModel(Args args)
        {
            var model = new BloonscrapperAbilityBehaviorModel(args.name, args.percentThreshold,
                args.percentCooldownPerThreshold);
            args.OnCreate(model);
            return model;
        }
    }
}
