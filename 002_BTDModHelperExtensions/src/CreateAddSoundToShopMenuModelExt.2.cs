/*
 * Builds an AddSoundToShopMenuModel from an Args object, passing its name and three sound models
 * positionally to the constructor and then calling OnCreate on the result.
 */
using Il2CppAssets.Scripts.Models.Audio;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions
{
    public static class CreateAddSoundToShopMenuModelExt
    {
        
        public static AddSoundToShopMenuModel Create() => new Args();

        public static AddSoundToShopMenuModel Create(Args args) => args;

        public class Args : ModelArgs<AddSoundToShopMenuModel>
        {

            /// <summary>
            /// All three sounds default to null, so Create() constructs the model with no sound
            /// models supplied.
            /// </summary>
            public SoundModel openShopSound { get; set; } = null;

            public SoundModel heroVoiceSound1 { get; set; } = null;

            public SoundModel heroVoiceSound2 { get; set; } = null;

            public static implicit operator AddSoundToShopMenuModel(Args args)
            {
                var model = new AddSoundToShopMenuModel(
                    args.name,
                    args.openShopSound,
                    args.heroVoiceSound1,
                    args.heroVoiceSound2);
                
                args.OnCreate(model);
                return model;
            }
        }
    }
}
