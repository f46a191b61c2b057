/*
 * Builds a FreePowerModel from the SimulationBehaviors namespace, using a base power ID and a
 * charge count on Args. The fields match the FreePowerModModel builder, but the result is a
 * different model type. Both values go to the constructor with the name, then the model goes
 * through OnCreate.
 */
using BTD_Mod_Helper.Extensions;
using Il2CppAssets.Scripts.Models.SimulationBehaviors;
using Il2CppInterop.Runtime;
using System;
using UnityEngine;
using Object = Il2CppSystem.Object;

#pragma warning disable CS8618

namespace BTD_Mod_Helper.Extensions
{
    public static class CreateFreePowerModelExt
    {
        public static FreePowerModel Create()
        {
            return new Args();
        }

        public static FreePowerModel Create(Args args)
        {
            return args;
        }

        public class Args : ModelArgs<FreePowerModel>
        {
            /// <summary>
            /// Passed to the constructor unchanged; no check is made on it here.
            /// </summary>
            public string basePowerID { get; set; } = "";

            public int charges { get; set; } = 0;

            public static implicit operator FreePowerModel(Args args)
            {
                var model = new FreePowerModel(
                    args.name,
                    args.basePowerID,
                    args.charges
                    );

                args.OnCreate(model);
                return model;
            }
        }
    }
}
