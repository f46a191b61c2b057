/*
 * Builds an AttackAirUnitModel. Sixteen values go to the constructor, and drawRangeCircle is
 * applied when true. Then the overridden OnCreate hands the model, with CanSeeCamo, weapon and
 * filters, to CreateAttackModelExt.OnCreate. Those three properties reach the model only through
 * that call.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Models.Towers.Filters;
using Il2CppAssets.Scripts.Models.Towers.Weapons;
using Il2CppAssets.Scripts.Models;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAttackAirUnitModelExt
{
    // Constructors
    public static AttackAirUnitModel Create() => new CreateAttackAirUnitModelExt.Args();
    
    public static AttackAirUnitModel Create(Args args) => args;
    
    public class Args : ModelArgs<AttackAirUnitModel>
    {
        public DisplayModel displayAirUnitModel { get; set; } = null;
        public WeaponModel[] weapons { get; set; } = null;
        public Model[] behaviors { get; set; } = null;
        public float range { get; set; } = 0.0f;
        public TargetSupplierModel targetProvider { get; set; } = null;
        public float offsetX { get; set; } = 0.0f;
        public float offsetY { get; set; } = 0.0f;
        public float offsetZ { get; set; } = 0.0f;
        public bool attackThroughWalls { get; set; } = false;
        public bool fireWithoutTarget { get; set; } = false;
        public int framesBeforeRetarget { get; set; } = 0;
        /// <summary>
        /// This is the only property here that defaults to true, so shared-grid use is on unless
        /// the caller turns it off.
        /// </summary>
        public bool addsToSharedGrid { get; set; } = true;
        public float sharedGridRange { get; set; } = 0.0f;
        public bool drawRangeCircle { get; set; } = false;
        public bool disableOnCreate { get; set; } = false;
        public bool fixedRange { get; set; } = false;
        /// <summary>
        /// CanSeeCamo, weapon and filters are not constructor arguments. They are read only by the
        /// OnCreate override below.
        /// </summary>
        public bool CanSeeCamo { get; set; } = false;
        public WeaponModel weapon { get; set; } = null;
        public FilterModel[] filters { get; set; } = null;
        
        public static implicit operator AttackAirUnitModel(Args args)
        {
            // The order is positional and differs from the property order: range comes after
            // weapons, and displayAirUnitModel is near the end.
            var result = new AttackAirUnitModel(
                args.name,
                args.weapons,
                args.range,
                args.behaviors,
                args.targetProvider,
                args.offsetX,
                args.offsetY,
                args.offsetZ,
                args.attackThroughWalls,
                args.fireWithoutTarget,
                args.framesBeforeRetarget,
                args.addsToSharedGrid,
                args.sharedGridRange,
                args.displayAirUnitModel,
                args.disableOnCreate,
                args.fixedRange
            );

            // Only true is copied, so false keeps the constructor's value.
            if (args.drawRangeCircle) result.drawRangeCircle = args.drawRangeCircle;

            args.OnCreate(result);
            return result;
        }

        /// <summary>
        /// This override replaces the base hook and does not call it. It runs after construction
        /// and after the drawRangeCircle assignment, so the shared attack setup in
        /// CreateAttackModelExt.OnCreate sees the finished model.
        /// </summary>
        internal override void OnCreate(AttackAirUnitModel result)
        {
            CreateAttackModelExt.OnCreate(result, CanSeeCamo, weapon, filters);
        }
    }
}
