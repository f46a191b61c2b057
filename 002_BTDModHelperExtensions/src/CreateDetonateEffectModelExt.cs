/*
 * Builds DetonateEffectModel instances from a mutable Args object. Callers fill Args directly or
 * through an object initializer. Converting it to the model, implicitly or through either Create
 * overload, calls the model constructor with name, effectMutationIds and damagePerSecondRemaining.
 * It then copies collisionPass only when it is nonzero, and finally runs the OnCreate hook
 * inherited from ModelArgs. Each conversion calls new, so one Args can yield several independent
 * models.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Models.Props.Behaviors;
using Il2CppAssets.Scripts.Models.Towers;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Filters;
using Il2CppAssets.Scripts.Models.Towers.Mods;
using Il2CppAssets.Scripts.Models.Towers.Pets;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.TowerFilters;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppNinjaKiwi.Common.ResourceUtils;
using System.Runtime.CompilerServices;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Both Create overloads return the result of the implicit conversion in Args. The parameterless
/// one converts a freshly defaulted Args, so every property keeps its initializer value.
/// </summary>
public static class CreateDetonateEffectModelExt
{
    /// <summary>
    /// Create a new <see cref="DetonateEffectModel"/>, use properties found in the class via a class initializer <br></br>
    /// <code>var model = CreateDetonateEffectModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// Or you can set the properties directly
    /// <code>var model = CreateDetonateEffectModelExt.Create();
    /// model.propName = value;</code><br></br>
    /// </summary>
    public static DetonateEffectModel Create() => new Args();
    /// <summary>
    /// Create a new <see cref="DetonateEffectModel"/>, use properties found in the class via a class initializer <br></br>
    /// <code>var model = CreateDetonateEffectModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// Or you can set the properties directly
    /// <code>var model = CreateDetonateEffectModelExt.Create();
    /// model.propName = value;</code><br></br>
    /// </summary>
    public static DetonateEffectModel Create(Args args) => args;

    /// <summary>
    /// Class that initializes properties for <see cref="DetonateEffectModel"/>. <br></br>
    /// When initializing KN models, use this so fields are required and intellisense helps, so you don't miss anything.<br></br>
    /// <code>var model = CreateDetonateEffectModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// <br></br>
    /// This does not store any data itself, <br></br>
    /// that is done in <see cref="CreateDetonateEffectModelExt.DetonateEffectModel(BTD_Mod_Helper.Extensions.CreateDetonateEffectModelExt.Args)"/>
    /// </summary>
    public class Args : ModelArgs<DetonateEffectModel>
    {
        /// <returns>The new <see cref="DetonateEffectModel"/> after setting all properties based on values stored in this object</returns>
        
        public static implicit operator DetonateEffectModel(Args args)
        {
            // Arguments follow the model constructor's parameter order, not the order the
            // properties are declared in. name is not declared in Args, so it comes from the
            // ModelArgs base.
            var model = new DetonateEffectModel(args.name, args.effectMutationIds, args.damagePerSecondRemaining);
            // collisionPass is not a constructor parameter. With collisionPass = 3 the model gets
            // 3, while 0 skips the assignment and leaves whatever the constructor set.
            if (args.collisionPass != default) model.collisionPass = args.collisionPass;
            // OnCreate runs last, so the hook sees the fully configured model.
            args.OnCreate(model);
            return model;
        }


        public string effectMutationIds { get; set; } = "";

        public float damagePerSecondRemaining { get; set; } = 0f;

        public int collisionPass { get; set; } = 0;

    }
}
