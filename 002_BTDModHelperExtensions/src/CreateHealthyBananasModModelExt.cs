/*
 * Builds a HealthyBananasModModel by passing the name, both lives values, the display prefab and
 * its lifespan to the constructor, then running OnCreate on the model. No field is assigned
 * conditionally.
 */
using System.Diagnostics.CodeAnalysis;
using BTD_Mod_Helper.Extensions;
using Il2CppAssets.Scripts.Models.Towers.Mods;
using Il2CppNinjaKiwi.Common.ResourceUtils;

#pragma warning disable CS8618

namespace BTD_Mod_Helper.Extensions;

public static class CreateHealthyBananasModModelExt
{
    public static HealthyBananasModModel Create() => new Args();

    public static HealthyBananasModModel Create(Args args) => args;

    public class Args : ModelArgs<HealthyBananasModModel>
    {
        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public int marketplaceLives { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public int centralMarketLives { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: new PrefabReference(){guidRef = ""})
        /// </summary>
        public PrefabReference displayPath { get; set; } = new() { guidRef = "" };

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public float displayLifespan { get; set; } = 0;

        public static implicit operator HealthyBananasModModel(Args args)
        {
            // displayPath is a new PrefabReference made for each Args, so changing one Args
            // object's default reference does not affect another. marketplaceLives and
            // centralMarketLives are separate counts, passed in that order.
            var model = new HealthyBananasModModel(args.name, args.marketplaceLives, args.centralMarketLives,
                args.displayPath, args.displayLifespan);
            args.OnCreate(model);
            return model;
        }
    }
}
