/*
 * Builds a CycleAnimationModel by passing name, the two animation-state bounds, loopMode and
 * randomize straight into its constructor, with nothing set afterwards. Create() uses the property
 * defaults, and Create(Args) uses the caller's values.
 */
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCycleAnimationModelExt
{
    public static CycleAnimationModel Create() =>
        new Args();

    public static CycleAnimationModel Create(Args args) => args;

    public class Args : ModelArgs<CycleAnimationModel>
    {
        public int minAnimationState { get; set; } = 0;
        public int maxAnimationState { get; set; } = 0;
        public string loopMode { get; set; } = "";
        public bool randomize { get; set; } = false;

        public static implicit
            operator CycleAnimationModel(Args args)
        {
            var model = new CycleAnimationModel(args.name,
                args.minAnimationState,
                args.maxAnimationState,
                args.loopMode,
                args.randomize);

            // OnCreate gets the constructed model before it is returned.
            args.OnCreate(model);
            return model;
        }
    }
}
