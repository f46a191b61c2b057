/*
 * Builds DistanceBasedCritModel instances from crit chance and damage values plus a text display
 * reference, lifespan and text. Converting Args, implicitly or through Create, passes name and
 * seven values to the constructor. It sets collisionPass afterwards only when it is nonzero, then
 * runs the OnCreate hook from ModelArgs.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;
using System.Runtime.CompilerServices;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Both Create overloads return the implicit conversion's result, a new model each time.
/// </summary>
public static class CreateDistanceBasedCritModelExt
{
    /// <summary>
    /// Create a new <see cref="DistanceBasedCritModel"/>, use properties found in the class via a class initializer <br></br>
    /// <code>var model = CreateDistanceBasedCritModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// Or you can set the properties directly
    /// <code>var model = CreateDistanceBasedCritModelExt.Create();
    /// model.propName = value;</code><br></br>
    /// </summary>
    public static DistanceBasedCritModel Create() => new Args();
    /// <summary>
    /// Create a new <see cref="DistanceBasedCritModel"/>, use properties found in the class via a class initializer <br></br>
    /// <code>var model = CreateDistanceBasedCritModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// Or you can set the properties directly
    /// <code>var model = CreateDistanceBasedCritModelExt.Create();
    /// model.propName = value;</code><br></br>
    /// </summary>
    public static DistanceBasedCritModel Create(Args args) => args;

    /// <summary>
    /// Class that initializes properties for <see cref="DistanceBasedCritModel"/>. <br></br>
    /// When initializing KN models, use this so fields are required and intellisense helps, so you don't miss anything.<br></br>
    /// <code>var model = CreateDistanceBasedCritModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// <br></br>
    /// This does not store any data itself, <br></br>
    /// that is done in <see cref="CreateDistanceBasedCritModelExt.DistanceBasedCritModel(BTD_Mod_Helper.Extensions.CreateDistanceBasedCritModelExt.Args)"/>
    /// </summary>
    public class Args : ModelArgs<DistanceBasedCritModel>
    {
        /// <returns>The new <see cref="DistanceBasedCritModel"/> after setting all properties based on values stored in this object</returns>
        
        public static implicit operator DistanceBasedCritModel(Args args)
        {
            // Three adjacent float parameters are matched only by position. For example,
            // baseCritChance = 0.1f and bonusCritChancePerDistance = 0.01f arrive as the third and
            // fourth arguments, after name and critDamageBonusMult.
            var model = new DistanceBasedCritModel(args.name, args.critDamageBonusMult, args.baseCritChance, args.bonusCritChancePerDistance, args.happyCurveInfluence, args.textDisplayReference, args.textLifespan, args.text);
            // collisionPass = 1 is copied, while 0 leaves the constructor's value in place.
            if (args.collisionPass != default) model.collisionPass = args.collisionPass;
            // Runs after collisionPass is settled.
            args.OnCreate(model);
            return model;
        }


        /// <summary>
        /// Defaults of 0f are forwarded unchanged; none of these values is validated here.
        /// </summary>
        public float critDamageBonusMult { get; set; } = 0f;

        public float baseCritChance { get; set; } = 0f;

        public float bonusCritChancePerDistance { get; set; } = 0f;

        public float happyCurveInfluence { get; set; } = 0f;

        /// <summary>
        /// A new PrefabReference is created per Args instance, so two Args never share one.
        /// </summary>
        public PrefabReference textDisplayReference { get; set; } = new PrefabReference { guidRef = "" };

        public float textLifespan { get; set; } = 0f;

        public string text { get; set; } = "";

        public int collisionPass { get; set; } = 0;

    }
}
