/*
 * Builds GalvanizedBehaviorModel instances from an argument object. Callers fill an Args, and
 * converting it to the model runs the constructor, applies an optional hash set override, and then
 * passes the finished model to OnCreate. Create() converts a fresh Args, so every value comes from
 * the property defaults shown.
 */
using Il2Cpp;
using Il2CppAssets.Scripts;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateGalvanizedBehaviorModelExt
{
    public static GalvanizedBehaviorModel Create() => new Args();
    public static GalvanizedBehaviorModel Create(Args args) => args;


    public class Args : ModelArgs<GalvanizedBehaviorModel>
    {
        /// <summary>
        /// Backing field for tower; default(ObjectId) is used when the caller sets nothing.
        /// </summary>
        private ObjectId towerId = default;

        public ObjectId tower { get => towerId; set => towerId = value; }
        public float duration { get; set; } = 0;
        public float radius { get; set; } = 0;
        public float turnStrength { get; set; } = 0;
        public float maxAngle { get; set; } = 0;
        public int stage { get; set; } = 0;
        public string[] magnetBloonPropertiesRaw { get; set; } = null;
        /// <summary>
        /// When non-null, this replaces the model's magnetBloonProperties after construction, so it
        /// takes precedence over whatever value the constructor set from magnetBloonPropertiesRaw.
        /// </summary>
        public Il2CppSystem.Collections.Generic.HashSet<BloonProperties> magnetBloonProperties { get; set; } = null;
        public string[] chainLightningDamageTypes { get; set; } = null;
        public EmissionModel emission { get; set; } = null;
        public ProjectileModel projectile { get; set; } = null;
        public EffectModel effect { get; set; } = null;
 
        public static implicit operator GalvanizedBehaviorModel(Args args)
        {
            // Arguments follow the constructor's order, not the property list, so stage goes last;
            // both string arrays are converted to Il2CppStringArray for the interop constructor.
            var model = new GalvanizedBehaviorModel(args.name, args.tower, args.duration, args.radius, args.turnStrength, args.maxAngle, (Il2CppStringArray)args.magnetBloonPropertiesRaw, (Il2CppStringArray)args.chainLightningDamageTypes, args.emission, args.projectile, args.effect, args.stage);
            if (args.magnetBloonProperties != null) model.magnetBloonProperties = args.magnetBloonProperties;
            args.OnCreate(model);
            return model;
        }
    }
}
