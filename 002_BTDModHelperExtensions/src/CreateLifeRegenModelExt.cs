/*
 * Creates a LifeRegenModel by passing the regen amounts, the lifespan and a prefab reference to
 * the constructor, then calling OnCreate on the result.
 */
using Il2CppNinjaKiwi.Common.ResourceUtils;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateLifeRegenModelExt
{
    public static LifeRegenModel Create() => new Args();

    public static LifeRegenModel Create(Args args) => args;

    public class Args : ModelArgs<LifeRegenModel>
    {
        public float regenAmount { get; set; } = 0f;
        public float overRegenAmount { get; set; } = 0f;
        public float lifespan { get; set; } = 0f;
        /// <summary>
        /// The initializer runs once per Args instance, so each Args gets its own PrefabReference
        /// rather than sharing one.
        /// </summary>
        public PrefabReference assetId { get; set; } = new() { guidRef = "" };


        public static implicit operator LifeRegenModel(Args args)
        {
            var model = new LifeRegenModel(args.name, args.regenAmount,
                args.overRegenAmount, args.lifespan, args.assetId);

            args.OnCreate(model);

            return model;
        }
    }
}
