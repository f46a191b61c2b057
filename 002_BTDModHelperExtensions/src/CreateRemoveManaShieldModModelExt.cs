/*
 * Builds a RemoveManaShieldModModel whose only input is the name inherited from ModelArgs, and
 * runs OnCreate on it; Create() with no arguments converts a fresh default Args through the
 * implicit operator.
 */
using Il2CppAssets.Scripts.Models.Gameplay.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRemoveManaShieldModModelExt
{
    public static RemoveManaShieldModModel Create() =>
        new Args();
    public static RemoveManaShieldModModel Create(Args args) =>
        args;

    public class Args : ModelArgs<RemoveManaShieldModModel>
    {
        public static implicit operator RemoveManaShieldModModel(Args args)
        {
            var model = new RemoveManaShieldModModel(
                args.name
            );

            args.OnCreate(model);
            return model;
        }
    }
}
