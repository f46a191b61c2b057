/*
 * Creates an UpgradeableProjectileModel from a name and a float cost. It copies collisionPass onto
 * the model afterwards when that value is set, then passes the model to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateUpgradeableProjectileModelExt
{
    public static UpgradeableProjectileModel Create() => new CreateUpgradeableProjectileModelExt.Args();
    public static UpgradeableProjectileModel Create(CreateUpgradeableProjectileModelExt.Args args) => args;
    public class Args : ModelArgs<UpgradeableProjectileModel>
    {
        public static implicit operator UpgradeableProjectileModel(Args args)
        {
            var result = new UpgradeableProjectileModel(
                args.name,
                args.cost
                );
            // collisionPass is applied only when it is non-zero, so 0 cannot be written through
            // here; a value such as 2 replaces the one already on the model.
            if (args.collisionPass != 0)
                result.collisionPass = args.collisionPass;
            args.OnCreate(result);
            return result;
        }
        
        public float cost { get; set; } = 0;
        
        public int collisionPass { get; set; } = 0;
    }
}
