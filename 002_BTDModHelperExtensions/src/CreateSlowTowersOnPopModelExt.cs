/*
 * Builds a SlowTowersOnPopModel from named settings. Create() converts a default Args, and
 * Create(Args) converts one the caller filled in. The implicit operator passes name, duration,
 * rateMultiplier, radius, ignoreSameFrameDegrade and tower to the constructor, then sets mutator
 * afterwards.
 */
using Il2CppArgs = Il2CppAssets.Scripts.Models.Bloons.Behaviors.SlowTowersOnPopModel;
using Il2CppModel = Il2CppAssets.Scripts.Models.Bloons.Behaviors.SlowTowersOnPopModel;
using Il2CppAssets.Scripts;


namespace BTD_Mod_Helper.Extensions;

public static class CreateSlowTowersOnPopModelExt
{
    public static Il2CppArgs Create() => new Args();

    public static Il2CppArgs Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<Il2CppModel>
    {
        public bool ignoreSameFrameDegrade { get; set; } = false;
        public float duration { get; set; } = 0;
        public float rateMultiplier { get; set; } = 0;
        public float radius { get; set; } = 0;
        public Il2CppModel.TowerRateMutator mutator { get; set; } = null;

        /// <summary>
        /// Backing field for tower. The property adds no checks, so an unset tower stays at
        /// ObjectId's default value.
        /// </summary>
        private ObjectId towerValue;

        public ObjectId tower
        {
            get { return towerValue; }
            set { towerValue = value; }
        }

        public static implicit operator Il2CppModel(Args args)
        {
            var model = new Il2CppModel(
                args.name,
                args.duration,
                args.rateMultiplier,
                args.radius,
                args.ignoreSameFrameDegrade,
                args.tower
            );
            // mutator is not a constructor argument, so it is assigned only when non-null and
            // otherwise left as the constructor set it.
            if (args.mutator != null) model.mutator = args.mutator;
            args.OnCreate(model);
            return model;
        }
    }
}
