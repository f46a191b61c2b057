/*
 * Builds DiamondbackRushBehaviorModel instances from an Args object holding name plus thirteen
 * values. Conversion, implicitly or via Create, forwards every value to the constructor and then
 * calls the OnCreate hook from ModelArgs. No optional field is set after construction. Properties
 * are declared in a different order from the constructor parameters, and only the constructor call
 * fixes which value goes where.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using System.Runtime.CompilerServices;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Both Create overloads return the outcome of the implicit conversion in Args, a new model per
/// call.
/// </summary>
public static class CreateDiamondbackRushBehaviorModelExt
{
    /// <summary>
    /// Create a new <see cref="DiamondbackRushBehaviorModel"/>, use properties found in the class via a class initializer <br></br>
    /// <code>var model = CreateDiamondbackRushBehaviorModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// Or you can set the properties directly
    /// <code>var model = CreateDiamondbackRushBehaviorModelExt.Create();
    /// model.propName = value;</code><br></br>
    /// </summary>
    public static DiamondbackRushBehaviorModel Create() => new Args();
    /// <summary>
    /// Create a new <see cref="DiamondbackRushBehaviorModel"/>, use properties found in the class via a class initializer <br></br>
    /// <code>var model = CreateDiamondbackRushBehaviorModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// Or you can set the properties directly
    /// <code>var model = CreateDiamondbackRushBehaviorModelExt.Create();
    /// model.propName = value;</code><br></br>
    /// </summary>
    public static DiamondbackRushBehaviorModel Create(Args args) => args;

    /// <summary>
    /// Class that initializes properties for <see cref="DiamondbackRushBehaviorModel"/>. <br></br>
    /// When initializing KN models, use this so fields are required and intellisense helps, so you don't miss anything.<br></br>
    /// <code>var model = CreateDiamondbackRushBehaviorModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// <br></br>
    /// This does not store any data itself, <br></br>
    /// that is done in <see cref="CreateDiamondbackRushBehaviorModelExt.DiamondbackRushBehaviorModel(BTD_Mod_Helper.Extensions.CreateDiamondbackRushBehaviorModelExt.Args)"/>
    /// </summary>
    public class Args : ModelArgs<DiamondbackRushBehaviorModel>
    {
        /// <returns>The new <see cref="DiamondbackRushBehaviorModel"/> after setting all properties based on values stored in this object</returns>
        
        public static implicit operator DiamondbackRushBehaviorModel(Args args)
        {
            // With all defaults the model is built with zero health, zero multipliers and null
            // action arrays. For example, baseHealth = 500 and healthMultiplier = 1.5f arrive at
            // the constructor exactly as given, unchecked.
            var model = new DiamondbackRushBehaviorModel(args.name, args.baseHealth, args.healthMultiplier, args.speedMultiplier, args.onKillActions, args.onMilestoneActions, args.onLivesLostActions, args.dashSpeed, args.dashDistance, args.segmentKillTrigger, args.segmentRestoreTrigger, args.middleSegments, args.baseTailHealth, args.tailHealthMultiplier);
            // Called on the newly constructed model just before it is returned.
            args.OnCreate(model);
            return model;
        }


        public float dashSpeed { get; set; } = 0f;

        public float dashDistance { get; set; } = 0f;

        public int segmentKillTrigger { get; set; } = 0;

        public int segmentRestoreTrigger { get; set; } = 0;

        public int middleSegments { get; set; } = 0;

        public int baseTailHealth { get; set; } = 0;

        public float tailHealthMultiplier { get; set; } = 0f;

        /// <summary>
        /// baseHealth is declared late but is the second constructor argument, right after name.
        /// </summary>
        public int baseHealth { get; set; } = 0;

        public float healthMultiplier { get; set; } = 0f;

        public float speedMultiplier { get; set; } = 0f;

        /// <summary>
        /// The three action arrays default to null and are passed on as null unless assigned.
        /// </summary>
        public string[] onKillActions { get; set; } = null;

        public string[] onMilestoneActions { get; set; } = null;

        public string[] onLivesLostActions { get; set; } = null;

    }
}
