/*
 * Builds an AddCashOnProjectileExpireModel from a cash amount, a text asset reference and a text
 * lifespan. collisionPass is applied only when non-zero, then OnCreate runs on the finished model.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAddCashOnProjectileExpireModelExt
{
    public static AddCashOnProjectileExpireModel Create()
    {
        return new Args();
    }

    public static AddCashOnProjectileExpireModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<AddCashOnProjectileExpireModel>
    {
        public int cashToAdd { get; set; } = 0;

        /// <summary>
        /// Each Args gets its own PrefabReference from this initializer, so edits to one do not
        /// affect another.
        /// </summary>
        public PrefabReference textAssetId { get; set; } = new PrefabReference
        {
            guidRef = ""
        };

        public float textLifeSpan { get; set; } = 0;
        public int collisionPass { get; set; } = 0;

        public static implicit operator AddCashOnProjectileExpireModel(Args args)
        {
            var obj = new AddCashOnProjectileExpireModel(args.name, args.cashToAdd, args.textAssetId, args.textLifeSpan);
            // A collisionPass of 0 is skipped, so obj keeps the constructor's value.
            if (args.collisionPass != 0)
            {
                obj.collisionPass = args.collisionPass;
            }
            args.OnCreate(obj);
            return obj;
        }
    }
}
