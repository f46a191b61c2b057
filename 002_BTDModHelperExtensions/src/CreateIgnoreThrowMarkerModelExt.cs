/*
 * Builds an IgnoreThrowMarkerModel that needs only a name. Both Create overloads convert an Args
 * through its implicit operator, which constructs the model and calls OnCreate before returning
 * it.
 */
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;
using Il2Cpp;
namespace BTD_Mod_Helper.Extensions;

public static class CreateIgnoreThrowMarkerModelExt
{
    public static IgnoreThrowMarkerModel Create() => new Args();

    public static IgnoreThrowMarkerModel Create(Args args) => args;

    public class Args : ModelArgs<IgnoreThrowMarkerModel>
    {
        public static implicit operator IgnoreThrowMarkerModel(Args args)
        {
            var model = new IgnoreThrowMarkerModel(args.name);
            args.OnCreate(model);
            return model;
        }
    }
}
