/*
 * Builds a FreePowerModModel from a base power ID and a charge count carried on Args, both passed
 * with the name to the constructor. Create() supplies an empty ID and 0 charges. The model goes
 * through OnCreate and is returned.
 */
using BTD_Mod_Helper.Extensions;
using Il2CppAssets.Scripts.Models.Powers.Mods;
using Il2CppInterop.Runtime;
using System;
using UnityEngine;
using Object = Il2CppSystem.Object;

#pragma warning disable CS8618

namespace BTD_Mod_Helper.Extensions
{
    public static class CreateFreePowerModModelExt
    {
        public static FreePowerModModel Create()
        {
            return new Args();
        }

        public static FreePowerModModel Create(Args args)
        {
            return args;
        }

        public class Args : ModelArgs<FreePowerModModel>
        {
            public string basePowerID { get; set; } = "";

            /// <summary>
            /// Passed unchanged, so 0 or a negative count reaches the constructor as given.
            /// </summary>
            public int charges { get; set; } = 0;

            public static implicit operator FreePowerModModel(Args args)
            {
                var model = new FreePowerModModel(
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
