/*
 * Builds a RemovePermaBrewModel whose only input is the name inherited from ModelArgs, then runs
 * OnCreate on it before returning; Create(args) relies on the implicit conversion to do this.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRemovePermaBrewModelExt
{
    public static RemovePermaBrewModel Create() =>
        new Args();
    public static RemovePermaBrewModel Create(Args args) =>
        args;

    public class Args : ModelArgs<RemovePermaBrewModel>
    {
        public static implicit operator RemovePermaBrewModel(Args args)
        {
            var model = new RemovePermaBrewModel(
                args.name
            );

            args.OnCreate(model);
            return model;
        }
    }
}
