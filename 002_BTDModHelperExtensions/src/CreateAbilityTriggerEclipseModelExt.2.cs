/*
 * Builds an AbilityTriggerEclipseModel. The implicit conversion from Args passes name, the
 * fade-in, dark and fade-out durations, darkAmount and colour straight to the constructor, then
 * calls the inherited OnCreate before returning the model.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Vector3 = Il2CppAssets.Scripts.Simulation.SMath.Vector3;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAbilityTriggerEclipseModelExt
{
    public static AbilityTriggerEclipseModel Create() => new Args();

    public static AbilityTriggerEclipseModel Create(Args args) => args;

    public class Args : ModelArgs<AbilityTriggerEclipseModel>
    {
        public float fadeInDuration { get; set; } = 0;

        public float darkDuration { get; set; } = 0;

        public float darkAmount { get; set; } = 0;

        public float fadeOutDuration { get; set; } = 0;

        public Vector3 colour { get; set; } = new();

        public static implicit operator AbilityTriggerEclipseModel(Args args)
        {
			var model = new AbilityTriggerEclipseModel(args.name, args.fadeInDuration, args.darkDuration, args.darkAmount, args.fadeOutDuration, args.colour);

            args.OnCreate(model);
            return model;
        }
    }
}
