/*
 * Builds a TechBotUnlinkModel through the same Args conversion the other builders use. The
 * constructor needs only name, so Args declares nothing else, and Create() yields a model carrying
 * whatever name the base Args holds by default.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;
public static class CreateTechBotUnlinkModelExt
{
    public static TechBotUnlinkModel Create() => new Args();
    
    public static TechBotUnlinkModel Create(Args args)
    {
        TechBotUnlinkModel result = args;

        return result;
    }

    public class Args : ModelArgs<TechBotUnlinkModel>
    {
        public static implicit operator TechBotUnlinkModel(Args args)
        {
            var model = new TechBotUnlinkModel(
                name: args.name
            );
            args.OnCreate(model);
            return model;
        }

    }
}
