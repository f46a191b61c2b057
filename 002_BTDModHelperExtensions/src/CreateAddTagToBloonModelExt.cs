/*
 * Builds an AddTagToBloonModel. The conversion passes the tag, lifespan, mutation id, layers,
 * uniqueness flag, overlay type and _mutator to the constructor, then copies lifespanFrames,
 * Lifespan and collisionPass onto the model only when each is nonzero, and finally calls OnCreate.
 * These later writes happen before OnCreate, so that hook sees the finished values.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Towers.Mods;
using Il2CppAssets.Scripts.Models.Towers.Mutators;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppAssets.Scripts.Unity;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAddTagToBloonModelExt
{
    public static AddTagToBloonModel Create() => new Args();
    public static AddTagToBloonModel Create(Args args) => args;

    public class Args : ModelArgs<AddTagToBloonModel>
    {
        public static implicit operator AddTagToBloonModel(Args args)
        {
            var model = new AddTagToBloonModel(args.name, args.bloonTag, args.lifespan, args.mutationId, args.layers, args.isUnique, args.overlayType, args._mutator);
            // Zero here means "not set", so an explicitly chosen zero leaves the constructor's
            // value in place.
            if (args.lifespanFrames != 0)
            {
                model.lifespanFrames = args.lifespanFrames;
            }
            // Lifespan is a separate Args property from the lifespan passed to the constructor,
            // and it is written afterwards, so a nonzero Lifespan is the last value stored.
            if (args.Lifespan != 0)
            {
                model.Lifespan = args.Lifespan;
            }
            if (args.collisionPass != 0)
            {
                model.collisionPass = args.collisionPass;
            }

            args.OnCreate(model);
            return model;
        }
    
        public string bloonTag { get; set; } = "";

        public int layers { get; set; } = 0;

        public string mutationId { get; set; } = "";

        public bool isUnique { get; set; } = false;

        public AddTagToBloonModel.Mutator _mutator { get; set; } = null;

        public float lifespan { get; set; } = 0;

        public int lifespanFrames { get; set; } = 0;

        public float Lifespan { get; set; } = 0;

        public string overlayType { get; set; } = "";

        public int collisionPass { get; set; } = 0;
    }
}
