/*
 * Builds a FootprintModel from three placement flags on Args, passed with the name straight to the
 * constructor in declaration order. Create() sets all three to false. Nothing is assigned after
 * construction; the model is handed to OnCreate and returned.
 */
using BTD_Mod_Helper.Extensions;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppInterop.Runtime;
using System;
using UnityEngine;
using Object = Il2CppSystem.Object;

#pragma warning disable CS8618

namespace BTD_Mod_Helper.Extensions
{
    public static class CreateFootprintModelExt
    {
        public static FootprintModel Create()
        {
            return new Args();
        }

        public static FootprintModel Create(Args args)
        {
            return args;
        }

        public class Args : ModelArgs<FootprintModel>
        {
            public bool doesntBlockTowerPlacement { get; set; } = false;

            public bool ignoresPlacementCheck { get; set; } = false;

            public bool ignoresTowerOverlap { get; set; } = false;

            public static implicit operator FootprintModel(Args args)
            {
                // All three arguments are bool, so the compiler cannot catch a reordering. The
                // positions must follow the constructor's parameter order.
                var model = new FootprintModel(
                    args.name,
                    args.doesntBlockTowerPlacement,
                    args.ignoresPlacementCheck,
                    args.ignoresTowerOverlap
                    );

                args.OnCreate(model);
                return model;
            }
        }
    }
}
