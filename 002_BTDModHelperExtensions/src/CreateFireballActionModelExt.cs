/*
 * Assembles a FireballActionModel from an Args holder. Sixteen values, from name through
 * heatPercents, go straight into the constructor in a fixed order. Three mutators are then copied
 * onto the finished model, but only when they are supplied. Create() converts a default Args, so
 * every number is 0, sounds and every array are null, and each prefab reference has an empty
 * guidRef. The model is passed to OnCreate before it is returned.
 */
using BTD_Mod_Helper.Extensions;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppInterop.Runtime;
using Il2CppNinjaKiwi.Common.ResourceUtils;
using System;
using UnityEngine;
using Object = Il2CppSystem.Object;

#pragma warning disable CS8618

namespace BTD_Mod_Helper.Extensions
{
    public static class CreateFireballActionModelExt
    {
        public static FireballActionModel Create()
        {
            return new Args();
        }

        public static FireballActionModel Create(Args args)
        {
            return args;
        }

        public class Args : ModelArgs<FireballActionModel>
        {
            public string actionId { get; set; } = "";


            /// <summary>
            /// The property initializer runs for each Args instance, so each Args gets its own
            /// PrefabReference. That object is passed to the constructor as it stands.
            /// </summary>
            public PrefabReference towerStunEffect { get; set; } = new() { guidRef = "" };

            public PrefabReference fireballDisplay { get; set; } = new() { guidRef = "" };

            public PrefabReference magmaPoolDisplay { get; set; } = new() { guidRef = "" };
            /// <summary>
            /// Passed through unchanged, so null stays null when it reaches the constructor.
            /// </summary>
            public AudioClipReference[] sounds { get; set; } = null;

            public float projectileSpeed { get; set; } = 0;

            public float stunDuration { get; set; } = 0;

            public float magmaPoolDuration { get; set; } = 0;

            public float magmaPoolRadius { get; set; } = 0;

            public float rateMultiplier { get; set; } = 0;

            public float rangeMultiplier { get; set; } = 0;

            public string animationCurveId { get; set; } = "";

            public string[] actionIds { get; set; } = null;

            public string[] fireballTargetting { get; set; } = null;

            public int[] heatPercents { get; set; } = null;

            public FireballActionModel.MagmaPoolMutator magmaPoolMutator { get; set; } = null;

            public StunTowersInRadiusActionModel.TowerFreezeMutator stunMutator { get; set; } = null;

            public MagmaPoolModel.MagmaMutator magmaDebuffMutator { get; set; } = null;

            public static implicit operator FireballActionModel(Args args)
            {
                // The arguments are positional, so their order must match the constructor's
                // parameter list. Swapping two floats, such as stunDuration and magmaPoolDuration,
                // would still compile but would exchange their meaning.
                var model = new FireballActionModel(
                    args.name,
                    args.actionId,
                    args.towerStunEffect,
                    args.fireballDisplay,
                    args.magmaPoolDisplay,
                    args.sounds,
                    args.projectileSpeed,
                    args.stunDuration,
                    args.magmaPoolDuration,
                    args.magmaPoolRadius,
                    args.rateMultiplier,
                    args.rangeMultiplier,
                    args.animationCurveId,
                    args.actionIds,
                    args.fireballTargetting,
                    args.heatPercents
                    );

                // The mutators are not constructor parameters. A null mutator is skipped, which
                // leaves that field as the constructor left it. The three checks are independent
                // of each other.
                if (args.magmaPoolMutator != null)
                {
                    model.magmaPoolMutator = args.magmaPoolMutator;
                    
                }
                if (args.stunMutator != null)
                {
                    model.stunMutator = args.stunMutator;
                    
                }
                if (args.magmaDebuffMutator != null)
                {
                    model.magmaDebuffMutator = args.magmaDebuffMutator;
                    
                }
                // OnCreate runs after the mutators are set, so it sees the finished model.
                args.OnCreate(model);
                return model;
            }
        }
    }
}
