/*
 * Builds an IgnoreImmunityForBloonTypeModModel from a name and a BloonProperties flag set. Both
 * Create overloads convert an Args through its implicit operator. With no flags assigned, the enum
 * value with no bits set is passed to the constructor.
 */
using Il2CppAssets.Scripts.Models.Towers.Mods;
using Il2Cpp;
namespace BTD_Mod_Helper.Extensions;

public static class CreateIgnoreImmunityForBloonTypeModModelExt
{
    public static IgnoreImmunityForBloonTypeModModel Create() => new Args();

    public static IgnoreImmunityForBloonTypeModModel Create(Args args) => args;

    public class Args : ModelArgs<IgnoreImmunityForBloonTypeModModel>
    {
        public static implicit operator IgnoreImmunityForBloonTypeModModel(Args args)
        {
            var model = new IgnoreImmunityForBloonTypeModModel(args.name, args.bloonProperties);
            args.OnCreate(model);
            return model;
        }

        public BloonProperties bloonProperties { get; set; } = (BloonProperties)0;
    }
}
