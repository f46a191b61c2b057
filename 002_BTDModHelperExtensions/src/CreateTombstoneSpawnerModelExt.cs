/*
 * Builds a TombstoneSpawnerModel from Args through the implicit conversion that both Create
 * overloads use, then runs OnCreate on it.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTombstoneSpawnerModelExt
{
    public static TombstoneSpawnerModel Create()
    {
        return new Args();
    }

    public static TombstoneSpawnerModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<TombstoneSpawnerModel>
    {
        public float spawnInterval { get; set; } = 0;

        public float spawnInitialInterval { get; set; } = 0;

        public string[] spawnActionIds { get; set; } = null;

        public string[] rushActionIds { get; set; } = null;

        public int rushTier { get; set; } = 0;

        public string actionId { get; set; } = "";

        public static implicit operator TombstoneSpawnerModel(Args args)
        {
            // The constructor takes actionId second, before the intervals, unlike the property
            // order. rushTier is last, after the two id arrays, which default to null.
            var model = new TombstoneSpawnerModel(args.name, args.actionId, args.spawnInterval,
                args.spawnInitialInterval,
                args.spawnActionIds, args.rushActionIds, args.rushTier);

            args.OnCreate(model);
            return model;
        }
    }
}
