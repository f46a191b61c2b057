/*
 * Builds a SlowBloonsZoneModel from a settings object whose properties all start at zero, false,
 * an empty string or null. Both Create overloads return an Args, and the implicit conversion does
 * the work. It passes fourteen settings to the model's constructor, sets bloonTags only when an
 * array was given, and finally hands the finished model to OnCreate.
 */
namespace BTD_Mod_Helper.Extensions;
using global::Il2CppAssets.Scripts.Models.Map;
using global::Il2CppAssets.Scripts.Models.Towers.Filters;
using global::Il2CppAssets.Scripts.Simulation.Objects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using LibModel = Il2CppAssets.Scripts.Models;
using LibUnity = UnityEngine;
using LibSystem = global::Il2CppSystem;

public static class CreateSlowBloonsZoneModelExt
{
    /// <summary>
    /// With no arguments, every constructor input is its default and bloonTags stays as the
    /// constructor left it.
    /// </summary>
    public static SlowBloonsZoneModel Create() => new Args();

    /// <summary>
    /// Returning args triggers the conversion below. A null args throws NullReferenceException
    /// there when args.name is read.
    /// </summary>
    public static SlowBloonsZoneModel Create(Args args) => args;

    public class Args : ModelArgs<SlowBloonsZoneModel>
    {

        public static implicit operator SlowBloonsZoneModel(Args args)
        {
            var model = new SlowBloonsZoneModel(args.name,
                args.zoneRadius,
                args.mutationId,
                args.isUnique,
                args.filters,
                args.speedScale,
                args.speedChange,
                args.bindRadiusToTowerRange,
                args.radiusOffset,
                args.bloonTag,
                args.inclusive,
                args.restrictToConeAngle,
                args.followAirUnit,
                args._mutator);

            // A null array means unset, so passing null cannot clear the model's tags. The single
            // bloonTag still goes through the constructor either way.
            if (args.bloonTags != null) model.bloonTags = args.bloonTags;
            args.OnCreate(model);
            return model;
        }

        public float zoneRadius { get; set; } = 0f;

        public string mutationId { get; set; } = "";

        public bool isUnique { get; set; } = false;

        public FilterModel[] filters { get; set; } = null;

        public float speedScale { get; set; } = 0f;

        public float speedChange { get; set; } = 0f;

        public bool bindRadiusToTowerRange { get; set; } = false;

        public float radiusOffset { get; set; } = 0f;

        public string bloonTag { get; set; } = "";
        
        public string[] bloonTags { get; set; } = null;

        public bool inclusive { get; set; } = false;

        public float restrictToConeAngle { get; set; } = 0f;

        public bool followAirUnit { get; set; } = false;

        public BehaviorMutator _mutator { get; set; } = null;

    }
}
