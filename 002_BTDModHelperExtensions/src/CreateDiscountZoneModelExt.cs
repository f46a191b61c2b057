/*
 * Builds DiscountZoneModel instances from an Args object with fifteen constructor values and three
 * optional ones. Conversion, implicitly or through Create, calls the constructor, then assigns
 * towerBaseIdList only when not null, maxStackSize only when nonzero and isGlobalRange only when
 * true. It finally runs the OnCreate hook from ModelArgs. Several properties share a type, so only
 * the positional constructor call pairs each value with its parameter.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.TowerFilters;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using System.Runtime.CompilerServices;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Both Create overloads return the result of the implicit conversion, a fresh model per call.
/// </summary>
public static class CreateDiscountZoneModelExt
{
    /// <summary>
    /// Create a new <see cref="DiscountZoneModel"/>, use properties found in the class via a class initializer <br></br>
    /// <code>var model = CreateDiscountZoneModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// Or you can set the properties directly
    /// <code>var model = CreateDiscountZoneModelExt.Create();
    /// model.propName = value;</code><br></br>
    /// </summary>
    public static DiscountZoneModel Create() => new Args();
    /// <summary>
    /// Create a new <see cref="DiscountZoneModel"/>, use properties found in the class via a class initializer <br></br>
    /// <code>var model = CreateDiscountZoneModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// Or you can set the properties directly
    /// <code>var model = CreateDiscountZoneModelExt.Create();
    /// model.propName = value;</code><br></br>
    /// </summary>
    public static DiscountZoneModel Create(Args args) => args;

    /// <summary>
    /// Class that initializes properties for <see cref="DiscountZoneModel"/>. <br></br>
    /// When initializing KN models, use this so fields are required and intellisense helps, so you don't miss anything.<br></br>
    /// <code>var model = CreateDiscountZoneModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// <br></br>
    /// This does not store any data itself, <br></br>
    /// that is done in <see cref="CreateDiscountZoneModelExt.DiscountZoneModel(BTD_Mod_Helper.Extensions.CreateDiscountZoneModelExt.Args)"/>
    /// </summary>
    public class Args : ModelArgs<DiscountZoneModel>
    {
        /// <returns>The new <see cref="DiscountZoneModel"/> after setting all properties based on values stored in this object</returns>
        
        public static implicit operator DiscountZoneModel(Args args)
        {
            // Example: with tierMin = 1 and tierCap = 3, the constructor receives tierCap before
            // tierMin, following its parameter order rather than the declaration order.
            var model = new DiscountZoneModel(args.name, args.discountMultiplier, args.stackLimit, args.stackName, args.affectSelf, args.tierCap, args.tierMin, args.buffLocsName, args.buffIconName, args.towerBaseIds, args.upgradeId, args.filters, args.dontAffectOthersInCoop, args.isGlobal, args.isBuffFromArea);
            // Null keeps whatever towerBaseIdList the constructor left; a supplied array replaces
            // it.
            if (args.towerBaseIdList != null) model.towerBaseIdList = args.towerBaseIdList;
            // maxStackSize = 5 is copied, while 0 is skipped, so the constructor's value stands
            // unless a nonzero size is given.
            if (args.maxStackSize != default) model.maxStackSize = args.maxStackSize;
            // Only true is copied; false leaves the constructor's value.
            if (args.isGlobalRange != default) model.isGlobalRange = args.isGlobalRange;
            // Called after all three optional assignments, so the hook sees the final values.
            args.OnCreate(model);
            return model;
        }


        public float discountMultiplier { get; set; } = 0f;

        public int stackLimit { get; set; } = 0;

        public string stackName { get; set; } = "";

        public bool affectSelf { get; set; } = false;

        public int tierCap { get; set; } = 0;

        public int tierMin { get; set; } = 0;

        /// <summary>
        /// towerBaseIds is a single string passed to the constructor, separate from the
        /// towerBaseIdList array assigned afterwards.
        /// </summary>
        public string towerBaseIds { get; set; } = "";

        public string[] towerBaseIdList { get; set; } = null;

        public bool isBuffFromArea { get; set; } = false;

        public string upgradeId { get; set; } = "";

        public bool dontAffectOthersInCoop { get; set; } = false;

        public bool isGlobal { get; set; } = false;

        /// <summary>
        /// filters defaults to null and goes to the constructor as null unless set.
        /// </summary>
        public TowerFilterModel[] filters { get; set; } = null;

        public string buffLocsName { get; set; } = "";

        public string buffIconName { get; set; } = "";

        public int maxStackSize { get; set; } = 0;

        public bool isGlobalRange { get; set; } = false;

    }
}
