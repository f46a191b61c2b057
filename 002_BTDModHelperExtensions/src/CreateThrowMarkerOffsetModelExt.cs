/*
 * Builds a ThrowMarkerOffsetModel from a name, three eject coordinates and a rotation, all numbers
 * defaulting to 0. The implicit conversion from Args does the building, and both Create overloads
 * go through it.
 */
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateThrowMarkerOffsetModelExt
{
    public static ThrowMarkerOffsetModel Create()
    {
        return new Args();
    }

    public static ThrowMarkerOffsetModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<ThrowMarkerOffsetModel>
    {
        public float ejectX { get; set; } = 0;

        public float ejectY { get; set; } = 0;

        public float ejectZ { get; set; } = 0;

        public float rotation { get; set; } = 0;

        public static implicit operator ThrowMarkerOffsetModel(Args args)
        {
            // The coordinates pass positionally as X, Y, Z, followed by the rotation.
            var model = new ThrowMarkerOffsetModel(args.name, args.ejectX, args.ejectY, args.ejectZ, args.rotation);

            args.OnCreate(model);
            return model;
        }
    }
}
