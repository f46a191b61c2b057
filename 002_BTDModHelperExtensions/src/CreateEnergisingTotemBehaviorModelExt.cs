/*
 * Builds an EnergisingTotemBehaviorModel by passing every setting to its constructor. The two
 * managed arrays are converted to Il2Cpp arrays on the way, and OnCreate runs on the result.
 */
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateEnergisingTotemBehaviorModelExt
{
    public static EnergisingTotemBehaviorModel Create() => new Args();

    public static EnergisingTotemBehaviorModel Create(Args args) =>
        (EnergisingTotemBehaviorModel)args;

    public class Args : ModelArgs<EnergisingTotemBehaviorModel>
    {
        public int rounds { get; set; } = default!;
        public int monkeyMoneyCost { get; set; } = default!;
        public int[] animationStates { get; set; } = default!;
        public EffectModel[] effectModels { get; set; } = default!;

        public static implicit operator EnergisingTotemBehaviorModel(Args args)
        {
            // Unlike conditional settings elsewhere, the arrays have no unset check, so both casts
            // run even when a caller left them at their null default.
            var model = new EnergisingTotemBehaviorModel(args.name, args.rounds, args.monkeyMoneyCost,
                (Il2CppStructArray<int>)args.animationStates, (Il2CppReferenceArray<EffectModel>)args.effectModels);
            args.OnCreate(model);
            return model;
        }
    }
}
