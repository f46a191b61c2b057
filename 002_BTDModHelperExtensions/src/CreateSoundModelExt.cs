/*
 * Builds a SoundModel from a name and an audio clip reference. Create() yields one with an
 * empty-guidRef clip reference, and Create(Args) converts the caller's settings through the
 * implicit operator.
 */
using Il2CppArgs = Il2CppAssets.Scripts.Models.Audio.SoundModel;
using Il2CppModel = Il2CppAssets.Scripts.Models.Audio.SoundModel;
using Il2CppNinjaKiwi.Common.ResourceUtils;


namespace BTD_Mod_Helper.Extensions;

public static class CreateSoundModelExt
{
    public static Il2CppArgs Create() => new Args();

    public static Il2CppArgs Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<Il2CppModel>
    {
        public AudioClipReference assetId { get; set; } = new() { guidRef = "" };

        public static implicit operator Il2CppModel(Args args)
        {
            var model = new Il2CppModel(
                args.name,
                args.assetId
            );
            args.OnCreate(model);
            return model;
        }
    }
}
