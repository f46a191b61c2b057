/*
 * Builds a RegrowRegenRateModModel by passing name, multiplier and bloonTag straight to its
 * constructor, then calls OnCreate on the result; with Create(), all three values come from the
 * Args defaults.
 */
using Il2Cpp;
using Il2CppAssets.Scripts.Models.Gameplay.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateGameplayModsRegrowRegenRateModModelExt
{
    public static RegrowRegenRateModModel Create() => new Args();
    public static RegrowRegenRateModModel Create(Args args) => args;


    public class Args : ModelArgs<RegrowRegenRateModModel>
    {
        public float regrowRegenRateMultiplier { get; set; } = 0;
        public string bloonTag { get; set; } = "";
        public static implicit operator RegrowRegenRateModModel(Args args)
        {
            var model = new RegrowRegenRateModModel(args.name, args.regrowRegenRateMultiplier, args.bloonTag);
            
            args.OnCreate(model);
            return model;
        }
    }
}
