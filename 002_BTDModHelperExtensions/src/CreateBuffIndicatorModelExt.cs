/*
 * Builds a BuffIndicatorModel from optional named settings. The Args conversion passes seven
 * values to the constructor, then sets stackable and _fullName only when they differ from their
 * defaults, and runs OnCreate last.
 */
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBuffIndicatorModelExt
{
    public class Args : ModelArgs<BuffIndicatorModel>
    {
        public string buffName { get; set; } = "";
        public string iconName { get; set; } = "";
        public bool stackable { get; set; } = false;
        public int maxStackSize { get; set; } = 0;
        public bool globalRange { get; set; } = false;
        public bool onlyShowBuffIfMutated { get; set; } = false;
        public bool dontShowX { get; set; } = false;
        public string _fullName { get; set; } = "";
        
        public static implicit operator BuffIndicatorModel(Args args)
        {
            // The constructor receives globalRange before maxStackSize, unlike their order in
            // Args; stackable is not a constructor argument.
            var newModel = new BuffIndicatorModel(args.name, args.buffName, args.iconName, args.globalRange,
                args.maxStackSize, args.onlyShowBuffIfMutated, args.dontShowX);
            // stackable is copied only when true, so setting it false leaves whatever the
            // constructor chose.
            if (args.stackable) newModel.stackable = args.stackable;
            // _fullName defaults to an empty string, so this assignment runs only when the
            // caller sets a non-empty value.
            if (!string.IsNullOrEmpty(args._fullName)) newModel._fullName = args._fullName;
            args.OnCreate(newModel);
            return newModel;
        }
    }

    public static BuffIndicatorModel Create() => new Args();
    public static BuffIndicatorModel Create(Args args) => args;
}
