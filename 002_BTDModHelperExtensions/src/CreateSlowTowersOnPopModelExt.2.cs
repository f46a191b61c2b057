/*
 * Builds a SlowTowersOnPopModel. The implicit operator passes duration, rateMultiplier, radius,
 * ignoreSameFrameDegrade and tower to the constructor, sets mutator only when one is supplied, and
 * calls OnCreate before returning the model.
 */
using UnityEngine;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSlowTowersOnPopModelExt
{
    // ReSharper disable twice InconsistentNaming
    public static SlowTowersOnPopModel Create() => new Args();

    public static SlowTowersOnPopModel Create(Args args) => args;

    public class Args : ModelArgs<SlowTowersOnPopModel>
    {
        public bool ignoreSameFrameDegrade { get; set; } = false;
        public float duration { get; set; } = 0;
        public float rateMultiplier { get; set; } = 0;
        public float radius { get; set; } = 0;
        public SlowTowersOnPopModel.TowerRateMutator mutator { get; set; } = null;
        /// <summary>
        /// Each Args gets its own new ObjectId, which reaches the constructor unchanged when the
        /// caller sets no tower.
        /// </summary>
        public Il2CppAssets.Scripts.ObjectId tower { get; set; } = new();

        public static implicit operator SlowTowersOnPopModel(Args args)
        {
            var model = new SlowTowersOnPopModel(args.name, args.duration, args.rateMultiplier, args.radius, args.ignoreSameFrameDegrade, args.tower);
            if (args.mutator != null)
                model.mutator = args.mutator;

            args.OnCreate(model);
            return model;
        }
    }
}
