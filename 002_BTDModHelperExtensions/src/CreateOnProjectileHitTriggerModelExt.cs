/*
 * Builds an OnProjectileHitTriggerModel from an Args object. Seven values, from the inherited name
 * to projectileChipTag, are passed by position to the constructor, saveId is written afterwards
 * unless null, and the model then goes to OnCreate. The Create overloads only supply the Args, and
 * the conversion does the work.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Map.Triggers;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extensions related to the <see cref="OnProjectileHitTriggerModel"/>
/// </summary>
public static class CreateOnProjectileHitTriggerModelExt
{
    /// <summary>
    /// Creates a new instance of <see cref="OnProjectileHitTriggerModel"/>
    /// </summary>
    public static OnProjectileHitTriggerModel Create() => new Args();

    /// <summary>
    /// Creates a new instance of <see cref="OnProjectileHitTriggerModel"/> using the provided args object
    /// </summary>
    public static OnProjectileHitTriggerModel Create(Args args) => args;

    /// <summary>
    /// Class that allows you to create a <see cref="OnProjectileHitTriggerModel"/> without having to use a constructor
    /// </summary>
    public class Args : ModelArgs<OnProjectileHitTriggerModel>
    {
        public float collisionMarkerX
        {
            get;
            set;
        }

        public float collisionMarkerY
        {
            get;
            set;
        }

        public float collisionRadius
        {
            get;
            set;
        }

        /// <summary>
        /// hitRangeMin and hitRangeMax both default to 0 and reach the constructor unchanged, in
        /// that order.
        /// </summary>
        public int hitRangeMin
        {
            get;
            set;
        }

        public int hitRangeMax
        {
            get;
            set;
        }

        public string projectileChipTag
        {
            get;
            set;
        } = "";

        public string saveId
        {
            get;
            set;
        } = "";

        public static implicit operator OnProjectileHitTriggerModel(Args args)
        {
            // Positional order matters: X, Y and radius are all floats and the two range bounds
            // are both ints, so swapping any pair would compile and change the model without
            // warning.
            var model = new OnProjectileHitTriggerModel(
                args.name,
                args.collisionMarkerX,
                args.collisionMarkerY,
                args.collisionRadius,
                args.hitRangeMin,
                args.hitRangeMax,
                args.projectileChipTag
            );
            // saveId starts as an empty string, so by default an empty id is written; only null
            // keeps the constructor's value.
            if (args.saveId != null) model.saveId = args.saveId;
            args.OnCreate(model);
            return model;
        }
    }
}
