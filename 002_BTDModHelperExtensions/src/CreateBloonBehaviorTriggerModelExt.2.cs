/*
 * Builds a BloonBehaviorTriggerModel from an Args bag that holds nothing beyond the inherited
 * name. The implicit conversion passes name to the constructor and then calls OnCreate, and both
 * Create overloads go through that conversion.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors.Triggers;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBloonBehaviorTriggerModelExt
{
    public class Args : ModelArgs<BloonBehaviorTriggerModel>
    {
        public static implicit operator BloonBehaviorTriggerModel(Args args)
        {
            BloonBehaviorTriggerModel model = new BloonBehaviorTriggerModel(args.name);
            args.OnCreate(model);
            return model;
        }
    }
    
    public static BloonBehaviorTriggerModel Create() => new Args();
    public static BloonBehaviorTriggerModel Create(Args args) => args;
}
