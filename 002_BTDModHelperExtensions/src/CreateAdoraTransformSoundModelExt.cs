/*
 * Builds an AdoraTransformSoundModel by passing the name and all twenty-one SoundModel settings
 * straight to the constructor, with nothing assigned afterwards. Create() converts an Args whose
 * sounds are all null, and Create(Args) converts the caller's Args. OnCreate runs on the model
 * just before it is returned, so any hook there sees every sound already in place.
 */
using Il2CppAssets.Scripts.Models.Audio;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

// Generated

public static class CreateAdoraTransformSoundModelExt
{
    public static AdoraTransformSoundModel Create() => new Args();

    public static AdoraTransformSoundModel Create(Args args) => args;

    public class Args : ModelArgs<AdoraTransformSoundModel>
    {
        /// <summary>
        /// Every sound defaults to null and is passed on unchanged. The builder never substitutes a
        /// sound, so unset slots reach the model as null.
        /// </summary>
        public SoundModel newSelectSound01 { get; set; } = default;
        public SoundModel newSelectSound02 { get; set; } = default;
        public SoundModel newSelectSound03 { get; set; } = default;
        public SoundModel newSelectSound04 { get; set; } = default;
        public SoundModel newSelectSound05 { get; set; } = default;
        public SoundModel newSelectSound06 { get; set; } = default;
        public SoundModel newSelectAltSound01 { get; set; } = default;
        public SoundModel newSelectAltSound02 { get; set; } = default;
        public SoundModel newLeakSound01 { get; set; } = default;
        public SoundModel newLeakSound02 { get; set; } = default;
        public SoundModel newMoabDestroyedSound01 { get; set; } = default;
        public SoundModel newMoabDestroyedSound02 { get; set; } = default;
        public SoundModel newMoabWarningSound { get; set; } = default;
        public SoundModel newBfbWarningSound { get; set; } = default;
        public SoundModel newZomgWarningSound { get; set; } = default;
        public SoundModel newDdtWarningSound { get; set; } = default;
        public SoundModel newBadWarningSound { get; set; } = default;
        public SoundModel newUltimate3Sound { get; set; } = default;
        public SoundModel newUltimate7Sound { get; set; } = default;
        public SoundModel newUltimate10Sound { get; set; } = default;
        public SoundModel transformSound { get; set; } = default;

        public static implicit operator AdoraTransformSoundModel(Args args)
        {
            // Arguments are positional, following the constructor's parameter order, so adding or
            // reordering a sound property means editing this call to match. Swapping two
            // neighbours, such as the 05 and 06 select sounds, would still compile and silently
            // cross them.
            var model = new AdoraTransformSoundModel(args.name, args.newSelectSound01, args.newSelectSound02, args.newSelectSound03, args.newSelectSound04, args.newSelectSound05, args.newSelectSound06, args.newSelectAltSound01, args.newSelectAltSound02, args.newLeakSound01, args.newLeakSound02, args.newMoabDestroyedSound01, args.newMoabDestroyedSound02, args.newMoabWarningSound, args.newBfbWarningSound, args.newZomgWarningSound, args.newDdtWarningSound, args.newBadWarningSound, args.newUltimate3Sound, args.newUltimate7Sound, args.newUltimate10Sound, args.transformSound);

            args.OnCreate(model);
            return model;
        }
    }
}
