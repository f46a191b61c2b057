/*
 * Builds a SoundModel from a name and an AudioClipReference assetId passed to its constructor;
 * each Args starts with its own new reference, and OnCreate receives the model before it is
 * returned.
 */
using UnityEngine;
using Il2CppAssets.Scripts.Models.Audio;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSoundModelExt
{
    // ReSharper disable twice InconsistentNaming
    public static SoundModel Create() => new Args();

    public static SoundModel Create(Args args) => args;

    public class Args : ModelArgs<SoundModel>
    {
        public Il2CppNinjaKiwi.Common.ResourceUtils.AudioClipReference assetId { get; set; } = new() { guidRef = "" };

        public static implicit operator SoundModel(Args args)
        {
            var model = new SoundModel(args.name, args.assetId);

            args.OnCreate(model);
            return model;
        }
    }
}
