/*
 * Builds a DisableSellTowerModModel from the name inherited from ModelArgs, the only value this
 * Args holds. Converting Args, implicitly or through either Create overload, constructs the model
 * with that name, runs the OnCreate hook and returns the model.
 */
using Il2CppAssets.Scripts.Models.Gameplay.Mods;
using System.Runtime.CompilerServices;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Create() converts a newly defaulted Args, so name is whatever ModelArgs starts it at.
/// Create(args) converts the caller's Args. Each call yields its own model.
/// </summary>
public static class CreateDisableSellTowerModModelExt
{
    /// <summary>
    /// Create a new <see cref="DisableSellTowerModModel"/>, use properties found in the class via a class initializer <br></br>
    /// <code>var model = CreateDisableSellTowerModModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// Or you can set the properties directly
    /// <code>var model = CreateDisableSellTowerModModelExt.Create();
    /// model.propName = value;</code><br></br>
    /// </summary>
    public static DisableSellTowerModModel Create() => new Args();
    /// <summary>
    /// Create a new <see cref="DisableSellTowerModModel"/>, use properties found in the class via a class initializer <br></br>
    /// <code>var model = CreateDisableSellTowerModModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// Or you can set the properties directly
    /// <code>var model = CreateDisableSellTowerModModelExt.Create();
    /// model.propName = value;</code><br></br>
    /// </summary>
    public static DisableSellTowerModModel Create(Args args) => args;

    /// <summary>
    /// Class that initializes properties for <see cref="DisableSellTowerModModel"/>. <br></br>
    /// When initializing KN models, use this so fields are required and intellisense helps, so you don't miss anything.<br></br>
    /// <code>var model = CreateDisableSellTowerModModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// <br></br>
    /// This does not store any data itself, <br></br>
    /// that is done in <see cref="CreateDisableSellTowerModModelExt.DisableSellTowerModModel(BTD_Mod_Helper.Extensions.CreateDisableSellTowerModModelExt.Args)"/>
    /// </summary>
    public class Args : ModelArgs<DisableSellTowerModModel>
    {
        /// <returns>The new <see cref="DisableSellTowerModModel"/> after setting all properties based on values stored in this object</returns>
        
        public static implicit operator DisableSellTowerModModel(Args args)
        {
            // With no properties of its own, Args contributes only name, which reaches the
            // constructor unchanged.
            var model = new DisableSellTowerModModel(args.name);
            // Every model built here goes through the hook before it is returned.
            args.OnCreate(model);
            return model;
        }


    }
}
