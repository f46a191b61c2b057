/*
 * Builds a ToggleableAbilityBehaviorModel from Args. Both Create overloads return Args where the
 * model is expected, which triggers the implicit conversion.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateToggleableAbilityBehaviorModelExt
{
    public static ToggleableAbilityBehaviorModel Create()
    {
        return new Args();
    }

    public static ToggleableAbilityBehaviorModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<ToggleableAbilityBehaviorModel>
    {
        public string toggleableAbilityId { get; set; } = "";

        public bool startsToggledOn { get; set; } = false;

        public bool syncAbilityCooldowns { get; set; } = false;

        public static implicit operator ToggleableAbilityBehaviorModel(Args args)
        {
            // All values go straight to the constructor, so Create() yields an empty id with both
            // flags false before OnCreate runs.
            var model = new ToggleableAbilityBehaviorModel(args.name, args.toggleableAbilityId, args.startsToggledOn,
                args.syncAbilityCooldowns);

            args.OnCreate(model);
            return model;
        }
    }
}
