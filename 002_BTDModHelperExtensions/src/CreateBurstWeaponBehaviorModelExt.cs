/*
 * Builds a BurstWeaponBehaviorModel: the Args conversion passes interval, count and
 * alwaysEmptyClip to the constructor, overwrites intervalFrames when it is non-zero, and then
 * calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBurstWeaponBehaviorModelExt
{
    public class Args : ModelArgs<BurstWeaponBehaviorModel>
    {
        public float interval { get; set; } = 0f;
        public int intervalFrames { get; set; } = 0;
        public int count { get; set; } = 0;
        public bool alwaysEmptyClip { get; set; } = false;
        
        public static implicit operator BurstWeaponBehaviorModel(Args args)
        {
            var newModel = new BurstWeaponBehaviorModel(args.name, args.interval, args.count, args.alwaysEmptyClip);
            // intervalFrames = 0 keeps the constructor's value; any other number, such as 12,
            // replaces it.
            if (args.intervalFrames != 0) newModel.intervalFrames = args.intervalFrames;
            args.OnCreate(newModel);
            return newModel;
        }
    }

    public static BurstWeaponBehaviorModel Create() => new Args();
    public static BurstWeaponBehaviorModel Create(Args args) => args;
}
