/*
 * Builds a TranceTotemSpawnerModel by passing every Args setting to its constructor and then
 * running OnCreate; there are no optional post-construction fields, so each value below, defaults
 * included, always reaches the constructor.
 */
#pragma warning disable

using Il2CppAssets.Scripts.Models.Towers;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTranceTotemSpawnerModelExt
{
    public static TranceTotemSpawnerModel Create() => new Args();

    public static TranceTotemSpawnerModel Create(Args args) => args;

    public class Args : ModelArgs<TranceTotemSpawnerModel>
    {
        public static implicit operator TranceTotemSpawnerModel(Args args)
        {
            var model = new TranceTotemSpawnerModel(
                args.name,
                args.tower,
                args.targetDisplay,
                args.targetDisplayInvalid,
                args.withinTowerRange,
                args.spawnCooldown)
            {
            };
            args.OnCreate(model);
            return model;
        }

        /// <summary>
        /// Defaults to null and is passed to the constructor as is when the caller does not set it.
        /// </summary>
        public TowerModel tower { get; set; } = null;
        public bool withinTowerRange { get; set; } = false;
        /// <summary>
        /// Each Args instance gets its own pair of PrefabReference objects from these initializers.
        /// </summary>
        public PrefabReference targetDisplay { get; set; } = new() { guidRef = "" };
        public PrefabReference targetDisplayInvalid { get; set; } = new() { guidRef = "" };
        public float spawnCooldown { get; set; } = 0;
    }
}
