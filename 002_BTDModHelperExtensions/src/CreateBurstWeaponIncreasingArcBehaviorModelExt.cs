/*
 * Builds a BurstWeaponIncreasingArcBehaviorModel from optional named settings. The Args conversion
 * passes the burst settings and angleIncreaseString to the constructor, then sets intervalFrames
 * and angleIncreases only when given, and calls OnCreate last.
 */
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem.Collections.Generic;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBurstWeaponIncreasingArcBehaviorModelExt
{
    public class Args : ModelArgs<BurstWeaponIncreasingArcBehaviorModel>
    {
        public float interval { get; set; } = 0f;
        public int intervalFrames { get; set; } = 0;
        public int count { get; set; } = 0;
        public bool alwaysEmptyClip { get; set; } = false;
        public string angleIncreaseString { get; set; } = "";
        /// <summary>
        /// This List is Il2CppSystem.Collections.Generic.List, from the using directive, not the
        /// managed System list.
        /// </summary>
        public List<float> angleIncreases { get; set; } = null;

        public static implicit operator BurstWeaponIncreasingArcBehaviorModel(Args args)
        {
            var newModel = new BurstWeaponIncreasingArcBehaviorModel(args.name, args.interval, args.count, args.alwaysEmptyClip, args.angleIncreaseString);
            if (args.intervalFrames != 0) newModel.intervalFrames = args.intervalFrames;
            // A non-null list replaces whatever the constructor left in angleIncreases after
            // angleIncreaseString was passed in.
            if (args.angleIncreases != null) newModel.angleIncreases = args.angleIncreases;
            args.OnCreate(newModel);
            return newModel;
        }
    }

    public static BurstWeaponIncreasingArcBehaviorModel Create() => new Args();
    public static BurstWeaponIncreasingArcBehaviorModel Create(Args args) => args;
}
