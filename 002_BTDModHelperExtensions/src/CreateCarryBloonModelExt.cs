/*
 * Builds a CarryBloonModel from named Args. The implicit conversion passes the name, tag arrays,
 * collide damage and carry speed to the constructor, sets collisionPass afterward when it is
 * non-zero, then calls OnCreate. A bare Create() yields null tag arrays and zero damage and speed.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCarryBloonModelExt
{
    public static CarryBloonModel Create()
    {
        return new Args();
    }

    public static CarryBloonModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<CarryBloonModel>
    {
        public string[] bloonTags { get; set; } = null!;

        public float damageToBloonOnCollide { get; set; } = 0;

        public string[] bloonToDamageTags { get; set; } = null!;

        public float carrySpeed { get; set; } = 0;

        public int collisionPass { get; set; } = 0;

        public static implicit operator CarryBloonModel(Args args)
        {
            var model = new CarryBloonModel(args.name, args.bloonTags, args.damageToBloonOnCollide,
                args.bloonToDamageTags, args.carrySpeed);
            // collisionPass is not a constructor argument, and 0 is treated as unset.
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }
    }
}
