/*
 * Builds an EndOfRoundClearBypassModel from a name and a gameModes string. It then applies
 * gameModesList and collisionPass only when they are set, and runs OnCreate last.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateEndOfRoundClearBypassModelExt
{
    public static EndOfRoundClearBypassModel Create() => new Args();

    public static EndOfRoundClearBypassModel Create(Args args) =>
        (EndOfRoundClearBypassModel)args;

    public class Args : ModelArgs<EndOfRoundClearBypassModel>
    {
        public string gameModes { get; set; } = "";
        public string[] gameModesList { get; set; } = default!;
        public int collisionPass { get; set; } = default!;

        public static implicit operator EndOfRoundClearBypassModel(Args args)
        {
            var model = new EndOfRoundClearBypassModel(args.name, args.gameModes);
            // A null list is skipped; otherwise the managed string array is converted to the
            // Il2CppStringArray that the model field holds.
            if (args.gameModesList != default!)
                model.gameModesList = (Il2CppStringArray)args.gameModesList!;
            // A collisionPass of 0 counts as unset and leaves the constructor's value in place.
            if (args.collisionPass != default) model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }
    }
}
