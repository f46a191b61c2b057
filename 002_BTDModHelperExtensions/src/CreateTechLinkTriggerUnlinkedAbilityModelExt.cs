/*
 * Builds a TechLinkTriggerUnlinkedAbilityModel, whose constructor takes only a name, a uniqueness
 * flag and a display prefab. Both Create overloads convert an Args through the implicit operator,
 * which constructs the model and then passes it to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;
public static class CreateTechLinkTriggerUnlinkedAbilityModelExt
{
    public static TechLinkTriggerUnlinkedAbilityModel Create() => new Args();
    
    public static TechLinkTriggerUnlinkedAbilityModel Create(Args args)
    {
        TechLinkTriggerUnlinkedAbilityModel result = args;

        return result;
    }

    public class Args : ModelArgs<TechLinkTriggerUnlinkedAbilityModel>
    {
        public static implicit operator TechLinkTriggerUnlinkedAbilityModel(Args args)
        {
            var model = new TechLinkTriggerUnlinkedAbilityModel(
                name: args.name,
                isUnique: args.isUnique,
                displayPath: args.displayPath
            );
            args.OnCreate(model);
            return model;
        }

        public bool isUnique { get; set; } = false;
        /// <summary>
        /// Each Args gets its own PrefabReference from this initializer, so changing it on one
        /// builder does not affect another.
        /// </summary>
        public PrefabReference displayPath { get; set; } = new PrefabReference { guidRef = "" };
    }
}
