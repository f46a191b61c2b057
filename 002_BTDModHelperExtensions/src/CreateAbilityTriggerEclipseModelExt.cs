/*
 * Builds an AbilityTriggerEclipseModel by handing name, the four timing and amount values and a
 * colour vector to the constructor, then calling OnCreate. Nothing is set after construction.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppAssets.Scripts.Simulation.SMath;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAbilityTriggerEclipseModelExt
{
    /// <summary>
    /// Creates a new Ability Trigger Eclipse Model
    /// </summary>
    public static AbilityTriggerEclipseModel Create()
    {
        return new CreateAbilityTriggerEclipseModelExt.Args();
    }

    /// <summary>
    /// Creates a new Ability Trigger Eclipse Model
    /// </summary>
    public static AbilityTriggerEclipseModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Init args for a new <see cref="AbilityTriggerEclipseModel"/>
    /// </summary>
    public class Args : ModelArgs<AbilityTriggerEclipseModel>
    {
        public float fadeInDuration { get; set; } = 0f;
        public float darkDuration { get; set; } = 0f;
        public float darkAmount { get; set; } = 0f;
        public float fadeOutDuration { get; set; } = 0f;

        /// <summary>
        /// Uses the Vector3 from the game's SMath namespace, as imported by this file's using
        /// directives.
        /// </summary>
        public Vector3 colour { get; set; } = default;

        public static implicit operator AbilityTriggerEclipseModel(Args args)
        {
            // Every setting is a constructor argument, so the object is fully configured before
            // OnCreate sees it.
            var obj = new AbilityTriggerEclipseModel(
                args.name,
                args.fadeInDuration,
                args.darkDuration,
                args.darkAmount,
                args.fadeOutDuration,
                args.colour
            );

            args.OnCreate(obj);

            return obj;
        }
    }
}
