/*
 * Builds an UnstableConcoctionSplashModel from a projectile, an emission and a tower id. It also
 * takes the bloon and MOAB damage tables keyed by base id, plus defaultBloonDmg, bossToMoabDmg and
 * defaultMoabDmg. pierceOverride and ignoreSameFrameDegrade are optional overrides applied after
 * construction.
 */
using Il2CppAssets.Scripts;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppSystem.Collections.Generic;

// ReSharper disable InconsistentNaming

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Creates UnstableConcoctionSplashModels.
/// Args class is CreateUnstableConcoctionSplashModelExt.Args.
/// </summary>
public static class CreateUnstableConcoctionSplashModelExt
{
    public static UnstableConcoctionSplashModel Create() => new Args();

    public static UnstableConcoctionSplashModel Create(Args args) => args;

    public class Args : ModelArgs<UnstableConcoctionSplashModel>
    {
        /// <summary>
        /// Dictionary here is the Il2CppSystem generic dictionary from the imports, not the .NET
        /// one, so callers must build Il2Cpp dictionaries.
        /// </summary>
        public Dictionary<string, float> baseIdToBloonDmg { get; set; } = null!;
        public float defaultBloonDmg { get; set; } = 0;
        public Dictionary<string, float> baseIdToMoabDmg { get; set; } = null!;
        public float bossToMoabDmg { get; set; } = 0;
        public float defaultMoabDmg { get; set; } = 0;
        public ProjectileModel projectile { get; set; } = null!;
        public EmissionModel emission { get; set; } = null!;
        public float pierceOverride { get; set; } = 0;
        public bool ignoreSameFrameDegrade { get; set; } = false;
        public ObjectId tower { get; set; } = default;

        public static implicit operator UnstableConcoctionSplashModel(Args args)
        {
            // The constructor takes projectile, emission and tower first, then the bloon table and
            // its default, then the MOAB table with the boss and default values. This differs from
            // the property order.
            var model = new UnstableConcoctionSplashModel(
                args.name, args.projectile, args.emission, args.tower, args.baseIdToBloonDmg, args.defaultBloonDmg,
                args.baseIdToMoabDmg, args.bossToMoabDmg, args.defaultMoabDmg);
            if (args.pierceOverride != 0) model.pierceOverride = args.pierceOverride;
            // Only true is written, so false leaves whatever the constructor set. Likewise, a
            // pierceOverride of 0 keeps the constructor's value.
            if (args.ignoreSameFrameDegrade) model.ignoreSameFrameDegrade = args.ignoreSameFrameDegrade;
            args.OnCreate(model);
            return model;
        }
    }
}
