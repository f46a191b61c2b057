/*
 * Builds a FilterAllModel, which takes only a name, and runs OnCreate on it. Both Create overloads
 * return a new model on each call.
 */
using Il2CppAssets.Scripts.Models.Towers.Filters;

namespace BTD_Mod_Helper.Extensions;

public static class CreateFilterAllModelExt
{
    public static FilterAllModel Create()
    {
        return new Args();
    }

    public static FilterAllModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<FilterAllModel>
    {
        public static implicit operator FilterAllModel(Args args)
        {
            var model = new FilterAllModel(args.name);
            args.OnCreate(model);
            return model;
        }
    }
}
