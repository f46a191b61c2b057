/*
 * Builds a RemoveMutatorOnUpgradeModel from a mutator id and three separate path numbers, then
 * optionally replaces the model's paths array before passing the model to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRemoveMutatorOnUpgradeModelExt
{
    public static RemoveMutatorOnUpgradeModel Create() =>
        new Args();
    public static RemoveMutatorOnUpgradeModel Create(Args args) =>
        args;

    public class Args : ModelArgs<RemoveMutatorOnUpgradeModel>
    {
        public string mutatorId { get; set; } = "";
        public int firstPath { get; set; } = 0;
        public int secondPath { get; set; } = 0;
        public int thirdPath { get; set; } = 0;
        public int[] paths { get; set; } = null;

        public static implicit operator RemoveMutatorOnUpgradeModel(Args args)
        {
            var model = new RemoveMutatorOnUpgradeModel(
                args.name,
                args.mutatorId,
                args.firstPath,
                args.secondPath,
                args.thirdPath
            );
            // Written after construction, so a supplied paths array replaces whatever the
            // constructor left, regardless of firstPath, secondPath and thirdPath; the two sources
            // are never merged.
            if (args.paths != null) model.paths = args.paths;

            args.OnCreate(model);
            return model;
        }
    }
}
