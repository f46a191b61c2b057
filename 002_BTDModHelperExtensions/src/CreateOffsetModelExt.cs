/*
 * Builds an OffsetModel by passing name, range and angleOffset straight to its constructor; both
 * floats default to 0. Create() uses all defaults, Create(args) converts the given Args, and
 * OnCreate receives the new model before it is returned.
 */
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;
using Il2CppAssets.Scripts.Models;
namespace BTD_Mod_Helper.Extensions;
public static class CreateOffsetModelExt
{
    public static OffsetModel Create()
    {
        return new Args();
    }

    public static OffsetModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<OffsetModel>
    {
        public static implicit operator OffsetModel(Args args)
        {
            var model = new OffsetModel(args.name, args.range, args.angleOffset);
            args.OnCreate(model);
            return model;
        }

        public float range { get; set; } = 0f;

        public float angleOffset { get; set; } = 0f;
    }
}
