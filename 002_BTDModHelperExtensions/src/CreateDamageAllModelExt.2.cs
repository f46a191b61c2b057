/*
 * Builds a DamageAllModel from a name and an amount, then passes it to OnCreate before returning
 * it.
 */
using Il2CppAssets.Scripts.Models.Powers;

namespace BTD_Mod_Helper.Extensions;

public static class CreateDamageAllModelExt
{
    public static DamageAllModel Create() =>
        new Args();

    public static DamageAllModel Create(Args args) => args;

    public class Args : ModelArgs<DamageAllModel>
    {
        /// <summary>
        /// With no initializer this starts at 0 for a default Args.
        /// </summary>
        public float amount { get; set; }

        public static implicit operator DamageAllModel(Args args)
        {
            var model = new DamageAllModel(args.name, args.amount);

            args.OnCreate(model);
            return model;
        }
    }
}
