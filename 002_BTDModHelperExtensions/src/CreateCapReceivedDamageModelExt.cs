/*
 * Builds a CapReceivedDamageModel from named Args. The implicit conversion passes every Args value
 * except _mutator straight to the model constructor, sets _mutator afterward, and then hands the
 * model to OnCreate. Create() with no arguments converts a fresh Args, so every constructor input
 * is a default, including the null arrays, sound and effect.
 */
using Il2CppAssets.Scripts.Models.Audio;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCapReceivedDamageModelExt
{
    public static CapReceivedDamageModel Create()
    {
        return new Args();
    }

    public static CapReceivedDamageModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<CapReceivedDamageModel>
    {
        public float cap { get; set; } = 0;

        public string[] damageTypes { get; set; } = null!;

        public bool useOriginalType { get; set; } = false;

        public int maxHits { get; set; } = 0;

        public string overlayToRemoveWhenNotCapping { get; set; } = "";

        public SoundModel[] soundsWhenDamageCapped { get; set; } = null!;

        public SoundModel soundWhenNoLongerCapped { get; set; } = null!;

        public EffectModel effectWhenNoLongerCapped { get; set; } = null!;

        public CapReceivedDamageModel.RemoveOverlayMutator _mutator { get; set; } = null!;

        public static implicit operator CapReceivedDamageModel(Args args)
        {
            var model = new CapReceivedDamageModel(args.name, args.cap,
                args.damageTypes, args.useOriginalType, args.maxHits, args.overlayToRemoveWhenNotCapping,
                args.soundsWhenDamageCapped, args.soundWhenNoLongerCapped, args.effectWhenNoLongerCapped);
            // _mutator is not a constructor parameter, so it is set afterward and only when
            // non-null; otherwise the model keeps the value its constructor left.
            if (args._mutator != null!) model._mutator = args._mutator;
            args.OnCreate(model);
            return model;
        }
    }
}
