/*
 * Builds a TechLinkActivateTowerDamageModel. Lifespan, damage modifier, priority, uniqueness and
 * display prefab go through the constructor, and lifespanFrames is applied afterwards as an
 * optional override. The implicit operator does this work for both Create overloads and calls
 * OnCreate on the finished model.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;
public static class CreateTechLinkActivateTowerDamageModelExt
{
    public static TechLinkActivateTowerDamageModel Create() => new Args();
    
    public static TechLinkActivateTowerDamageModel Create(Args args)
    {
        TechLinkActivateTowerDamageModel result = args;

        return result;
    }

    public class Args : ModelArgs<TechLinkActivateTowerDamageModel>
    {
        public static implicit operator TechLinkActivateTowerDamageModel(Args args)
        {
            var model = new TechLinkActivateTowerDamageModel(
                name: args.name,
                isUnique: args.isUnique,
                lifespan: args.lifespan,
                abilityDamageModifier: args.abilityDamageModifier,
                mutatorPriority: args.mutatorPriority,
                displayPath: args.displayPath
            );
            // Only a nonzero lifespanFrames replaces the field. With lifespan = 2 and
            // lifespanFrames = 0 the model keeps what the constructor set, while lifespanFrames =
            // 120 overwrites it regardless of lifespan.
            if (args.lifespanFrames != 0f) model.lifespanFrames = args.lifespanFrames;
            args.OnCreate(model);
            return model;
        }

        public bool isUnique { get; set; } = false;
        public float abilityDamageModifier { get; set; } = 0f;
        public float lifespan { get; set; } = 0f;
        public float lifespanFrames { get; set; } = 0f;
        public int mutatorPriority { get; set; } = 0;
        public PrefabReference displayPath { get; set; } = new PrefabReference { guidRef = "" };
    }
}
