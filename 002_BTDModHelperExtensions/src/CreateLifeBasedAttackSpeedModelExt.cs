/*
 * Creates a LifeBasedAttackSpeedModel by handing ratePerLife, lifeCap, baseRateIncrease and saveId
 * to the constructor in that order, with no later overrides, and then running OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateLifeBasedAttackSpeedModelExt
{
    public static LifeBasedAttackSpeedModel Create() => new Args();

    public static LifeBasedAttackSpeedModel Create(Args args) => args;

    public class Args : ModelArgs<LifeBasedAttackSpeedModel>
    {
        public float ratePerLife { get; set; } = 0f;
        public int lifeCap { get; set; } = 0;
        public float baseRateIncrease { get; set; } = 0f;
        public string saveId { get; set; } = "";

        public static implicit operator LifeBasedAttackSpeedModel(Args args)
        {
            // Nothing is patched afterward, so every value the model holds comes from this single
            // call.
            var model = new LifeBasedAttackSpeedModel(args.name, args.ratePerLife,
                args.lifeCap, args.baseRateIncrease, args.saveId);

            args.OnCreate(model);

            return model;
        }
    }
}
