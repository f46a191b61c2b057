/*
 * Builds a SetHeroLevelOnPlaceModModel through Args, whose implicit conversion passes name and
 * level to the constructor and then hands the new model to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSetHeroLevelOnPlaceModModelExt
{
    public static SetHeroLevelOnPlaceModModel Create()
    {
        return new Args();
    }

    /// <summary>
    /// The return converts args implicitly, so each call yields a new model even when the same Args
    /// is reused.
    /// </summary>
    public static SetHeroLevelOnPlaceModModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Arguments class for <see cref="SetHeroLevelOnPlaceModModel"/>
    /// </summary>
    /// <inheritdoc cref="ModelArgs{T}"/>
    public class Args : ModelArgs<SetHeroLevelOnPlaceModModel>
    {
        public int level { get; set; } = 0;

        public static implicit operator SetHeroLevelOnPlaceModModel(Args args)
        {
            var model = new SetHeroLevelOnPlaceModModel(args.name, args.level);

            args.OnCreate(model);

            return model;
        }
    }
}
