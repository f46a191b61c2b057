/*
 * Builds a RemoveMutatorOnAbilityModel from name and a single mutatorIds string. If
 * mutatorIdsArray was given, it is assigned over whatever array the constructor left, before
 * OnCreate runs.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRemoveMutatorOnAbilityModelExt
{
    public static RemoveMutatorOnAbilityModel Create() =>
        new Args();
    public static RemoveMutatorOnAbilityModel Create(Args args) =>
        args;

    public class Args : ModelArgs<RemoveMutatorOnAbilityModel>
    {
        public string mutatorIds { get; set; } = "";
        public string[] mutatorIdsArray { get; set; } = null;

        public static implicit operator RemoveMutatorOnAbilityModel(Args args)
        {
            var model = new RemoveMutatorOnAbilityModel(
                args.name,
                args.mutatorIds
            );
            // A null array, the default, leaves the constructor's value untouched.
            if (args.mutatorIdsArray != null) model.mutatorIdsArray = args.mutatorIdsArray;

            args.OnCreate(model);
            return model;
        }
    }
}
