/*
 * Builds an AddSlowImmunityToBloonModModel from settable defaults. A caller fills an Args object,
 * and its implicit conversion passes name, targets and excludeMoabs to the model's constructor,
 * then hands the new model to OnCreate before returning it.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Towers.Mods;
using Il2CppAssets.Scripts.Models.Towers.Mutators;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppAssets.Scripts.Unity;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAddSlowImmunityToBloonModModelExt
{
    /// <summary>
    /// With no arguments every default applies, so targets is an empty string and excludeMoabs is
    /// false.
    /// </summary>
    public static AddSlowImmunityToBloonModModel Create() => new Args();
    public static AddSlowImmunityToBloonModModel Create(Args args) => args;

    public class Args : ModelArgs<AddSlowImmunityToBloonModModel>
    {
        public static implicit operator AddSlowImmunityToBloonModModel(Args args)
        {
            var model = new AddSlowImmunityToBloonModModel(args.name, args.targets, args.excludeMoabs);

            args.OnCreate(model);
            return model;
        }
    
        public string targets { get; set; } = "";

        public bool excludeMoabs { get; set; } = false;
    }
}
