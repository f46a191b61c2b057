/*
 * Builds a SplitterModel from a name, a list of path names and a boss path. It converts the
 * managed string array to an Il2CppStringArray for the constructor, then runs OnCreate.
 */
using Il2CppAssets.Scripts.Models.Map;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSplitterModelExt
{
    public static SplitterModel Create() => new CreateSplitterModelExt.Args();
    public static SplitterModel Create(CreateSplitterModelExt.Args args) => args;

    public class Args : ModelArgs<SplitterModel>
    {
        public string[] paths { get; set; } = null;

        public string overriddenBossPath { get; set; } = "";

        public static implicit operator SplitterModel(CreateSplitterModelExt.Args args)
        {
            // The explicit cast turns the managed string[] into the interop array type that the
            // constructor takes.
            SplitterModel splittermodel = new SplitterModel(args.name, (Il2CppStringArray)args.paths, args.overriddenBossPath);
            args.OnCreate(splittermodel);

            return splittermodel;
        }
    }
}
