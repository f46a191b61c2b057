/*
 * Builds DisplayModModel instances from three float values. Converting Args, implicitly or through
 * Create, passes name and the three floats to the constructor, runs the OnCreate hook from
 * ModelArgs and returns the model. Nothing is set after construction.
 */
using Il2CppAssets.Scripts.Models.Towers.Mods;
using System.Runtime.CompilerServices;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Create() converts a default Args and Create(args) converts the caller's; each returns a new
/// model.
/// </summary>
public static class CreateDisplayModModelExt
{
    /// <summary>
    /// Create a new <see cref="DisplayModModel"/>, use properties found in the class via a class initializer <br></br>
    /// <code>var model = CreateDisplayModModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// Or you can set the properties directly
    /// <code>var model = CreateDisplayModModelExt.Create();
    /// model.propName = value;</code><br></br>
    /// </summary>
    public static DisplayModModel Create() => new Args();
    /// <summary>
    /// Create a new <see cref="DisplayModModel"/>, use properties found in the class via a class initializer <br></br>
    /// <code>var model = CreateDisplayModModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// Or you can set the properties directly
    /// <code>var model = CreateDisplayModModelExt.Create();
    /// model.propName = value;</code><br></br>
    /// </summary>
    public static DisplayModModel Create(Args args) => args;

    /// <summary>
    /// Class that initializes properties for <see cref="DisplayModModel"/>. <br></br>
    /// When initializing KN models, use this so fields are required and intellisense helps, so you don't miss anything.<br></br>
    /// <code>var model = CreateDisplayModModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// <br></br>
    /// This does not store any data itself, <br></br>
    /// that is done in <see cref="CreateDisplayModModelExt.DisplayModModel(BTD_Mod_Helper.Extensions.CreateDisplayModModelExt.Args)"/>
    /// </summary>
    public class Args : ModelArgs<DisplayModModel>
    {
        /// <returns>The new <see cref="DisplayModModel"/> after setting all properties based on values stored in this object</returns>
        
        public static implicit operator DisplayModModel(Args args)
        {
            // All three floats default to 0f, including baseValueMultiplier, so a caller who
            // leaves it unset passes a multiplier of 0f rather than 1f.
            var model = new DisplayModModel(args.name, args.scaleReverseToBaseValueMultiplier, args.baseValueAdditive, args.baseValueMultiplier);
            // The hook runs on the constructed model just before it is returned.
            args.OnCreate(model);
            return model;
        }


        /// <summary>
        /// Forwarded unchanged; none of the three values is validated here.
        /// </summary>
        public float scaleReverseToBaseValueMultiplier { get; set; } = 0f;

        public float baseValueAdditive { get; set; } = 0f;

        public float baseValueMultiplier { get; set; } = 0f;

    }
}
