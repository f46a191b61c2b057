/*
 * Builds a DisableMonkeyKnowledgeModModel from nothing but the name inherited from ModelArgs.
 * Converting Args, implicitly or through either Create overload, hands that name to the
 * constructor, runs the OnCreate hook on the result and returns it.
 */
using Il2CppAssets.Scripts.Models.Gameplay.Mods;
using System.Runtime.CompilerServices;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Create() converts a default Args, so the model takes whatever name ModelArgs starts with.
/// Create(args) converts one whose name the caller may have set. Every call constructs a separate
/// model.
/// </summary>
public static class CreateDisableMonkeyKnowledgeModModelExt
{
    /// <summary>
    /// Create a new <see cref="DisableMonkeyKnowledgeModModel"/>, use properties found in the class via a class initializer <br></br>
    /// <code>var model = CreateDisableMonkeyKnowledgeModModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// Or you can set the properties directly
    /// <code>var model = CreateDisableMonkeyKnowledgeModModelExt.Create();
    /// model.propName = value;</code><br></br>
    /// </summary>
    public static DisableMonkeyKnowledgeModModel Create() => new Args();
    /// <summary>
    /// Create a new <see cref="DisableMonkeyKnowledgeModModel"/>, use properties found in the class via a class initializer <br></br>
    /// <code>var model = CreateDisableMonkeyKnowledgeModModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// Or you can set the properties directly
    /// <code>var model = CreateDisableMonkeyKnowledgeModModelExt.Create();
    /// model.propName = value;</code><br></br>
    /// </summary>
    public static DisableMonkeyKnowledgeModModel Create(Args args) => args;

    /// <summary>
    /// Class that initializes properties for <see cref="DisableMonkeyKnowledgeModModel"/>. <br></br>
    /// When initializing KN models, use this so fields are required and intellisense helps, so you don't miss anything.<br></br>
    /// <code>var model = CreateDisableMonkeyKnowledgeModModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// <br></br>
    /// This does not store any data itself, <br></br>
    /// that is done in <see cref="CreateDisableMonkeyKnowledgeModModelExt.DisableMonkeyKnowledgeModModel(BTD_Mod_Helper.Extensions.CreateDisableMonkeyKnowledgeModModelExt.Args)"/>
    /// </summary>
    public class Args : ModelArgs<DisableMonkeyKnowledgeModModel>
    {
        /// <returns>The new <see cref="DisableMonkeyKnowledgeModModel"/> after setting all properties based on values stored in this object</returns>
        
        public static implicit operator DisableMonkeyKnowledgeModModel(Args args)
        {
            // This Args adds no properties, so the constructor receives only name, unchanged and
            // unchecked.
            var model = new DisableMonkeyKnowledgeModModel(args.name);
            // The hook is applied to each new model before it leaves the conversion, so no model
            // built here skips it.
            args.OnCreate(model);
            return model;
        }


    }
}
