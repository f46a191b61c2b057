/*
 * Creates a LimitProjectileModel by passing projectileId, limit, delayInFrames and the two flags
 * straight to the constructor and then calling OnCreate, with no conditional overrides.
 */
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateLimitProjectileModelExt
{
    public static LimitProjectileModel Create() => new Args();

    public static LimitProjectileModel Create(Args args) => args;

    public class Args : ModelArgs<LimitProjectileModel>
    {
        public string projectileId { get; set; } = "";
        public int limit { get; set; } = 0;
        public int delayInFrames { get; set; } = 0;
        public bool limitByDestroyedPriorProjectile { get; set; } = false;
        public bool globalForPlayer { get; set; } = false;


        public static implicit operator LimitProjectileModel(Args args)
        {
            // delayInFrames is already a frame count and goes in directly, unlike the paired
            // seconds and frames settings in the other builders.
            var model = new LimitProjectileModel(args.name,
                args.projectileId, args.limit, args.delayInFrames,
                args.limitByDestroyedPriorProjectile, args.globalForPlayer);

            args.OnCreate(model);

            return model;
        }
    }
}
