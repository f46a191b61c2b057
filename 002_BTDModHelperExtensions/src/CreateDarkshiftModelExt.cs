/*
 * Builds a DarkshiftModel, passing nearly every setting straight to the constructor. Those
 * settings cover placement, spawn delay, sound, effects and the projectile fired on finish. Only
 * the frame count is applied afterwards. Both Create overloads go through the implicit conversion
 * of Args, which ends by running the shared OnCreate hook.
 */
using Il2CppAssets.Scripts.Models.Audio;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;

namespace BTD_Mod_Helper.Extensions;

public static class CreateDarkshiftModelExt
{
    public static DarkshiftModel Create() => new Args();
    public static DarkshiftModel Create(Args args) => args;

    public class Args : ModelArgs<DarkshiftModel>
    {
        public bool restrictToTowerRadius { get; set; } = false;
        public float placementZoneAssetRadius { get; set; } = 0f;
        public string helperMessageLocsKey { get; set; } = "";
        public float yOffset { get; set; } = 0f;
        public float towerSpawnDelay { get; set; } = 0f;
        public bool delaySpawnUntilEffectIsFinished { get; set; } = false;
        public float maxSpawnDelay { get; set; } = 0f;
        public bool resetRotation { get; set; } = false;
        public AssetPathModel? placementZoneAsset { get; set; } = null;
        public SoundModel? darkshiftSound { get; set; } = null;
        public EffectModel? disappearEffectModel { get; set; } = null;
        public EffectModel? reappearEffectModel { get; set; } = null;
        public ProjectileModel? createProjectileOnFinish { get; set; } = null;
        public EmissionModel? projectileEmission { get; set; } = null;
        public int towerSpawnDelayFrames { get; set; } = 0;

        public static implicit operator DarkshiftModel(Args args)
        {
            // All fifteen values go in the constructor's parameter order. The nullable asset,
            // sound, effect, projectile and emission models are passed as they are, so nulls reach
            // the constructor instead of being skipped. Several of these are floats or bools next
            // to one another, so a reordering would still compile but would fill the wrong
            // parameters.
            var model = new DarkshiftModel(args.name, args.restrictToTowerRadius, args.placementZoneAssetRadius, args.helperMessageLocsKey, args.yOffset, args.towerSpawnDelay, args.delaySpawnUntilEffectIsFinished, args.maxSpawnDelay, args.resetRotation, args.placementZoneAsset, args.darkshiftSound, args.disappearEffectModel, args.reappearEffectModel, args.createProjectileOnFinish, args.projectileEmission);
            // Only the frame count is set after construction, and only when not zero;
            // towerSpawnDelay itself always goes through the constructor.
            if (args.towerSpawnDelayFrames != 0) model.towerSpawnDelayFrames = args.towerSpawnDelayFrames;

            args.OnCreate(model);
            return model;
        }
    }
}
