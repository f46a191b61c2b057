/*
 * Builds a DisablerTowerModel from the name inherited from ModelArgs and nothing else. Converting
 * Args, implicitly or through either Create overload, passes that name to the constructor, runs
 * the OnCreate hook and returns the new model.
 */
using Il2CppAssets.Scripts.Data.Behaviors.Towers;
using System.Runtime.CompilerServices;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Create() converts a default Args, while Create(args) converts the caller's. Both produce a fresh
/// model per call.
/// </summary>
public static class CreateDisablerTowerModelExt
{
    /// <summary>
    /// Create a new <see cref="DisablerTowerModel"/>, use properties found in the class via a class initializer <br></br>
    /// <code>var model = CreateDisablerTowerModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// Or you can set the properties directly
    /// <code>var model = CreateDisablerTowerModelExt.Create();
    /// model.propName = value;</code><br></br>
    /// </summary>
    public static DisablerTowerModel Create() => new Args();
    /// <summary>
    /// Create a new <see cref="DisablerTowerModel"/>, use properties found in the class via a class initializer <br></br>
    /// <code>var model = CreateDisablerTowerModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// Or you can set the properties directly
    /// <code>var model = CreateDisablerTowerModelExt.Create();
    /// model.propName = value;</code><br></br>
    /// </summary>
    public static DisablerTowerModel Create(Args args) => args;

    /// <summary>
    /// Class that initializes properties for <see cref="DisablerTowerModel"/>. <br></br>
    /// When initializing KN models, use this so fields are required and intellisense helps, so you don't miss anything.<br></br>
    /// <code>var model = CreateDisablerTowerModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// <br></br>
    /// This does not store any data itself, <br></br>
    /// that is done in <see cref="CreateDisablerTowerModelExt.DisablerTowerModel(BTD_Mod_Helper.Extensions.CreateDisablerTowerModelExt.Args)"/>
    /// </summary>
    public class Args : ModelArgs<DisablerTowerModel>
    {
        /// <returns>The new <see cref="DisablerTowerModel"/> after setting all properties based on values stored in this object</returns>
        
        public static implicit operator DisablerTowerModel(Args args)
        {
            // Args declares no properties, so name alone is forwarded to the constructor without
            // checks.
            var model = new DisablerTowerModel(args.name);
            // The hook sees each model once, right before it is returned.
            args.OnCreate(model);
            return model;
        }


    }
}
