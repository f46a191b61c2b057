/*
 * Builds a MermonkeyTranceModel. Both Create overloads hand an Args to the implicit operator,
 * which passes all six settings to the model constructor in one call and then calls OnCreate.
 * Every numeric setting defaults to zero.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMermonkeyTranceModelExt
{
    public static MermonkeyTranceModel Create()
    {
        return new Args();
    }

    public static MermonkeyTranceModel Create(Args args)
    {
        return args;
    }


    public class Args : ModelArgs<MermonkeyTranceModel>
    {
        public int durationFrames { get; set; } = 0;
        public float orbitRadius { get; set; } = 0;
        public float bloonOrbitSpeedMultiplier { get; set; } = 0;
        public float moabOrbitSpeed { get; set; } = 0;
        public int cooldownFrames { get; set; } = 0;
        public float radiusBloonSizeMultiplier { get; set; } = 0;


        public static implicit operator MermonkeyTranceModel(Args args)
        {
            // The constructor takes these positionally in its own order, which differs from the
            // property order above: cooldownFrames and radiusBloonSizeMultiplier come before
            // moabOrbitSpeed. Keep this order if you add or move an argument.
            var model = new MermonkeyTranceModel(args.name,
                args.durationFrames,
                args.orbitRadius,
                args.bloonOrbitSpeedMultiplier,
                args.cooldownFrames,
                args.radiusBloonSizeMultiplier,
                args.moabOrbitSpeed);

            args.OnCreate(model);
            return model;
        }
    }
}
