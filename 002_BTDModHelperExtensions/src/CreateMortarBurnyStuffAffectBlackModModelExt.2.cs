/*
 * Turns an Args object, which carries only a name, into a new MortarBurnyStuffAffectBlackModModel
 * through an implicit conversion, so both Create overloads and a plain assignment of an Args
 * produce the model the same way.
 */
using BTD_Mod_Helper.Api;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Bloons.Mod;
using Il2CppAssets.Scripts.Simulation.Towers.Projectiles.Behaviors;
using Il2CppAssets.Scripts.Utils;
using Il2CppAssets.Scripts.Simulation.Towers;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using MelonLoader;
using UnityEngine;
using Il2CppAssets.Scripts.Simulation.Bloons;
using Il2CppAssets.Scripts.Simulation.Objects;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMortarBurnyStuffAffectBlackModModelExt
{
    /// <summary>
    /// Builds a default Args and lets the implicit conversion produce the model.
    /// </summary>
    public static MortarBurnyStuffAffectBlackModModel
        Create() => new Args();

    public static MortarBurnyStuffAffectBlackModModel
        Create(Args args) => args;

    public class Args : ModelArgs<MortarBurnyStuffAffectBlackModModel>
    {
        public static 
            implicit operator
                MortarBurnyStuffAffectBlackModModel(
                    Args args
                )
        {
            var output = new MortarBurnyStuffAffectBlackModModel(args.name);
            // Called only after the constructor returns, so it receives the finished model.
            args.OnCreate(output);
            return output;
        }
    }
}
