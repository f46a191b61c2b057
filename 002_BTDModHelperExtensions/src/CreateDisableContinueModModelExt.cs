/*
 * Builds a DisableContinueModModel whose only input is the name inherited from ModelArgs.
 * Converting Args, implicitly or through either Create overload, passes that name to the
 * constructor, calls the OnCreate hook and returns the model.
 */
using Il2CppAssets.Scripts.Models.Gameplay.Mods;
using System.Runtime.CompilerServices;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Create() converts a fresh Args, so the model gets whatever default name ModelArgs supplies.
/// Create(args) lets the caller set name first. Each call returns a newly constructed model.
/// </summary>
public static class CreateDisableContinueModModelExt
{
    /// <summary>
    /// Create a new <see cref="DisableContinueModModel"/>, use properties found in the class via a class initializer <br></br>
    /// <code>var model = CreateDisableContinueModModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// Or you can set the properties directly
    /// <code>var model = CreateDisableContinueModModelExt.Create();
    /// model.propName = value;</code><br></br>
    /// </summary>
    public static DisableContinueModModel Create() => new Args();
    /// <summary>
    /// Create a new <see cref="DisableContinueModModel"/>, use properties found in the class via a class initializer <br></br>
    /// <code>var model = CreateDisableContinueModModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// Or you can set the properties directly
    /// <code>var model = CreateDisableContinueModModelExt.Create();
    /// model.propName = value;</code><br></br>
    /// </summary>
    public static DisableContinueModModel Create(Args args) => args;

    /// <summary>
    /// Class that initializes properties for <see cref="DisableContinueModModel"/>. <br></br>
    /// When initializing KN models, use this so fields are required and intellisense helps, so you don't miss anything.<br></br>
    /// <code>var model = CreateDisableContinueModModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// <br></br>
    /// This does not store any data itself, <br></br>
    /// that is done in <see cref="CreateDisableContinueModModelExt.DisableContinueModModel(BTD_Mod_Helper.Extensions.CreateDisableContinueModModelExt.Args)"/>
    /// </summary>
    public class Args : ModelArgs<DisableContinueModModel>
    {
        /// <returns>The new <see cref="DisableContinueModModel"/> after setting all properties based on values stored in this object</returns>
        
        public static implicit operator DisableContinueModModel(Args args)
        {
            // Args declares no properties of its own, so name is the only value reaching the
            // constructor, passed as is.
            var model = new DisableContinueModModel(args.name);
            // The hook receives the model before it is returned, so every model built here,
            // including one from the parameterless Create, goes through it.
            args.OnCreate(model);
            return model;
        }


    }
}
