/*
 * Builds a RoundSetModModel from the name and roundsetName held in Args. Create() uses the
 * defaults, Create(Args) uses the caller's values, and the implicit operator runs OnCreate on the
 * new model before returning it.
 */
using Il2CppAssets.Scripts.Models.Gameplay.Mods;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRoundSetModModelExt
{
    public static RoundSetModModel Create() => new Args();

    public static RoundSetModModel Create(Args args) => args;

    public class Args : ModelArgs<RoundSetModModel>
    {
        public string roundsetName { get; set; } = "";

        public static implicit operator RoundSetModModel(Args args)
        {
            RoundSetModModel model = new(
                args.name,
                args.roundsetName);
            args.OnCreate(model);
            return model;
        }
    }
}
