/*
 * Builds a FlipFollowPathModel from two flip flags and an optional effect carried on Args. Every
 * value goes straight into the constructor along with the name, and nothing is set afterward.
 * Create() yields a model with both flags false and no effect. The finished model passes through
 * OnCreate and is returned.
 */
using BTD_Mod_Helper.Extensions;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;
using Il2CppInterop.Runtime;
using System;
using UnityEngine;
using Object = Il2CppSystem.Object;

#pragma warning disable CS8618

namespace BTD_Mod_Helper.Extensions
{
    public static class CreateFlipFollowPathModelExt
    {
        public static FlipFollowPathModel Create()
        {
            return new Args();
        }

        public static FlipFollowPathModel Create(Args args)
        {
            return args;
        }

        public class Args : ModelArgs<FlipFollowPathModel>
        {
            public bool flipTowerDisplayX { get; set; } = false;

            public bool flipTowerDisplayY { get; set; } = false;

            /// <summary>
            /// Null by default, and passed through as null when it is not supplied.
            /// </summary>
            public EffectModel effectOnFlip { get; set; } = null;

            public static implicit operator FlipFollowPathModel(Args args)
            {
                var model = new FlipFollowPathModel(
                    args.name,
                    args.flipTowerDisplayX,
                    args.flipTowerDisplayY,
                    args.effectOnFlip
                    );

                args.OnCreate(model);
                return model;
            }
        }
    }
}
