/*
 * Builds a ToggleAbilityCooldownOnTriggerModel from Args through an implicit conversion used by
 * both Create overloads. The constructor takes the trigger id, ability ids and round-end flag;
 * AllAbilities and name are set afterward.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateToggleAbilityCooldownOnTriggerModelExt
{
    public static ToggleAbilityCooldownOnTriggerModel Create()
    {
        return new Args();
    }

    public static ToggleAbilityCooldownOnTriggerModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<ToggleAbilityCooldownOnTriggerModel>
    {
        public string triggerId { get; set; } = "";

        public string[] abilityIds { get; set; } = null;

        public bool unpauseAtRoundEnd { get; set; } = false;

        public bool AllAbilities { get; set; } = false;

        public static implicit operator ToggleAbilityCooldownOnTriggerModel(Args args)
        {
            var model = new ToggleAbilityCooldownOnTriggerModel(args.triggerId, args.abilityIds,
                args.unpauseAtRoundEnd);

            // Only a true value is copied, so false leaves the model's AllAbilities as
            // constructed.
            if (args.AllAbilities) model.AllAbilities = args.AllAbilities;

            // The constructor takes no name, so it is set here unless null.
            if (args.name != null) model.name = args.name;

            args.OnCreate(model);
            return model;
        }
    }
}
