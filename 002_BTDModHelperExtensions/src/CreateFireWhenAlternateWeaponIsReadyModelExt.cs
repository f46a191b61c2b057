/*
 * Builds a FireWhenAlternateWeaponIsReadyModel from the name and weaponId held on an Args object.
 * The parameterless Create converts a fresh Args, so weaponId is 0. The conversion constructs the
 * model, hands it to OnCreate and returns it.
 */
using BTD_Mod_Helper.Extensions;
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;
using Il2CppInterop.Runtime;
using System;
using UnityEngine;
using Object = Il2CppSystem.Object;

#pragma warning disable CS8618

namespace BTD_Mod_Helper.Extensions
{
    public static class CreateFireWhenAlternateWeaponIsReadyModelExt
    {
        public static FireWhenAlternateWeaponIsReadyModel Create()
        {
            return new Args();
        }

        public static FireWhenAlternateWeaponIsReadyModel Create(Args args)
        {
            return args;
        }

        public class Args : ModelArgs<FireWhenAlternateWeaponIsReadyModel>
        {
            /// <summary>
            /// Passed to the constructor as given, including its default of 0.
            /// </summary>
            public int weaponId { get; set; } = 0;

            public static implicit operator FireWhenAlternateWeaponIsReadyModel(Args args)
            {
                var model = new FireWhenAlternateWeaponIsReadyModel(args.name,args.weaponId);

                args.OnCreate(model);
                return model;
            }
        }
    }
}
