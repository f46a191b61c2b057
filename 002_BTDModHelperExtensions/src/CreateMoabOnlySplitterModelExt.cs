/*
 * Builds a MoabOnlySplitterModel from path names, a parallel array of moab-only flags and an
 * overridden boss path. The implicit operator converts both managed arrays to their Il2Cpp array
 * types, calls the constructor, then calls OnCreate. Both Create overloads go through it.
 */
using Il2Cpp;
using Il2CppAssets.Scripts.Models.Map.Spawners;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMoabOnlySplitterModelExt
{
    public static MoabOnlySplitterModel Create()
    {
        return new Args();
    }

    public static MoabOnlySplitterModel Create(Args args)
    {
        return args;
    }


    public class Args : ModelArgs<MoabOnlySplitterModel>
    {
        public bool[]? moabOnlyPath { get; set; } = null;
        public string[]? paths { get; set; } = null;
        public string overriddenBossPath { get; set; } = "";

        public static implicit operator MoabOnlySplitterModel(Args args)
        {
            // The constructor takes paths before moabOnlyPath, the opposite of their declaration
            // order. Each flag is presumably matched by index to the path with the same index, so
            // keep both arrays the same length.
            var model = new MoabOnlySplitterModel(args.name,
                (Il2CppStringArray)args.paths!,
                (Il2CppStructArray<bool>)args.moabOnlyPath!,
                args.overriddenBossPath);

            args.OnCreate(model);
            return model;
        }
    }
}
