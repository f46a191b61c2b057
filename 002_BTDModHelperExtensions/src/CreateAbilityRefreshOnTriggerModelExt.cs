/*
 * Builds an AbilityRefreshOnTriggerModel from triggerId and a list of ability ids, then applies
 * AllAbilities and name after construction and calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAbilityRefreshOnTriggerModelExt
{
    /// <summary>
    /// Creates a new Ability Refresh On Trigger Model
    /// </summary>
    public static AbilityRefreshOnTriggerModel Create()
    {
        return new CreateAbilityRefreshOnTriggerModelExt.Args();
    }

    /// <summary>
    /// Creates a new Ability Refresh On Trigger Model
    /// </summary>
    public static AbilityRefreshOnTriggerModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Init args for a new <see cref="AbilityRefreshOnTriggerModel"/>
    /// </summary>
    public class Args : ModelArgs<AbilityRefreshOnTriggerModel>
    {
        public string triggerId { get; set; } = "";
        public string[]? abilityIds { get; set; } = null;
        public bool AllAbilities { get; set; } = false;

        public static implicit operator AbilityRefreshOnTriggerModel(Args args)
        {
            // This constructor takes no name, so the name from the base settings has to be
            // assigned separately below.
            var obj = new AbilityRefreshOnTriggerModel(
                args.triggerId,
                (Il2CppStringArray)args.abilityIds
            );

            // AllAbilities is written only when true; when it is false, the object keeps the
            // constructor's value.
            if (args.AllAbilities) obj.AllAbilities = args.AllAbilities;
            // Assigned after AllAbilities and before OnCreate, so the callback still sees the name
            // and may replace it.
            if (args.name != null)
                obj.name = args.name;

            args.OnCreate(obj);

            return obj;
        }
    }
}
