// THIS FILE WAS AUTO GENERATED. ALL CHANGES TO THIS FILE WILL BE OVERWRITTEN.

using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Builds DetectCamoOnAbilityModel instances from a lifespan and a mutator id, with optional frame
/// and Lifespan values applied afterwards.
/// </summary>
public static class CreateDetectCamoOnAbilityModelExt
{
    public static DetectCamoOnAbilityModel Create() => new Args();
    public static DetectCamoOnAbilityModel Create(Args args) => args;

    public class Args : ModelArgs<DetectCamoOnAbilityModel>
    {
        public float lifespan { get; set; } = 0;

        public int lifespanFrames { get; set; } = 0;

        public string mutatorId { get; set; } = "";

        /// <summary>
        /// Differs from lifespan only by case. It is not a constructor argument, and it is assigned
        /// only when it is nonzero.
        /// </summary>
        public float Lifespan { get; set; } = 0;

        public static implicit operator DetectCamoOnAbilityModel(Args args)
        {
            // Only lifespan and mutatorId reach the constructor. With lifespan 2 and the other two
            // left at 0, for example, the model keeps the values that come from the constructor
            // alone.
            var model = new DetectCamoOnAbilityModel(args.name, args.lifespan, args.mutatorId);
            // The two optional writes run in this order, lifespanFrames first and then Lifespan. A
            // nonzero Lifespan is therefore the last value written before OnCreate runs.
            if (args.lifespanFrames != 0) model.lifespanFrames = args.lifespanFrames;
            if (args.Lifespan != 0) model.Lifespan = args.Lifespan;
            args.OnCreate(model);
            return model;
        }
    }
}
