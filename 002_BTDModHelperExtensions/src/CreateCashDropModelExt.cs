/*
 * Builds a CashDropModel from Args. The implicit conversion passes the name and projectileModel to
 * the constructor and then calls OnCreate; with Create() the projectileModel is null.
 */
using Il2CppAssets.Scripts.Models.Powers;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCashDropModelExt
{
    public static CashDropModel Create()
    {
        return new Args();
    }

    public static CashDropModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<CashDropModel>
    {
        public ProjectileModel projectileModel { get; set; } = null!;

        public static implicit operator CashDropModel(Args args)
        {
            var model = new CashDropModel(args.name, args.projectileModel);
            args.OnCreate(model);
            return model;
        }
    }
}
