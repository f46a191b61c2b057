/*
 * Builds an UnstableConcoctionSplashModel from a projectile, an emission, a tower id, base-id
 * damage tables for bloons and MOABs, and default damage values. In the constructor call, tower
 * comes right after emission, and the bloon damage values come before the MOAB ones, with
 * bossToMoabDmg ahead of defaultMoabDmg. pierceOverride is applied only when nonzero and
 * ignoreSameFrameDegrade only when true; then the model goes to OnCreate and is returned.
 */
using System.Diagnostics;
using Il2CppAssets.Scripts;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppSystem.Collections.Generic;

namespace BTD_Mod_Helper.Extensions;

public static class CreateUnstableConcoctionSplashModelExt
{
    public static UnstableConcoctionSplashModel Create()
    {
        return new CreateUnstableConcoctionSplashModelExt.Args();
    }

    public static UnstableConcoctionSplashModel Create(CreateUnstableConcoctionSplashModelExt.Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<UnstableConcoctionSplashModel>
    {
        /// <summary>
        /// These dictionaries are Il2CppSystem collections, per the using directive, not
        /// System.Collections.Generic ones. Both default to null and are passed through unchanged.
        /// </summary>
        public Dictionary<string, float> baseIdToBloonDmg { get; set; } = null;

        public float defaultBloonDmg { get; set; } = 0.0f;

        public Dictionary<string, float> baseIdToMoabDmg { get; set; } = null;

        public float bossToMoabDmg { get; set; } = 0.0f;

        public float defaultMoabDmg { get; set; } = 0.0f;

        public ProjectileModel projectile { get; set; } = null;
        
        public EmissionModel emission { get; set; } = null;

        public float pierceOverride { get; set; } = 0.0f;

        public bool ignoreSameFrameDegrade { get; set; } = false;

        /// <summary>
        /// The tower id is kept in a private backing field that the debugger's variable view hides,
        /// and is exposed through the tower property. default gives the zero value of ObjectId.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ObjectId idv = default;

        public ObjectId tower
        {
            get => idv;
            set => idv = value;
        }
        
        public static implicit operator UnstableConcoctionSplashModel(Args args)
        {
            var unstableConcoctionSplash = new UnstableConcoctionSplashModel(args.name, args.projectile,
                args.emission, args.tower, args.baseIdToBloonDmg, args.defaultBloonDmg, args.baseIdToMoabDmg,
                args.bossToMoabDmg, args.defaultMoabDmg);

            if (args.pierceOverride != 0)
            {
                unstableConcoctionSplash.pierceOverride = args.pierceOverride;
            }

            // Only true is copied, so false can never override whatever the constructor set.
            if (args.ignoreSameFrameDegrade)
            {
                unstableConcoctionSplash.ignoreSameFrameDegrade = args.ignoreSameFrameDegrade;
            }
            
            args.OnCreate(unstableConcoctionSplash);
            return unstableConcoctionSplash;
        }
    }
}
