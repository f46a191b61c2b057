/*
 * Builds an AddSoundToShopMenuModel from an Args object whose implicit conversion passes the name
 * and three sound models straight to the model's constructor, then runs OnCreate on the result.
 * Create() and Create(Args) both return through that conversion, so OnCreate runs exactly once for
 * each model built.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Audio;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Mods;
using Il2CppAssets.Scripts.Models.Towers.Mutators;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppAssets.Scripts.Unity;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAddSoundToShopMenuModelExt
{
    public static AddSoundToShopMenuModel Create() => new Args();
    public static AddSoundToShopMenuModel Create(Args args) => args;

    public class Args : ModelArgs<AddSoundToShopMenuModel>
    {
        public static implicit operator AddSoundToShopMenuModel(Args args)
        {
            var model = new AddSoundToShopMenuModel(args.name, args.openShopSound, args.heroVoiceSound1, args.heroVoiceSound2);

            args.OnCreate(model);
            return model;
        }
    
        /// <summary>
        /// All three sounds default to null and are passed on unchecked, so an unset sound reaches
        /// the constructor as null.
        /// </summary>
        public SoundModel openShopSound { get; set; } = null;

        public SoundModel heroVoiceSound1 { get; set; } = null;

        public SoundModel heroVoiceSound2 { get; set; } = null;
    }
}
