/*
 * Builds a TechLinkActivateRadiusModel from Args in two stages. The name and four cooldown values
 * go into the constructor, and then two frame counts are written onto the model, but only when
 * they are nonzero. OnCreate runs last, so it sees the result of both stages.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;
public static class CreateTechLinkActivateRadiusModelExt
{
    public static TechLinkActivateRadiusModel Create() => new Args();
    
    public static TechLinkActivateRadiusModel Create(Args args)
    {
        TechLinkActivateRadiusModel result = args;

        return result;
    }

    public class Args : ModelArgs<TechLinkActivateRadiusModel>
    {
        public static implicit operator TechLinkActivateRadiusModel(Args args)
        {
            var model = new TechLinkActivateRadiusModel(
                name: args.name,
                cooldownReductionTimer: args.cooldownReductionTimer,
                cooldownReductionChance: args.cooldownReductionChance,
                cooldownReductionAmount: args.cooldownReductionAmount,
                towersSkipCooldownPercent: args.towersSkipCooldownPercent
            );
            // A zero frame count is treated as unset and leaves whatever value the constructor
            // gave the field. For example, cooldownReductionFrames = 30 overwrites it with 30, but
            // there is no way to force it to 0 through Args.
            if (args.cooldownReductionFrames != 0f) model.cooldownReductionFrames = args.cooldownReductionFrames;
            if (args.cooldownReduceCountFrames != 0f) model.cooldownReduceCountFrames = args.cooldownReduceCountFrames;
            args.OnCreate(model);
            return model;
        }

        public float cooldownReductionTimer { get; set; } = 0f;
        public float cooldownReductionFrames { get; set; } = 0f;
        public float cooldownReductionChance { get; set; } = 0f;
        public float cooldownReductionAmount { get; set; } = 0f;
        public float cooldownReduceCountFrames { get; set; } = 0f;
        public float towersSkipCooldownPercent { get; set; } = 0f;
    }
}
