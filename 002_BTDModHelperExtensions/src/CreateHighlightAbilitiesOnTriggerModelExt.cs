/*
 * Builds a HighlightAbilitiesOnTriggerModel from Args. Its constructor takes only triggerId and
 * abilityIds, so the conversion sets name afterwards.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateHighlightAbilitiesOnTriggerModelExt
{
    public static HighlightAbilitiesOnTriggerModel Create()
    {
        return new Args();
    }
        
    public static HighlightAbilitiesOnTriggerModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<HighlightAbilitiesOnTriggerModel>
    {
            
        public string triggerId { get; set; } = "";
            
        public string[] abilityIds { get; set; } = null;
            
        public static implicit operator HighlightAbilitiesOnTriggerModel(Args args)
        {
            var model = new HighlightAbilitiesOnTriggerModel(
                args.triggerId,
                args.abilityIds
            );
            // Only a non-null name is written, so leaving name null keeps whatever name the
            // constructor gave the model. This happens before OnCreate, so that step sees the
            // final name.
            if (args.name != null) model.name = args.name;
            args.OnCreate(model);
            return model;
        }
    }
}
