/*
 * Builds a CycleAreasActionModel from named Args settings. The implicit conversion passes the area
 * list, the flags and the rotation interval to the constructor, sets saveId afterwards and then
 * calls OnCreate.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Weapons;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Unity;
using Il2CppAssets.Scripts.Models.Map.Actions;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCycleAreasActionModelExt
{
    public static CycleAreasActionModel Create()
    {
        return new Args();
    }
    public static CycleAreasActionModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<CycleAreasActionModel>
    {
        /// <summary>
        /// Passed to the constructor unchanged, including null when left unset.
        /// </summary>
        public string[]? areaNames { get; set; } = null;
        public bool invert { get; set; } = false;
        public bool fromStartingRound { get; set; } = false;
        public int roundsPerRotate { get; set; } = 0;
        /// <summary>
        /// This defaults to an empty string, not null, so by default it is still assigned. Only an
        /// explicit null keeps the model's constructed saveId.
        /// </summary>
        public string? saveId { get; set; } = "";

        public static implicit operator CycleAreasActionModel(Args args)
        {
            var model = new CycleAreasActionModel(args.name, args.areaNames, args.invert, args.fromStartingRound, args.roundsPerRotate);
            if (args.saveId != null) model.saveId = args.saveId;
            args.OnCreate(model);
            return model;
        }

    } 

}
