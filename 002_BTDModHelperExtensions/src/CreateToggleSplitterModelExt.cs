/*
 * Builds a ToggleSplitterModel from a name, a paths array and an overridden boss path. Both Create
 * overloads go through the implicit conversion from Args, which calls the constructor and then
 * OnCreate.
 */
using Il2CppAssets.Scripts.Models.Map.Spawners;

namespace BTD_Mod_Helper.Extensions;

public static class CreateToggleSplitterModelExt
{
    public static ToggleSplitterModel Create()
    {
        return new Args();
    }

    public static ToggleSplitterModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<ToggleSplitterModel>
    {
        public string[] paths { get; set; } = null;

        public string overriddenBossPath { get; set; } = "";

        public static implicit operator ToggleSplitterModel(Args args)
        {
            var model = new ToggleSplitterModel(args.name, args.paths, args.overriddenBossPath);

            args.OnCreate(model);
            return model;
        }
    }
}
