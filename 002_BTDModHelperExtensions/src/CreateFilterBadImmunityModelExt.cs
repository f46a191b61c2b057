/*
 * Builds a FilterBadImmunityModel, whose constructor takes only a name, then runs OnCreate on it
 * before returning.
 */
using Il2CppAssets.Scripts.Models.Towers.Filters;

namespace BTD_Mod_Helper.Extensions;

public static class CreateFilterBadImmunityModelExt
{
    public static FilterBadImmunityModel Create()
    {
        return new Args();
    }

    public static FilterBadImmunityModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<FilterBadImmunityModel>
    {
        public static implicit operator FilterBadImmunityModel(Args args)
        {
            // The inherited name is the only value read from Args, so a null Args throws here.
            var model = new FilterBadImmunityModel(args.name);
            args.OnCreate(model);
            return model;
        }
    }
}
