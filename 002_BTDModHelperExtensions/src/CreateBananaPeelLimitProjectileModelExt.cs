/*
 * Builds a BananaPeelLimitProjectileModel from an Args holding a name, a projectileId string and a
 * bananasRequired count. All three are passed to the constructor, and the new model is then handed
 * to the inherited OnCreate hook.
 */
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBananaPeelLimitProjectileModelExt
{
    public static BananaPeelLimitProjectileModel Create() => new Args();

    public static BananaPeelLimitProjectileModel Create(Args args) => args;

    public class Args : ModelArgs<BananaPeelLimitProjectileModel>
    {
        public string projectileId { get; set; } = "";
        /// <summary>
        /// Defaults to zero and is passed through unchanged, with no range check here.
        /// </summary>
        public int bananasRequired { get; set; } = 0;

        public static implicit operator BananaPeelLimitProjectileModel(
            Args args)
        {
            var bananaPeelLimitProjectileModel =
                new BananaPeelLimitProjectileModel(args.name, args.projectileId,
                    args.bananasRequired);
            args.OnCreate(bananaPeelLimitProjectileModel);
            return bananaPeelLimitProjectileModel;
        }
    }
}
