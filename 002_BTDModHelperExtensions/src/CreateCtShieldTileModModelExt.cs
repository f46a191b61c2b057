/*
 * Builds the tile-shield contest modifier from a name and an Il2Cpp TimeSpan duration.
 */
using Il2CppAssets.Scripts.Models.ContestedTerritory;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCtShieldTileModModelExt
{
    public static CtShieldTileModModel Create() => new Args();
    public static CtShieldTileModModel Create(Args args) => args;

    

    public class Args : ModelArgs<CtShieldTileModModel>
    {
        public static implicit operator CtShieldTileModModel(Args args)
        {
            var model = new CtShieldTileModModel(args.name, args.duration);
            args.OnCreate(model);
            return model;
        }

        /// <summary>
        /// Unlike the other Args values, this has no initializer, so it holds its type's default
        /// until set.
        /// </summary>
        public Il2CppSystem.TimeSpan duration { get; set; }
    }
}
