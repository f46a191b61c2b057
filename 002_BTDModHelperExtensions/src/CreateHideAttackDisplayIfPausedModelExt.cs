/*
 * Builds a HideAttackDisplayIfPausedModel. Either Create overload returns an Args that converts
 * implicitly, constructing the model from name and animationStateOnReveal before OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateHideAttackDisplayIfPausedModelExt
{
    public static HideAttackDisplayIfPausedModel Create()
    {
        return new Args();
    }
        
    public static HideAttackDisplayIfPausedModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<HideAttackDisplayIfPausedModel>
    {
            
        /// <summary>
        /// This is passed to the constructor as given, with 0 as the default.
        /// </summary>
        public int animationStateOnReveal { get; set; } = 0;
            
        public static implicit operator HideAttackDisplayIfPausedModel(Args args)
        {
            var model = new HideAttackDisplayIfPausedModel(
                args.name,
                args.animationStateOnReveal
            );
            args.OnCreate(model);
            return model;
        }
    }
}
