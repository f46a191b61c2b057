/*
 * Builds a RemovePropsOnRoundModel from round, propIndexs and disableRemoveableEffects. The
 * constructor takes no name, so the inherited name is written afterwards.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRemovePropsOnRoundModelExt
{
    public static RemovePropsOnRoundModel Create() =>
        new Args();
    public static RemovePropsOnRoundModel Create(Args args) =>
        args;

    public class Args : ModelArgs<RemovePropsOnRoundModel>
    {
        public int round { get; set; } = 0;
        public string[] propIndexs { get; set; } = null;
        public bool disableRemoveableEffects { get; set; } = false;

        public static implicit operator RemovePropsOnRoundModel(Args args)
        {
            var model = new RemovePropsOnRoundModel(
                args.round,
                args.propIndexs,
                args.disableRemoveableEffects
            );
            // Skipped when name is null, in which case the model keeps whatever name the
            // constructor assigned; this runs before OnCreate, so the callback sees the final
            // name.
            if (args.name != null) model.name = args.name;

            args.OnCreate(model);
            return model;
        }
    }
}
