/*
 * Builds a TheOceansChosenBehaviorModel from Args through an implicit conversion that both Create
 * overloads trigger. The constructor takes the five numeric and string values. The two mutators
 * and the name are assigned afterward, and only when they are set.
 */
using Il2CppAssets.Scripts.Models.Towers;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTheOceansChosenBehaviorModelExt
{
    public static TheOceansChosenBehaviorModel Create()
    {
        return new Args();
    }

    public static TheOceansChosenBehaviorModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<TheOceansChosenBehaviorModel>
    {
        public float upgradeDiscountMultiplier { get; set; } = 0;

        public string buffLocsName { get; set; } = "";

        public string buffIconName { get; set; } = "";

        public float freezeDurationAdditive { get; set; } = 0;

        public float freezeDurationMultiplier { get; set; } = 0;

        public TheOceansChosenBehaviorModel.DiscountMutator priceMutator { get; set; } = null;

        public TheOceansChosenBehaviorModel.FreezeDurationMutator freezeMutator { get; set; } = null;

        public static implicit operator TheOceansChosenBehaviorModel(Args args)
        {
            var model = new TheOceansChosenBehaviorModel(args.upgradeDiscountMultiplier, args.buffLocsName,
                args.buffIconName,
                args.freezeDurationAdditive, args.freezeDurationMultiplier);

            // A null mutator leaves whatever the constructor put in the field instead of
            // overwriting it with null.
            if (args.priceMutator != null) model.priceMutator = args.priceMutator;

            if (args.freezeMutator != null) model.freezeMutator = args.freezeMutator;

            // The constructor takes no name, so the inherited name is applied here and skipped
            // when null.
            if (args.name != null) model.name = args.name;

            args.OnCreate(model);
            return model;
        }
    }
}
