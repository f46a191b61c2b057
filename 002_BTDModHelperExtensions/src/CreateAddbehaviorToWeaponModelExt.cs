/*
 * Builds an AddbehaviorToWeaponModel from a mutation id, a lifespan and an array of weapon
 * behaviours. It then sets lifespanFrames and collisionPass only when nonzero and calls OnCreate
 * on the finished model.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Towers;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Weapons;
using Il2CppAssets.Scripts.Unity;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAddbehaviorToWeaponModelExt
{
    public static AddbehaviorToWeaponModel Create() => new Args();
    public static AddbehaviorToWeaponModel Create(Args args) => args;

    public class Args : ModelArgs<AddbehaviorToWeaponModel>
    {
        public static implicit operator AddbehaviorToWeaponModel(Args args)
        {
            // behaviors is a managed WeaponBehaviorModel[] that defaults to null, and that null
            // reaches the constructor unchanged.
            var model = new AddbehaviorToWeaponModel(args.name, args.mutationId, args.lifespan, args.behaviors);
            // Both follow-up writes treat zero as unset: for example, a lifespanFrames of 30 is
            // copied, while a lifespanFrames of 0 leaves the constructor's value.
            if (args.lifespanFrames != 0)
            {
                model.lifespanFrames = args.lifespanFrames;
            }
            if (args.collisionPass != 0)
            {
                model.collisionPass = args.collisionPass;
            }

            args.OnCreate(model);
            return model;
        }
    
        public string mutationId { get; set; } = "";

        public float lifespan { get; set; } = 0;

        public int lifespanFrames { get; set; } = 0;

        public WeaponBehaviorModel[] behaviors { get; set; } = null;

        /// <summary>
        /// collisionPass is not a constructor argument, so it affects the model only when nonzero.
        /// </summary>
        public int collisionPass { get; set; } = 0;
    }
}
