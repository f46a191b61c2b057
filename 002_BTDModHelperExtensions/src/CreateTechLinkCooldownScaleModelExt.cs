/*
 * Builds a TechLinkCooldownScaleModel from an Args with name, isUnique, abilityCooldownSpeedScale,
 * mutatorPriority and displayPath, each passed to the constructor by name. Create() uses every
 * default and Create(Args) uses the caller's values, and both end by calling OnCreate on the
 * model.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;
public static class CreateTechLinkCooldownScaleModelExt
{
    public static TechLinkCooldownScaleModel Create() => new Args();
    
    public static TechLinkCooldownScaleModel Create(Args args)
    {
        TechLinkCooldownScaleModel result = args;

        return result;
    }

    public class Args : ModelArgs<TechLinkCooldownScaleModel>
    {
        public static implicit operator TechLinkCooldownScaleModel(Args args)
        {
            var model = new TechLinkCooldownScaleModel(
                name: args.name,
                isUnique: args.isUnique,
                abilityCooldownSpeedScale: args.abilityCooldownSpeedScale,
                mutatorPriority: args.mutatorPriority,
                displayPath: args.displayPath
            );
            args.OnCreate(model);
            return model;
        }

        public bool isUnique { get; set; } = false;
        /// <summary>
        /// Defaults to 0 and reaches the constructor without any check, so an Args left unset
        /// produces a model with a zero scale.
        /// </summary>
        public float abilityCooldownSpeedScale { get; set; } = 0f;
        public int mutatorPriority { get; set; } = 0;
        public PrefabReference displayPath { get; set; } = new PrefabReference { guidRef = "" };
    }
}
