/*
 * Builds a BloonTagSplitterModel from an Args object whose properties default to null or empty
 * strings. Both Create overloads just return an Args and rely on its implicit conversion to
 * construct the model.
 */
using Il2CppAssets.Scripts.Models.Map.Spawners;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBloonTagSplitterModelExt
{
    public static BloonTagSplitterModel Create()
    {
        return new Args();
    }

    public static BloonTagSplitterModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<BloonTagSplitterModel>
    {
        public BloonTagSplitterModel.PathTagPairModel[] pathTagPairs { get; set; } = null;

        public string[] paths { get; set; } = null;

        public string overriddenBossPath { get; set; } = "";

        public static implicit operator BloonTagSplitterModel(Args args)
        {
            var model = new BloonTagSplitterModel(args.name, args.paths, args.pathTagPairs,
                args.overriddenBossPath);
            // Runs after the constructor, so OnCreate receives the fully built model.
            args.OnCreate(model);
            return model;
        }
    }
}
