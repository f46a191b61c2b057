/*
 * Builds an EndRoundModModel whose only setting is round, passed to the constructor together with
 * the name. Both Create overloads go through the implicit conversion, and OnCreate runs on the
 * finished model.
 */
using Il2CppAssets.Scripts.Models.Gameplay.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateEndRoundModModelExt
{
    public static EndRoundModModel Create() => new Args();

    public static EndRoundModModel Create(Args args) => (EndRoundModModel)args;

    public class Args : ModelArgs<EndRoundModModel>
    {
        public int round { get; set; } = default!;

        public static implicit operator EndRoundModModel(Args args)
        {
            var model = new EndRoundModModel(args.name, args.round);
            args.OnCreate(model);
            return model;
        }
    }
}
