/*
 * Builds an AddToScrapperModel. The constructor takes the name, the ignoreTags string, the scrap
 * mode flag, scrap per layer and the give-on-damage flag. After that, ignoreTagsArray and
 * collisionPass are applied only when set, and OnCreate runs last.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Towers.Mods;
using Il2CppAssets.Scripts.Models.Towers.Mutators;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppAssets.Scripts.Unity;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAddToScrapperModelExt
{
    public static AddToScrapperModel Create() => new Args();
    public static AddToScrapperModel Create(Args args) => args;

    public class Args : ModelArgs<AddToScrapperModel>
    {
        public static implicit operator AddToScrapperModel(Args args)
        {
            var model = new AddToScrapperModel(args.name, args.ignoreTags, args.isScrapMode, args.scrapPerLayer, args.giveScrapOnDamage);
            // The cast turns the managed string[] into the Il2CppStringArray that the model field
            // holds. When ignoreTagsArray stays null, the model keeps whatever the constructor
            // gave it.
            if (args.ignoreTagsArray != null)
            {
                model.ignoreTagsArray = (Il2CppStringArray)args.ignoreTagsArray;
            }
            // Zero is the unset marker, so a collisionPass of 0 cannot be forced onto the model
            // here.
            if (args.collisionPass != 0)
            {
                model.collisionPass = args.collisionPass;
            }

            args.OnCreate(model);
            return model;
        }
    
        public string ignoreTags { get; set; } = "";

        public string[] ignoreTagsArray { get; set; } = null;

        public bool isScrapMode { get; set; } = false;

        public int scrapPerLayer { get; set; } = 0;

        public bool giveScrapOnDamage { get; set; } = false;

        public int collisionPass { get; set; } = 0;
    }
}
