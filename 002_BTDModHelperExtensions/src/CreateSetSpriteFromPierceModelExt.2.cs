/*
 * Builds a SetSpriteFromPierceModel from Args, giving name, sprites and loopMode to the
 * constructor and setting collisionPass afterwards only when it is not 0.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppInterop.Runtime;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSetSpriteFromPierceModelExt
{
    public static SetSpriteFromPierceModel Create()
    {
        return new Args();
    }

    public static SetSpriteFromPierceModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Arguments class for <see cref="SetSpriteFromPierceModel"/>
    /// </summary>
    /// <inheritdoc cref="ModelArgs{T}"/>
    public class Args : ModelArgs<SetSpriteFromPierceModel>
    {
        /// <summary>
        /// Defaults to null, and the array reference is passed to the constructor unchanged.
        /// </summary>
        public PrefabReference[] sprites { get; set; } = null;

        public string loopMode { get; set; } = "";

        public int collisionPass { get; set; } = 0;

        public static implicit operator SetSpriteFromPierceModel(Args args)
        {
            var model = new SetSpriteFromPierceModel(args.name, args.sprites, args.loopMode);

            // A collisionPass of 0 is treated as unset, so 0 never overwrites the constructor's
            // value. For example, 2 is copied and 0 is not.
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            args.OnCreate(model);

            return model;
        }
    }
}
