/*
 * Builds a FlightBoostAbilityModel from Args. The name, lifespan, moveSpeedMultiplier, the two
 * effect models and animationStateOnEnd go to the constructor. lifespanFrames and _mutator are
 * applied afterward, each only when set. Create() converts a default Args, so both effects and the
 * mutator are null and all numbers are 0.
 */
using BTD_Mod_Helper.Extensions;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppInterop.Runtime;
using System;
using UnityEngine;
using Object = Il2CppSystem.Object;

#pragma warning disable CS8618

namespace BTD_Mod_Helper.Extensions
{
    public static class CreateFlightBoostAbilityModelExt
    {
        public static FlightBoostAbilityModel Create()
        {
            return new Args();
        }

        public static FlightBoostAbilityModel Create(Args args)
        {
            return args;
        }

        public class Args : ModelArgs<FlightBoostAbilityModel>
        {
            public float lifespan { get; set; } = 0;

            /// <summary>
            /// Kept separate from lifespan and not derived from it here. It reaches the model only
            /// when it is nonzero, after the constructor has run.
            /// </summary>
            public int lifespanFrames { get; set; } = 0;

            public float moveSpeedMultiplier { get; set; } = 0;

            public EffectModel effectDuringWorkshopModel { get; set; } = null;

            public EffectModel effectDuringHeroModel { get; set; } = null;

            public int animationStateOnEnd { get; set; } = 0;

            /// <summary>
            /// Copied only when not null, so a null mutator leaves the model's field as it was
            /// built.
            /// </summary>
            public FlightBoostAbilityModel.AirUnitMutator _mutator { get; set; } = null;

            public static implicit operator FlightBoostAbilityModel(Args args)
            {
                var model = new FlightBoostAbilityModel(
                    args.name,
                    args.lifespan,
                    args.moveSpeedMultiplier,
                    args.effectDuringWorkshopModel,
                    args.effectDuringHeroModel,
                    args.animationStateOnEnd
                    );

                if (args.lifespanFrames != 0)
                {
                    model.lifespanFrames = args.lifespanFrames;
                    
                }
                if (args._mutator != null)
                {
                    model._mutator = args._mutator;
                    
                }
                // Called after both optional assignments, so OnCreate sees their results.
                args.OnCreate(model);
                return model;
            }
        }
    }
}
