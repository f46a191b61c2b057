/*
 * Builds DisablePropsOnLayerOnLoadModel instances from a layer id. The constructor takes only
 * layerId. Conversion of Args, implicitly or through Create, constructs the model from it, copies
 * name from the ModelArgs base only when name is not null, and runs the OnCreate hook last.
 */
using Il2CppAssets.Scripts.Models.MapEditorBehaviors.EditorLayerBehaviors;
using System.Runtime.CompilerServices;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Each Create call converts an Args and returns a model that no other call shares.
/// </summary>
public static class CreateDisablePropsOnLayerOnLoadModelExt
{
    /// <summary>
    /// Create a new <see cref="DisablePropsOnLayerOnLoadModel"/>, use properties found in the class via a class initializer <br></br>
    /// <code>var model = CreateDisablePropsOnLayerOnLoadModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// Or you can set the properties directly
    /// <code>var model = CreateDisablePropsOnLayerOnLoadModelExt.Create();
    /// model.propName = value;</code><br></br>
    /// </summary>
    public static DisablePropsOnLayerOnLoadModel Create() => new Args();
    /// <summary>
    /// Create a new <see cref="DisablePropsOnLayerOnLoadModel"/>, use properties found in the class via a class initializer <br></br>
    /// <code>var model = CreateDisablePropsOnLayerOnLoadModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// Or you can set the properties directly
    /// <code>var model = CreateDisablePropsOnLayerOnLoadModelExt.Create();
    /// model.propName = value;</code><br></br>
    /// </summary>
    public static DisablePropsOnLayerOnLoadModel Create(Args args) => args;

    /// <summary>
    /// Class that initializes properties for <see cref="DisablePropsOnLayerOnLoadModel"/>. <br></br>
    /// When initializing KN models, use this so fields are required and intellisense helps, so you don't miss anything.<br></br>
    /// <code>var model = CreateDisablePropsOnLayerOnLoadModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// <br></br>
    /// This does not store any data itself, <br></br>
    /// that is done in <see cref="CreateDisablePropsOnLayerOnLoadModelExt.DisablePropsOnLayerOnLoadModel(BTD_Mod_Helper.Extensions.CreateDisablePropsOnLayerOnLoadModelExt.Args)"/>
    /// </summary>
    public class Args : ModelArgs<DisablePropsOnLayerOnLoadModel>
    {
        /// <returns>The new <see cref="DisablePropsOnLayerOnLoadModel"/> after setting all properties based on values stored in this object</returns>
        
        public static implicit operator DisablePropsOnLayerOnLoadModel(Args args)
        {
            // layerId defaults to 0 and is forwarded unchecked, so a caller who never sets it
            // builds a model for layer 0.
            var model = new DisablePropsOnLayerOnLoadModel(args.layerId);
            // A null name skips the assignment and leaves the constructor's name in place; any
            // non-null value overwrites it.
            if (args.name != default) model.name = args.name;
            // Called after name is applied, so the hook observes the final state.
            args.OnCreate(model);
            return model;
        }


        public int layerId { get; set; } = 0;

    }
}
