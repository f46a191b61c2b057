/*
 * Builds DisableTowersInRangeModel instances from a range, an overlay display reference and an
 * optional SuspendTowerMutator. Conversion of Args, implicitly or through Create, passes name,
 * range and the display to the constructor. It replaces the model's mutator only when one was
 * supplied, then runs the OnCreate hook from ModelArgs.
 */
using Il2CppAssets.Scripts.Models.Props.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Mods;
using Il2CppNinjaKiwi.Common.ResourceUtils;
using System.Runtime.CompilerServices;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Both Create overloads go through the implicit conversion, so each returns a new model.
/// </summary>
public static class CreateDisableTowersInRangeModelExt
{
    /// <summary>
    /// Create a new <see cref="DisableTowersInRangeModel"/>, use properties found in the class via a class initializer <br></br>
    /// <code>var model = CreateDisableTowersInRangeModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// Or you can set the properties directly
    /// <code>var model = CreateDisableTowersInRangeModelExt.Create();
    /// model.propName = value;</code><br></br>
    /// </summary>
    public static DisableTowersInRangeModel Create() => new Args();
    /// <summary>
    /// Create a new <see cref="DisableTowersInRangeModel"/>, use properties found in the class via a class initializer <br></br>
    /// <code>var model = CreateDisableTowersInRangeModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// Or you can set the properties directly
    /// <code>var model = CreateDisableTowersInRangeModelExt.Create();
    /// model.propName = value;</code><br></br>
    /// </summary>
    public static DisableTowersInRangeModel Create(Args args) => args;

    /// <summary>
    /// Class that initializes properties for <see cref="DisableTowersInRangeModel"/>. <br></br>
    /// When initializing KN models, use this so fields are required and intellisense helps, so you don't miss anything.<br></br>
    /// <code>var model = CreateDisableTowersInRangeModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// <br></br>
    /// This does not store any data itself, <br></br>
    /// that is done in <see cref="CreateDisableTowersInRangeModelExt.DisableTowersInRangeModel(BTD_Mod_Helper.Extensions.CreateDisableTowersInRangeModelExt.Args)"/>
    /// </summary>
    public class Args : ModelArgs<DisableTowersInRangeModel>
    {
        /// <returns>The new <see cref="DisableTowersInRangeModel"/> after setting all properties based on values stored in this object</returns>
        
        public static implicit operator DisableTowersInRangeModel(Args args)
        {
            // range is an int here and reaches the constructor unchanged; the default 0 is not
            // rejected.
            var model = new DisableTowersInRangeModel(args.name, args.range, args.disabledTowerOverlayDisplay);
            // With mutator left null, the constructor's own mutator stays. A supplied instance is
            // assigned by reference, so the same mutator object given to two Args ends up on both
            // models.
            if (args.mutator != null)
                model.mutator = args.mutator;
            
            // Runs after the mutator step, so the hook sees the final mutator.
            args.OnCreate(model);
            return model;
        }


        public int range { get; set; } = 0;

        /// <summary>
        /// Each Args instance creates its own PrefabReference, so defaults are never shared between
        /// models.
        /// </summary>
        public PrefabReference disabledTowerOverlayDisplay { get; set; } = new PrefabReference { guidRef = "" };

        public DisableTowersInRangeModel.SuspendTowerMutator mutator { get; set; } = null;

    }
}
