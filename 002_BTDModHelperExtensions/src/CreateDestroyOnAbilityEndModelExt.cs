// THIS FILE WAS AUTO GENERATED. ALL CHANGES TO THIS FILE WILL BE OVERWRITTEN.

using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Behaviors;
using Il2CppAssets.Scripts.Simulation.Towers.Behaviors.Abilities;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Builds DestroyOnAbilityEndModel instances that are tied to one Ability.
/// </summary>
public static class CreateDestroyOnAbilityEndModelExt
{
    public static DestroyOnAbilityEndModel Create() => new Args();
    public static DestroyOnAbilityEndModel Create(Args args) => args;

    public class Args : ModelArgs<DestroyOnAbilityEndModel>
    {
        /// <summary>
        /// A simulation-side Ability object, not a model. It defaults to null and is passed to the
        /// constructor unchanged.
        /// </summary>
        public Ability ability { get; set; } = null;

        public static implicit operator DestroyOnAbilityEndModel(Args args)
        {
            // Each conversion makes a new model. OnCreate follows the constructor, so it sees the
            // ability already set.
            var model = new DestroyOnAbilityEndModel(args.name, args.ability);
            args.OnCreate(model);
            return model;
        }
    }
}
