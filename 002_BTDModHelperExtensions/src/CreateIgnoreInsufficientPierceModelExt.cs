/*
 * Builds an IgnoreInsufficientPierceModel from a name, applies collisionPass only when it was set
 * to a nonzero value, and hands the result to OnCreate. Both Create overloads go through the
 * implicit conversion in Args.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2Cpp;
namespace BTD_Mod_Helper.Extensions;

public static class CreateIgnoreInsufficientPierceModelExt
{
    public static IgnoreInsufficientPierceModel Create() => new Args();

    public static IgnoreInsufficientPierceModel Create(Args args) => args;

    public class Args : ModelArgs<IgnoreInsufficientPierceModel>
    {
        public static implicit operator IgnoreInsufficientPierceModel(Args args)
        {
            var model = new IgnoreInsufficientPierceModel(args.name);
            // Leaving collisionPass at 0 keeps the constructor's value, while any other number
            // overwrites it.
            if (args.collisionPass != 0)
                model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }

        public int collisionPass { get; set; } = 0;
    }
}
