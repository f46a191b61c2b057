/*
 * Builds a MerchantShipModel from an Args object. Create() converts a fresh Args and Create(Args)
 * converts the caller's, both through the implicit operator. That operator passes only the name to
 * the model and then calls OnCreate on the finished model.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMerchantShipModelExt
{
    public static MerchantShipModel Create()
    {
        return new Args();
    }

    public static MerchantShipModel Create(Args args)
    {
        return args;
    }


    public class Args : ModelArgs<MerchantShipModel>
    {
        public static implicit operator MerchantShipModel(Args args)
        {
            var model = new MerchantShipModel(args.name);

            args.OnCreate(model);
            return model;
        }
    }
}
