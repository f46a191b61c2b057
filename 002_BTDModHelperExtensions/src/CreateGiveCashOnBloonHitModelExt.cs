/*
 * Builds a GiveCashOnBloonHitModel by forwarding cash, text asset, sounds, pop bonus and pitch
 * settings to its constructor in declaration order, then calling OnCreate on the result.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppAssets.Scripts.Models.Audio;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateGiveCashOnBloonHitModelExt
{
    public static GiveCashOnBloonHitModel Create() => new Args();
    public static GiveCashOnBloonHitModel Create(Args args) => args;


    public class Args : ModelArgs<GiveCashOnBloonHitModel>
    {
        public float cash { get; set; } = 0;
        /// <summary>
        /// Each Args gets its own PrefabReference instance rather than sharing one or defaulting to
        /// null.
        /// </summary>
        public PrefabReference textAssetId { get; set; } = new() { guidRef = "" };
        public SoundModel sound { get; set; } = null;
        public float extraCashOnPop { get; set; } = 0;
        public SoundModel popSoundEffect { get; set; } = null;
        /// <summary>
        /// pitchStart, pitchChangePerHit and pitchEnd are passed whatever the value of this flag;
        /// the Args does not link them.
        /// </summary>
        public bool pitchShiftSound { get; set; } = false;
        public float pitchStart { get; set; } = 0;
        public float pitchChangePerHit { get; set; } = 0;
        public float pitchEnd { get; set; } = 0;
           
        public static implicit operator GiveCashOnBloonHitModel(Args args)
        {
            var model = new GiveCashOnBloonHitModel(args.name, args.cash, args.textAssetId, args.sound, args.extraCashOnPop, args.popSoundEffect, args.pitchShiftSound, args.pitchStart, args.pitchChangePerHit, args.pitchEnd);
            args.OnCreate(model);
            return model;
        }
    }
}
