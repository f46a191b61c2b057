/*
 * Builds a TechBotTriggerToggleModel, whose constructor takes only a name. Args therefore adds no
 * properties of its own and just forwards name before calling OnCreate, and Create() and
 * Create(Args) both reach the model through that implicit conversion.
 */
using Il2CppAssets.Scripts.Models.Towers;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;
public static class CreateTechBotTriggerToggleModelExt
{
    public static TechBotTriggerToggleModel Create() => new Args();
    
    public static TechBotTriggerToggleModel Create(Args args)
    {
        TechBotTriggerToggleModel result = args;

        return result;
    }

    public class Args : ModelArgs<TechBotTriggerToggleModel>
    {
        public static implicit operator TechBotTriggerToggleModel(Args args)
        {
            var model = new TechBotTriggerToggleModel(
                name: args.name
            );
            args.OnCreate(model);
            return model;
        }

    }
}
