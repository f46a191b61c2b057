/*
 * Builds an AddTowerToTowerMutatorModel from a condition model, mutation id, tower model and
 * lifespan, then sets lifespanFrames only when nonzero and calls OnCreate.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Towers;
using Il2CppAssets.Scripts.Models.Towers.Mods;
using Il2CppAssets.Scripts.Models.Towers.Mutators;
using Il2CppAssets.Scripts.Models.Towers.Mutators.Conditions;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppAssets.Scripts.Unity;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAddTowerToTowerMutatorModelExt
{
    public static AddTowerToTowerMutatorModel Create() => new Args();
    public static AddTowerToTowerMutatorModel Create(Args args) => args;

    public class Args : ModelArgs<AddTowerToTowerMutatorModel>
    {
        public static implicit operator AddTowerToTowerMutatorModel(Args args)
        {
            // conditionalId holds a ConditionalModel, not an id string, and defaults to null like
            // towerModel. Both are passed to the constructor unchecked.
            var model = new AddTowerToTowerMutatorModel(args.name, args.conditionalId, args.mutationId, args.towerModel, args.lifespan);
            // lifespanFrames is set after the constructor has taken lifespan, so a nonzero frame
            // count is written over whatever the constructor stored for it. Zero leaves it alone.
            if (args.lifespanFrames != 0)
            {
                model.lifespanFrames = args.lifespanFrames;
            }

            args.OnCreate(model);
            return model;
        }
    
        public TowerModel towerModel { get; set; } = null;

        public float lifespan { get; set; } = 0;

        public int lifespanFrames { get; set; } = 0;

        public string mutationId { get; set; } = "";

        public ConditionalModel conditionalId { get; set; } = null;
    }
}
