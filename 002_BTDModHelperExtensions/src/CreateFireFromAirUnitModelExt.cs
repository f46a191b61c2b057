/*
 * Builds a FireFromAirUnitModel from an Args holder that carries only the inherited name. Both
 * Create overloads return an Args, which the implicit conversion turns into the model. The
 * conversion passes the model to OnCreate and then returns it.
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
    public static class CreateFireFromAirUnitModelExt
    {
        public static FireFromAirUnitModel Create()
        {
            return new Args();
        }

        public static FireFromAirUnitModel Create(Args args)
        {
            return args;
        }

        public class Args : ModelArgs<FireFromAirUnitModel>
        {
            public static implicit operator FireFromAirUnitModel(Args args)
            {
                var model = new FireFromAirUnitModel(args.name);

                args.OnCreate(model);
                return model;
            }
        }
    }
}
