/*
 * Builds DiscountZoneModModel instances from a multiplier and a script id. Converting Args,
 * implicitly or through Create, passes name, additionalMultiplier and specificScriptId to the
 * constructor in that order. It then calls the OnCreate hook from ModelArgs and returns the model;
 * nothing is set after construction.
 */
using Il2CppAssets.Scripts.Models.Towers.Mods;
using System.Runtime.CompilerServices;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Create() uses a default Args and Create(args) uses the caller's. Both yield a new model each
/// call.
/// </summary>
public static class CreateDiscountZoneModModelExt
{
    /// <summary>
    /// Create a new <see cref="DiscountZoneModModel"/>, use properties found in the class via a class initializer <br></br>
    /// <code>var model = CreateDiscountZoneModModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// Or you can set the properties directly
    /// <code>var model = CreateDiscountZoneModModelExt.Create();
    /// model.propName = value;</code><br></br>
    /// </summary>
    public static DiscountZoneModModel Create() => new Args();
    /// <summary>
    /// Create a new <see cref="DiscountZoneModModel"/>, use properties found in the class via a class initializer <br></br>
    /// <code>var model = CreateDiscountZoneModModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// Or you can set the properties directly
    /// <code>var model = CreateDiscountZoneModModelExt.Create();
    /// model.propName = value;</code><br></br>
    /// </summary>
    public static DiscountZoneModModel Create(Args args) => args;

    /// <summary>
    /// Class that initializes properties for <see cref="DiscountZoneModModel"/>. <br></br>
    /// When initializing KN models, use this so fields are required and intellisense helps, so you don't miss anything.<br></br>
    /// <code>var model = CreateDiscountZoneModModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// <br></br>
    /// This does not store any data itself, <br></br>
    /// that is done in <see cref="CreateDiscountZoneModModelExt.DiscountZoneModModel(BTD_Mod_Helper.Extensions.CreateDiscountZoneModModelExt.Args)"/>
    /// </summary>
    public class Args : ModelArgs<DiscountZoneModModel>
    {
        /// <returns>The new <see cref="DiscountZoneModModel"/> after setting all properties based on values stored in this object</returns>
        
        public static implicit operator DiscountZoneModModel(Args args)
        {
            // Defaults give a multiplier of 0f. For example, additionalMultiplier = 0.2f reaches
            // the constructor as its second argument with no conversion.
            var model = new DiscountZoneModModel(args.name, args.additionalMultiplier, args.specificScriptId);
            // Runs once per conversion, on each new model.
            args.OnCreate(model);
            return model;
        }


        /// <summary>
        /// Passed through unchanged; this class does not clamp or validate it.
        /// </summary>
        public float additionalMultiplier { get; set; } = 0f;

        public string specificScriptId { get; set; } = "";

    }
}
