/*
 * Builds a CycleAnimationModel from named Args settings. Both Create overloads run through the
 * implicit conversion, which calls the constructor and then OnCreate.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Weapons;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Unity;
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCycleAnimationModelExt
{
    public static CycleAnimationModel Create()
    {
        return new Args();
    }
    public static CycleAnimationModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<CycleAnimationModel>
    {
        /// <summary>
        /// Both bounds default to 0, so an unset range passes 0 and 0 to the constructor.
        /// </summary>
        public int minAnimationState { get; set; } = 0;
        public int maxAnimationState { get; set; } = 0;
        public string loopMode { get; set; } = "";
        public bool randomize { get; set; } = false;

        public static implicit operator CycleAnimationModel(Args args)
        {
            // Arguments go in constructor order, and every property is passed as is, with no null
            // or zero checks.
            var model = new CycleAnimationModel(args.name, args.minAnimationState, args.maxAnimationState, args.loopMode, args.randomize);
            // Called after construction so the hook receives the finished model.
            args.OnCreate(model);
            return model;
        }
          
    }

}
