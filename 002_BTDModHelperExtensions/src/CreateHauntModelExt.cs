/*
 * Builds a HauntModel from Args. The name and five values go to the constructor, and
 * singleEmissionModel, which the constructor does not take, is assigned afterwards only when it
 * was supplied. OnCreate then receives the completed model.
 */
using System.Diagnostics.CodeAnalysis;
using BTD_Mod_Helper.Extensions;
using Il2CppAssets.Scripts;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;

#pragma warning disable CS8618

namespace BTD_Mod_Helper.Extensions;

public static class CreateHauntModelExt
{
    public static HauntModel Create() => new Args();

    public static HauntModel Create(Args args) => args;

    public class Args : ModelArgs<HauntModel>
    {
        /// <summary>
        /// Argument accessor (default: default!)
        /// </summary>
        public ObjectId tower { get; set; } = default!;
        
        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public float bonusEnergyDamage { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public int manaPerRbe { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: null)
        /// </summary>
        public ProjectileModel projectileOnDestroyModel { get; set; } = null;

        /// <summary>
        /// Argument accessor (default: null)
        /// </summary>
        public EffectModel effectModel { get; set; } = null;

        /// <summary>
        /// Argument accessor (default: null)
        /// </summary>
        public SingleEmissionModel singleEmissionModel { get; set; } = null;

        public static implicit operator HauntModel(Args args)
        {
            // tower is passed as the default ObjectId unless the caller sets it.
            // projectileOnDestroyModel and effectModel are passed through even when they are null.
            var model = new HauntModel(args.name, args.tower, args.bonusEnergyDamage,
                args.manaPerRbe, args.projectileOnDestroyModel, args.effectModel);
            // A null singleEmissionModel leaves the model's field untouched instead of overwriting
            // it.
            if (args.singleEmissionModel != null) model.singleEmissionModel = args.singleEmissionModel;
            args.OnCreate(model);
            return model;
        }
    }
}
