/*
 * Builds a FreeTowerModModel from a base tower ID, a charge count, a mutual-exclusion string and a
 * priority. All four are passed with the name to the constructor in declaration order. Create()
 * gives empty strings and zeros. Nothing is set afterward, and OnCreate receives the model before
 * it is returned.
 */
using BTD_Mod_Helper.Extensions;
using Il2CppAssets.Scripts.Models.Towers.Mods;
using Il2CppInterop.Runtime;
using System;
using UnityEngine;
using Object = Il2CppSystem.Object;

#pragma warning disable CS8618

namespace BTD_Mod_Helper.Extensions
{
    public static class CreateFreeTowerModModelExt
    {
        public static FreeTowerModModel Create()
        {
            return new Args();
        }

        public static FreeTowerModModel Create(Args args)
        {
            return args;
        }

        public class Args : ModelArgs<FreeTowerModModel>
        {
            public string baseTowerID { get; set; } = "";

            public int charges { get; set; } = 0;

            public string mutuallyExclusiveWith { get; set; } = "";

            public int priority { get; set; } = 0;

            public static implicit operator FreeTowerModModel(Args args)
            {
                // baseTowerID and mutuallyExclusiveWith are both strings, so swapping them would
                // still compile. The order must match the constructor.
                var model = new FreeTowerModModel(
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
