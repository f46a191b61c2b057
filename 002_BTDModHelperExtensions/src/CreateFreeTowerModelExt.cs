/*
 * Builds a FreeTowerModel from the same four settings as the FreeTowerModModel builder, but the
 * result is the type from the SimulationBehaviors namespace. The values go to the constructor with
 * the name in declaration order. The model passes through OnCreate before it is returned.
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
    public static class CreateFreeTowerModelExt
    {
        public static FreeTowerModel Create()
        {
            return new Args();
        }

        public static FreeTowerModel Create(Args args)
        {
            return args;
        }

        public class Args : ModelArgs<FreeTowerModel>
        {
            public string baseTowerID { get; set; } = "";

            public int charges { get; set; } = 0;

            public string mutuallyExclusiveWith { get; set; } = "";

            /// <summary>
            /// Passed as given, so 0 is sent to the constructor like any other value.
            /// </summary>
            public int priority { get; set; } = 0;

            public static implicit operator FreeTowerModel(Args args)
            {
                var model = new FreeTowerModel(
                    args.name,
                    args.baseTowerID,
                    args.charges,
                    args.mutuallyExclusiveWith,
                    args.priority
                    );

                args.OnCreate(model);
                return model;
            }
        }
    }
}
