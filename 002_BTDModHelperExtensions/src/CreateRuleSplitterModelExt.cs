/*
 * Builds a RuleSplitterModel from a name, an array of path names and an overridden boss path, then
 * runs OnCreate on it. Create() uses the defaults.
 */
using Il2CppAssets.Scripts.Models.Map.Spawners;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
namespace BTD_Mod_Helper.Extensions;
public static class CreateRuleSplitterModelExt
{
    public static RuleSplitterModel Create() => new Args();

    public static RuleSplitterModel Create(Args args) => args;

    public class Args : ModelArgs<RuleSplitterModel>
    {
        public string[] paths { get; set; } = null!;
        public string overriddenBossPath { get; set; } = "";

        public static implicit operator RuleSplitterModel(Args args)
        {
            // The third constructor argument is always null, and Args has no property for it.
            var model = new RuleSplitterModel(
                args.name,
                args.paths,
                null,
                args.overriddenBossPath);
            args.OnCreate(model);
            return model;
        }
    }
}
