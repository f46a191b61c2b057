/*
 * Builds an IgnoreTowersBlockerModel from a name and a string array of filtered towers. Both
 * Create overloads go through the implicit conversion in Args, which constructs the model and
 * calls OnCreate on it.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2Cpp;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
namespace BTD_Mod_Helper.Extensions;

public static class CreateIgnoreTowersBlockerModelExt
{
    public static IgnoreTowersBlockerModel Create() => new Args();

    public static IgnoreTowersBlockerModel Create(Args args) => args;

    public class Args : ModelArgs<IgnoreTowersBlockerModel>
    {
        public static implicit operator IgnoreTowersBlockerModel(Args args)
        {
            var model = new IgnoreTowersBlockerModel(args.name, args.filteredTowers);
            args.OnCreate(model);
            return model;
        }

        /// <summary>
        /// Stays null unless assigned, and that null goes straight to the constructor.
        /// </summary>
        public string[] filteredTowers { get; set; } = null!;
    }
}
