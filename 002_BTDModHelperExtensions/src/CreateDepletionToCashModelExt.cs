/*
 * Builds a DepletionToCashModel by passing minimum, maximum and salvage to the constructor.
 * collisionPass is applied afterwards when set, and the shared OnCreate hook runs last.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateDepletionToCashModelExt
{
    public static DepletionToCashModel Create() => new Args();
    public static DepletionToCashModel Create(Args args) => args;

    public class Args : ModelArgs<DepletionToCashModel>
    {
        public float minimum { get; set; } = 0f;
        public float maximum { get; set; } = 0f;
        public float salvage { get; set; } = 0f;
        public int collisionPass { get; set; } = 0;

        public static implicit operator DepletionToCashModel(Args args)
        {
            var model = new DepletionToCashModel(args.name, args.minimum, args.maximum, args.salvage);
            // Zero means unset here: collisionPass = 2 is written, while 0 keeps the constructor's
            // value.
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;

            args.OnCreate(model);
            return model;
        }
    }
}
