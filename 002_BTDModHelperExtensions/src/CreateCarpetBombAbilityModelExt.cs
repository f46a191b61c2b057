/*
 * Builds a CarpetBombAbilityModel from named Args. The implicit conversion passes most values to
 * the constructor, applies the remaining ones only when they differ from null or zero, and finally
 * calls OnCreate. Each Args gets its own PrefabReference objects from its initializers, so two
 * Args never share them.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Simulation.SMath;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCarpetBombAbilityModelExt
{
    public static CarpetBombAbilityModel Create()
    {
        return new Args();
    }

    public static CarpetBombAbilityModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<CarpetBombAbilityModel>
    {
        public PrefabReference targetDisplay { get; set; } = new() {guidRef = ""};

        public PrefabReference lineDisplayGreenIndicator { get; set; } = new() {guidRef = ""};

        public PrefabReference lineDisplayRedIndicator { get; set; } = new() {guidRef = ""};

        public PrefabReference bombersPrefab { get; set; } = new() {guidRef = ""};

        public SingleEmissionModel singleEmissionModel { get; set; } = null!;

        public ProjectileModel projectileModel { get; set; } = null!;

        public float pointSwitchDistance { get; set; } = 0;

        public float pointSwitchDistanceSquared { get; set; } = 0;

        public float minPathDistance { get; set; } = 0;

        public float minPathDistanceSquared { get; set; } = 0;

        public float dotSpacing { get; set; } = 0;

        public float dotOffset { get; set; } = 0;

        public float numProjectiles { get; set; } = 0;

        public float bomberDropDelay { get; set; } = 0;

        public Vector3[] bomberEjectLocations { get; set; } = null!;

        public float lineDelay { get; set; } = 0;

        public int lineDelayFrames { get; set; } = 0;

        public static implicit operator CarpetBombAbilityModel(Args args)
        {
            // Constructor order differs from the property order: bombersPrefab comes right after
            // targetDisplay, and lineDelay comes before dotSpacing. A new argument must be placed
            // by the constructor signature, not by the property list.
            var model = new CarpetBombAbilityModel(args.name, args.targetDisplay, args.bombersPrefab,
                args.lineDisplayGreenIndicator, args.lineDisplayRedIndicator, args.projectileModel, args.lineDelay,
                args.dotSpacing, args.dotOffset, args.pointSwitchDistance, args.minPathDistance, args.numProjectiles,
                args.bomberDropDelay, args.bomberEjectLocations);
            if (args.singleEmissionModel != null!) model.singleEmissionModel = args.singleEmissionModel;
            // The squared distances are not derived from pointSwitchDistance or minPathDistance
            // here. Setting pointSwitchDistance to 10 and leaving pointSwitchDistanceSquared at 0
            // keeps whatever the constructor put there, while setting it to 100 overwrites it.
            if (args.pointSwitchDistanceSquared != 0)
                model.pointSwitchDistanceSquared = args.pointSwitchDistanceSquared;
            if (args.minPathDistanceSquared != 0) model.minPathDistanceSquared = args.minPathDistanceSquared;
            if (args.lineDelayFrames != 0) model.lineDelayFrames = args.lineDelayFrames;
            args.OnCreate(model);
            return model;
        }
    }
}
