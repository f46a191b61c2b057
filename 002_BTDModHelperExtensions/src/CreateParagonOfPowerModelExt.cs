/*
 * Builds a ParagonOfPowerModel from the same constructor values as ParagonOfPowerModModel, then
 * may attach a rate mutator before OnCreate runs.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateParagonOfPowerModelExt
{
    public static ParagonOfPowerModel Create() => new Args();

    public static ParagonOfPowerModel Create(Args args) => args;


    public class Args : ModelArgs<ParagonOfPowerModel>
    {
        public float rateMultiplier { get; set; } = 0f;

        public string buffLocsName { get; set; } = "";

        public string buffIconName { get; set; } = "";

        public ParagonOfPowerModel.RateMutatorClass rateMutator { get; set; } = null;

        public static implicit operator ParagonOfPowerModel(Args args)
        {
            var model = new ParagonOfPowerModel(
                args.name, args.rateMultiplier, args.buffLocsName, args.buffIconName);

            // rateMutator is not a constructor parameter and is copied only when non-null. An
            // unset Args leaves the model's own value in place, and OnCreate runs after the copy.
            if (args.rateMutator != null)
            {
                model.rateMutator = args.rateMutator;
            }

            args.OnCreate(model);
            return model;
        }
    }
}
