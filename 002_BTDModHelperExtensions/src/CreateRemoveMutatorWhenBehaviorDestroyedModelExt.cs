/*
 * Builds a RemoveMutatorWhenBehaviorDestroyedModel from name and a mutatorIds string, then
 * optionally overwrites mutatorIdsList before OnCreate sees the model.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRemoveMutatorWhenBehaviorDestroyedModelExt
{
    public static RemoveMutatorWhenBehaviorDestroyedModel Create() =>
        new Args();
    public static RemoveMutatorWhenBehaviorDestroyedModel Create(Args args) =>
        args;

    public class Args : ModelArgs<RemoveMutatorWhenBehaviorDestroyedModel>
    {
        public string mutatorIds { get; set; } = "";
        public string[] mutatorIdsList { get; set; } = null;

        public static implicit operator RemoveMutatorWhenBehaviorDestroyedModel(Args args)
        {
            var model = new RemoveMutatorWhenBehaviorDestroyedModel(
                args.name,
                args.mutatorIds
            );
            // The list is assigned only when non-null, so leaving it at its default keeps the
            // constructor's value; the single mutatorIds string reaches the constructor either
            // way.
            if (args.mutatorIdsList != null) model.mutatorIdsList = args.mutatorIdsList;

            args.OnCreate(model);
            return model;
        }
    }
}
