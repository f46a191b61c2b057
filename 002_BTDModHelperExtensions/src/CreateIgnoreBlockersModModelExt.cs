/*
 * Builds an IgnoreBlockersModModel from a name alone. Both Create overloads convert an Args
 * through its implicit operator, which constructs the model and calls OnCreate before returning
 * it.
 */
using Il2CppAssets.Scripts.Models.Towers.Mods;
using Il2Cpp;
namespace BTD_Mod_Helper.Extensions;

public static class CreateIgnoreBlockersModModelExt
{
    public static IgnoreBlockersModModel Create() => new Args();

    public static IgnoreBlockersModModel Create(Args args) => args;

    public class Args : ModelArgs<IgnoreBlockersModModel>
    {
        public static implicit operator IgnoreBlockersModModel(Args args)
        {
            var model = new IgnoreBlockersModModel(args.name);
            args.OnCreate(model);
            return model;
        }
    }
}
