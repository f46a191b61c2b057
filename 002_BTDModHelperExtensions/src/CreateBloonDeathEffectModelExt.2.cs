/*
 * Builds a BloonDeathEffectModel from an Args bag. The implicit conversion passes name and
 * effectModel to the constructor, then calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppAssets.Scripts.Models.Effects;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBloonDeathEffectModelExt
{
    public class Args : ModelArgs<BloonDeathEffectModel>
    {
        public EffectModel effectModel { get; set; } = null;

        public static implicit operator BloonDeathEffectModel(Args args)
        {
            // effectModel defaults to null and is handed to the constructor without a null check.
            BloonDeathEffectModel model = new BloonDeathEffectModel(args.name, args.effectModel);
            args.OnCreate(model);
            return model;
        }
    }
    
    public static BloonDeathEffectModel Create() => new Args();
    public static BloonDeathEffectModel Create(Args args) => args;
}
