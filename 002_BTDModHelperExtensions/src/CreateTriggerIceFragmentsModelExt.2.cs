/*
 * Builds a TriggerIceFragmentsModel from a name and a useTowerRange flag that defaults to false.
 * Both go directly to the constructor with no overrides afterwards, and the model is passed to
 * OnCreate before being returned.
 */
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTriggerIceFragmentsModelExt
{
    public static TriggerIceFragmentsModel Create()
    {
        return new CreateTriggerIceFragmentsModelExt.Args();
    }

    public static TriggerIceFragmentsModel Create(CreateTriggerIceFragmentsModelExt.Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<TriggerIceFragmentsModel>
    {
        public bool useTowerRange { get; set; } = false;
        
        public static implicit operator TriggerIceFragmentsModel(Args args)
        {
            var triggerIceFragments = new TriggerIceFragmentsModel(args.name, args.useTowerRange);
            
            args.OnCreate(triggerIceFragments);
            return triggerIceFragments;
        }
    }
}
