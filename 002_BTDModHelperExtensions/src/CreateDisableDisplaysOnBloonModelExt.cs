/*
 * Builds a DisableDisplaysOnBloonModel from the name inherited from ModelArgs, the only value this
 * Args carries. Converting Args, implicitly or through Create, constructs the model with that
 * name, runs the OnCreate hook on it and returns it.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppAssets.Scripts.Models.Effects;
using System.Runtime.CompilerServices;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Create() converts a new Args with default values, and Create(args) converts one the caller
/// filled in. Either way the result is a new model per call.
/// </summary>
public static class CreateDisableDisplaysOnBloonModelExt
{
    /// <summary>
    /// Create a new <see cref="DisableDisplaysOnBloonModel"/>, use properties found in the class via a class initializer <br></br>
    /// <code>var model = CreateDisableDisplaysOnBloonModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// Or you can set the properties directly
    /// <code>var model = CreateDisableDisplaysOnBloonModelExt.Create();
    /// model.propName = value;</code><br></br>
    /// </summary>
    public static DisableDisplaysOnBloonModel Create() => new Args();
    /// <summary>
    /// Create a new <see cref="DisableDisplaysOnBloonModel"/>, use properties found in the class via a class initializer <br></br>
    /// <code>var model = CreateDisableDisplaysOnBloonModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// Or you can set the properties directly
    /// <code>var model = CreateDisableDisplaysOnBloonModelExt.Create();
    /// model.propName = value;</code><br></br>
    /// </summary>
    public static DisableDisplaysOnBloonModel Create(Args args) => args;

    /// <summary>
    /// Class that initializes properties for <see cref="DisableDisplaysOnBloonModel"/>. <br></br>
    /// When initializing KN models, use this so fields are required and intellisense helps, so you don't miss anything.<br></br>
    /// <code>var model = CreateDisableDisplaysOnBloonModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// <br></br>
    /// This does not store any data itself, <br></br>
    /// that is done in <see cref="CreateDisableDisplaysOnBloonModelExt.DisableDisplaysOnBloonModel(BTD_Mod_Helper.Extensions.CreateDisableDisplaysOnBloonModelExt.Args)"/>
    /// </summary>
    public class Args : ModelArgs<DisableDisplaysOnBloonModel>
    {
        /// <returns>The new <see cref="DisableDisplaysOnBloonModel"/> after setting all properties based on values stored in this object</returns>
        
        public static implicit operator DisableDisplaysOnBloonModel(Args args)
        {
            // No optional fields follow construction, so the model is complete once the
            // constructor returns. Whatever name holds, null included, is passed on unchanged.
            var model = new DisableDisplaysOnBloonModel(args.name);
            // OnCreate runs on every model built here, including those from the parameterless
            // Create.
            args.OnCreate(model);
            return model;
        }


    }
}
