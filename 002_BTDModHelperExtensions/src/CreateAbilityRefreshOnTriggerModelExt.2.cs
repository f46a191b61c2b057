/*
 * Builds an AbilityRefreshOnTriggerModel whose constructor takes only triggerId and abilityIds.
 * AllAbilities and name are copied onto the model afterwards, before the inherited OnCreate runs.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAbilityRefreshOnTriggerModelExt
{
    public static AbilityRefreshOnTriggerModel Create() => new Args();

    public static AbilityRefreshOnTriggerModel Create(Args args) => args;

    public class Args : ModelArgs<AbilityRefreshOnTriggerModel>
    {
        public string triggerId { get; set; } = "";

        public string[] abilityIds { get; set; } = null;

        public bool AllAbilities { get; set; } = false;

        public static implicit operator AbilityRefreshOnTriggerModel(Args args)
        {
			// name is not a constructor argument here, so it is assigned below and skipped only
			// when null. AllAbilities is written only when true, so false leaves the constructor's
			// value.
			var model = new AbilityRefreshOnTriggerModel(args.triggerId, args.abilityIds);
            if (args.AllAbilities)
                model.AllAbilities = args.AllAbilities;

            if (args.name is not null )
                model.name = args.name;

            args.OnCreate(model);
            return model;
        }
    }
}
