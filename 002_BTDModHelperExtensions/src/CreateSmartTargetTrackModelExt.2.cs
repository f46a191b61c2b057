/*
 * Builds a SmartTargetTrackModel by passing name, radius, isSelectable, isOnSubTower and maxOffset
 * to the constructor, then handing the model to OnCreate before returning it.
 */
using UnityEngine;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSmartTargetTrackModelExt
{
    // ReSharper disable twice InconsistentNaming
    public static SmartTargetTrackModel Create() => new Args();

    public static SmartTargetTrackModel Create(Args args) => args;

    public class Args : ModelArgs<SmartTargetTrackModel>
    {
        public float radius { get; set; } = 0;
        public bool isSelectable { get; set; } = false;
        public float maxOffset { get; set; } = 0;
        public bool isOnSubTower { get; set; } = false;

        public static implicit operator SmartTargetTrackModel(Args args)
        {
            // The constructor takes isOnSubTower before maxOffset, the reverse of the property
            // order above, so setting the properties by name keeps the two from being swapped.
            var model = new SmartTargetTrackModel(args.name, args.radius, args.isSelectable, args.isOnSubTower, args.maxOffset);

            args.OnCreate(model);
            return model;
        }
    }
}
