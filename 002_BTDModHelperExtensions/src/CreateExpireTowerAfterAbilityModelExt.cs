/*
 * Builds an ExpireTowerAfterAbilityModel by passing the frame count, round count, round-time flag,
 * effect and sound straight to the constructor, then running OnCreate.
 */
using Il2CppAssets.Scripts.Models.Audio;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateExpireTowerAfterAbilityModelExt
{
    public static ExpireTowerAfterAbilityModel Create() => new Args();

    public static ExpireTowerAfterAbilityModel Create(Args args) =>
        (ExpireTowerAfterAbilityModel)args;

    public class Args : ModelArgs<ExpireTowerAfterAbilityModel>
    {
        public int timeFrames { get; set; } = default!;

        public int rounds { get; set; } = default!;

        public bool useRoundTime { get; set; } = default!;

        public EffectModel effectModel { get; set; } = default!;

        public SoundModel sound { get; set; } = default!;

        public static implicit operator ExpireTowerAfterAbilityModel(Args args)
        {
            // Every setting goes to the constructor unconditionally, so timeFrames and rounds of 0
            // and a null effect or sound are passed through as they are.
            var model = new ExpireTowerAfterAbilityModel(args.name, args.timeFrames, args.rounds, args.useRoundTime,
                args.effectModel, args.sound);
            args.OnCreate(model);
            return model;
        }
    }
}
