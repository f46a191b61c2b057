/*
 * Builds an AdvanceRoundActionModel from just its name. It then sets entityEventIndex and hands
 * the model to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Actions;

namespace BTD_Mod_Helper.Extensions;

// Generated

public static class CreateAdvanceRoundActionModelExt
{
    public static AdvanceRoundActionModel Create() => new Args();

    public static AdvanceRoundActionModel Create(Args args) => args;

    public class Args : ModelArgs<AdvanceRoundActionModel>
    {
        public int entityEventIndex { get; set; } = 0;

        public static implicit operator AdvanceRoundActionModel(Args args)
        {
            var model = new AdvanceRoundActionModel(args.name);

            // An index of 0 is skipped and the constructor's value stays; a value such as 2 is
            // written to the model.
            if (args.entityEventIndex != default) model.entityEventIndex = args.entityEventIndex;

            args.OnCreate(model);
            return model;
        }
    }
}
