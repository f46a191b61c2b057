/*
 * Builds GalvanizedModel instances from an Args object. Its implicit conversion calls the model
 * constructor, conditionally overwrites three fields, and then hands the model to OnCreate.
 * Create() and Create(Args) both go through that conversion.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Effects;

namespace BTD_Mod_Helper.Extensions;

public static class CreateGalvanizedModelExt
{
    public static GalvanizedModel Create() => new Args();
    public static GalvanizedModel Create(Args args) => args;


    public class Args : ModelArgs<GalvanizedModel>
    {
        public float duration { get; set; } = 0;
        public float radius { get; set; } = 0;
        public float turnStrength { get; set; } = 0;
        public float maxAngle { get; set; } = 0;
        public string[] magnetBloonProperties { get; set; } = null;
        public string[] chainLightningDamageTypes { get; set; } = null;
        public string overlayStageTwo { get; set; } = "";
        public string overlayStageThree { get; set; } = "";
        public float stunDuration { get; set; } = 0;
        public float stunSpeedMultiplier { get; set; } = 0;
        public float stunDamage { get; set; } = 0;
        public ProjectileModel projectile { get; set; } = null;
        public EmissionModel emission { get; set; } = null;
        public EffectModel effect { get; set; } = null;
        public int lifespanFrames { get; set; } = 0;
        public float Lifespan { get; set; } = 0;
        public string overlayType { get; set; } = "";
        public int collisionPass { get; set; } = 0;
                 
        public static implicit operator GalvanizedModel(Args args)
        {
            // overlayType is passed ahead of the two stage overlays even though it is declared
            // last; the two string arrays are converted to Il2CppStringArray for the interop
            // constructor.
            var model = new GalvanizedModel(args.name, args.duration, args.radius, args.turnStrength, args.maxAngle, (Il2CppStringArray)args.magnetBloonProperties, (Il2CppStringArray)args.chainLightningDamageTypes, args.overlayType, args.overlayStageTwo, args.overlayStageThree, args.stunDuration, args.stunSpeedMultiplier, args.stunDamage, args.projectile, args.emission, args.effect);
            // Zero means keep the constructor's value, so lifespanFrames, Lifespan and
            // collisionPass cannot be forced to 0 here; for example, lifespanFrames = 60 is
            // written and lifespanFrames = 0 is skipped.
            if (args.lifespanFrames != 0) model.lifespanFrames = args.lifespanFrames;
            if (args.Lifespan != 0) model.Lifespan = args.Lifespan;
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            // Runs after the overrides, so OnCreate sees the final field values.
            args.OnCreate(model);
            return model;
        }
    }
}
