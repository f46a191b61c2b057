/*
 * Builds a RemoveRemoveablesOnRoundModel from round, removeableIds and disableRemoveableEffects,
 * then sets the name separately because the constructor has no name parameter.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRemoveRemoveablesOnRoundModelExt
{
    public static RemoveRemoveablesOnRoundModel Create() =>
        new Args();
    public static RemoveRemoveablesOnRoundModel Create(Args args) =>
        args;

    public class Args : ModelArgs<RemoveRemoveablesOnRoundModel>
    {
        public int round { get; set; } = 0;
        public string[] removeableIds { get; set; } = null;
        public bool disableRemoveableEffects { get; set; } = false;

        public static implicit operator RemoveRemoveablesOnRoundModel(Args args)
        {
            // removeableIds defaults to null and is passed to the constructor as it stands, unlike
            // the optional arrays in the other builders, which are skipped when null.
            var model = new RemoveRemoveablesOnRoundModel(
                args.round,
                args.removeableIds,
                args.disableRemoveableEffects
            );
            if (args.name != null) model.name = args.name;

            args.OnCreate(model);
            return model;
        }
    }
}
