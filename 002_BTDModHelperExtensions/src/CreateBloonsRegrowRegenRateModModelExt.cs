/*
 * Builds a RegrowRegenRateModModel from an Args object holding a name and a single multiplier that
 * defaults to 0. Both Create overloads hand back an Args, whose implicit conversion constructs the
 * model and passes it to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Bloons.Mod;
using Il2CppAssets.Scripts.Models.Gameplay.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBloonsRegrowRegenRateModModelExt
{
    public static RegrowRegenRateModModel Create()
    {
        return new Args();
    }

    public static RegrowRegenRateModModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<RegrowRegenRateModModel>
    {
        public float regrowRegenRateMultiplier { get; set; } = 0;

        public static implicit operator RegrowRegenRateModModel(Args args)
        {
            var model = new RegrowRegenRateModModel(args.name, args.regrowRegenRateMultiplier);
            args.OnCreate(model);
            return model;
        }
    }
}
