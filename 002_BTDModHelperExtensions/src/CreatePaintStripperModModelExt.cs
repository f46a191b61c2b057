/*
 * Builds a PaintStripperModModel from an Args whose only extra value, removeTagsFromExcludeList,
 * is a single string. That string is empty by default and is passed to the constructor unchanged.
 * The implicit conversion then runs OnCreate on the new model before returning it.
 */
using Il2CppAssets.Scripts.Models.Towers.Mods;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreatePaintStripperModModelExt
{
    public static PaintStripperModModel Create() => new Args();

    public static PaintStripperModModel Create(Args args) => args;


    public class Args : ModelArgs<PaintStripperModModel>
    {
        public string removeTagsFromExcludeList { get; set; } = "";

        public static implicit operator PaintStripperModModel(Args args)
        {
            var model = new PaintStripperModModel(
                args.name, args.removeTagsFromExcludeList);

            args.OnCreate(model);
            return model;
        }
    }
}
