/*
 * Builds a BloonDistanceRateBonusModel from an Args bag. The implicit conversion forwards name,
 * rateBonusPerRange and rangeMax to the constructor, then calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBloonDistanceRateBonusModelExt
{
    public class Args : ModelArgs<BloonDistanceRateBonusModel>
    {
        public float rateBonusPerRange { get; set; } = 0;
        public int rangeMax { get; set; } = 0;

        public static implicit operator BloonDistanceRateBonusModel(Args args)
        {
            // rangeMax is an int while rateBonusPerRange is a float, and Create() leaves both at
            // 0.
            BloonDistanceRateBonusModel model = new BloonDistanceRateBonusModel(args.name, args.rateBonusPerRange, args.rangeMax);
            args.OnCreate(model);
            return model;
        }
    }
    
    public static BloonDistanceRateBonusModel Create() => new Args();
    public static BloonDistanceRateBonusModel Create(Args args) => args;
}
