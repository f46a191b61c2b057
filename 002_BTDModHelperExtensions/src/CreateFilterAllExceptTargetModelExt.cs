/*
 * Builds a FilterAllExceptTargetModel from a name and the cantbePaused flag, then runs OnCreate on
 * it.
 */
using Il2CppAssets.Scripts.Models.Towers.Filters;

namespace BTD_Mod_Helper.Extensions;

public static class CreateFilterAllExceptTargetModelExt
{
    public static FilterAllExceptTargetModel Create()
    {
        return new Args();
    }

    public static FilterAllExceptTargetModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<FilterAllExceptTargetModel>
    {
        public static implicit operator FilterAllExceptTargetModel(Args args)
        {
            // The flag is passed unchanged, so Create() leaves it false and Create(Args) uses
            // whatever the caller set. A null Args throws when its name is read.
            var model = new FilterAllExceptTargetModel(args.name, args.cantbePaused);
            args.OnCreate(model);
            return model;
        }

        /// <summary>
        /// Adds the internal target to the filter, preventing it from being targeted by children.
        /// </summary>
        public bool cantbePaused { get; set; } = false;
    }
}
