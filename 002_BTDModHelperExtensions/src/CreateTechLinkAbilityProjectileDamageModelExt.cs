/*
 * Builds a TechLinkAbilityProjectileDamageModel from an Args holding its name, uniqueness flag,
 * damage modifier, mutator priority and display prefab. Both Create overloads convert through the
 * implicit operator, which constructs the model and then calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;
public static class CreateTechLinkAbilityProjectileDamageModelExt
{
    public static TechLinkAbilityProjectileDamageModel Create() => new Args();
    
    public static TechLinkAbilityProjectileDamageModel Create(Args args)
    {
        TechLinkAbilityProjectileDamageModel result = args;

        return result;
    }

    public class Args : ModelArgs<TechLinkAbilityProjectileDamageModel>
    {
        public static implicit operator TechLinkAbilityProjectileDamageModel(Args args)
        {
            var model = new TechLinkAbilityProjectileDamageModel(
                name: args.name,
                isUnique: args.isUnique,
                abilityDamageModifier: args.abilityDamageModifier,
                mutatorPriority: args.mutatorPriority,
                displayPath: args.displayPath
            );
            args.OnCreate(model);
            return model;
        }

        public bool isUnique { get; set; } = false;
        /// <summary>
        /// The defaults are zero or false and are forwarded unchanged, so any value the caller
        /// leaves unset reaches the constructor as 0 or false.
        /// </summary>
        public float abilityDamageModifier { get; set; } = 0f;
        public int mutatorPriority { get; set; } = 0;
        public PrefabReference displayPath { get; set; } = new PrefabReference { guidRef = "" };
    }
}
