/*
 * Builds DisplayModel instances from an Args object describing a prefab display, its layer,
 * category, offset, scale and animation flags. Conversion, implicitly or through Create, passes
 * ten values to the constructor and assigns animationChanges afterwards only when it is not null.
 * It then runs the OnCreate hook from ModelArgs. Vector3 here is the simulation math type from
 * Il2CppAssets.Scripts.Simulation.SMath, and List is the Il2Cpp generic list.
 */
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Simulation.SMath;
using Il2CppNinjaKiwi.Common.ResourceUtils;
using Il2CppSystem.Collections.Generic;
using System.Runtime.CompilerServices;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Each Create call goes through the implicit conversion and yields a separate model.
/// </summary>
public static class CreateDisplayModelExt
{
    /// <summary>
    /// Create a new <see cref="DisplayModel"/>, use properties found in the class via a class initializer <br></br>
    /// <code>var model = CreateDisplayModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// Or you can set the properties directly
    /// <code>var model = CreateDisplayModelExt.Create();
    /// model.propName = value;</code><br></br>
    /// </summary>
    public static DisplayModel Create() => new Args();
    /// <summary>
    /// Create a new <see cref="DisplayModel"/>, use properties found in the class via a class initializer <br></br>
    /// <code>var model = CreateDisplayModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// Or you can set the properties directly
    /// <code>var model = CreateDisplayModelExt.Create();
    /// model.propName = value;</code><br></br>
    /// </summary>
    public static DisplayModel Create(Args args) => args;

    /// <summary>
    /// Class that initializes properties for <see cref="DisplayModel"/>. <br></br>
    /// When initializing KN models, use this so fields are required and intellisense helps, so you don't miss anything.<br></br>
    /// <code>var model = CreateDisplayModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// <br></br>
    /// This does not store any data itself, <br></br>
    /// that is done in <see cref="CreateDisplayModelExt.DisplayModel(BTD_Mod_Helper.Extensions.CreateDisplayModelExt.Args)"/>
    /// </summary>
    public class Args : ModelArgs<DisplayModel>
    {
        /// <returns>The new <see cref="DisplayModel"/> after setting all properties based on values stored in this object</returns>
        
        public static implicit operator DisplayModel(Args args)
        {
            // scale defaults to 1.0f while the other numbers default to zero, so an Args that
            // never sets scale builds a display at scale 1.
            var model = new DisplayModel(args.name, args.display, args.layer, args.category, args.positionOffset, args.scale, args.ignoreRotation, args.delayedReveal, args.isAnimationPaused, args.lockDisplayDelayModification);
            // Null keeps the constructor's animationChanges; a supplied list is assigned by
            // reference, not copied.
            if (args.animationChanges != null) model.animationChanges = args.animationChanges;
            // Called last, so the hook sees animationChanges if it was set.
            args.OnCreate(model);
            return model;
        }


        /// <summary>
        /// Each Args creates its own PrefabReference instance, so no two models share a default
        /// one.
        /// </summary>
        public PrefabReference display { get; set; } = new PrefabReference { guidRef = "" };

        public int layer { get; set; } = 0;

        public Vector3 positionOffset { get; set; } = default!;

        public float scale { get; set; } = 1.0f;

        public bool ignoreRotation { get; set; } = false;

        public List<AnimationChange> animationChanges { get; set; } = null;

        public float delayedReveal { get; set; } = 0f;

        public DisplayCategory category { get; set; } = default;

        public bool isAnimationPaused { get; set; } = false;

        public bool lockDisplayDelayModification { get; set; } = false;

    }
}
