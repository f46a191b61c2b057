/*
 * Builds a HeliGroupOffsetModel, which takes only a name. Args adds no fields of its own, so the
 * conversion just constructs the model and runs OnCreate.
 */
using BTD_Mod_Helper.Extensions;
using Il2CppAssets.Scripts.Models.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateHeliGroupOffsetModelExt
{
    public static HeliGroupOffsetModel Create() => new Args();

    public static HeliGroupOffsetModel Create(Args args) => args;

    public class Args : ModelArgs<HeliGroupOffsetModel>
    {
        public static implicit operator HeliGroupOffsetModel(Args args)
        {
            var model = new HeliGroupOffsetModel(args.name);
            args.OnCreate(model);
            return model;
        }
    }
}
