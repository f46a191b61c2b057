/*
 * Builds a BrickellFreezeOtherMinesModel: the Args conversion passes name and freezeDuration to
 * the constructor, then assigns each other setting only when it is non-zero, and finally calls
 * OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBrickellFreezeOtherMinesModelExt
{
    public class Args : ModelArgs<BrickellFreezeOtherMinesModel>
    {
        public float freezeDuration { get; set; } = 0f;
        public int freezeDurationFrames { get; set; } = 0;
        public float FreezeDuration { get; set; } = 0f;
        public int collisionPass { get; set; } = 0;

        public static implicit operator BrickellFreezeOtherMinesModel(Args args)
        {
            var newModel = new BrickellFreezeOtherMinesModel(args.name, args.freezeDuration);
            // These assignments run in order after construction, so freezeDurationFrames is set
            // before FreezeDuration, a property separate from freezeDuration; zero values keep the
            // constructor's state.
            if (args.freezeDurationFrames != 0) newModel.freezeDurationFrames = args.freezeDurationFrames;
            if (args.FreezeDuration != 0f) newModel.FreezeDuration = args.FreezeDuration;
            if (args.collisionPass != 0) newModel.collisionPass = args.collisionPass;
            args.OnCreate(newModel);
            return newModel;
        }
    }

    public static BrickellFreezeOtherMinesModel Create() => new Args();
    public static BrickellFreezeOtherMinesModel Create(Args args) => args;
}
