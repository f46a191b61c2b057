/*
 * Builds a BonusCashPerRoundModel, the SimulationBehaviors type, from named Args with
 * roundMultiple and baseCash defaulting to 0. Both Create overloads return an Args whose implicit
 * conversion constructs the model and passes it to OnCreate.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBonusCashPerRoundModelExt
{
    public static BonusCashPerRoundModel Create()
    {
        return new Args();
    }

    public static BonusCashPerRoundModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<BonusCashPerRoundModel>
    {
        public float roundMultiple { get; set; } = 0;

        public float baseCash { get; set; } = 0;

        public static implicit operator BonusCashPerRoundModel(Args args)
        {
            var model = new BonusCashPerRoundModel(args.name, args.roundMultiple, args.baseCash);
            args.OnCreate(model);
            return model;
        }
    }
}
