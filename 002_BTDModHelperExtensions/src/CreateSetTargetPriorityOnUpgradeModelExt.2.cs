/*
 * Builds a SetTargetPriorityOnUpgradeModel from Args, passing name, the three path values and
 * targetTypeId to the constructor, then calling OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSetTargetPriorityOnUpgradeModelExt
{
    public static SetTargetPriorityOnUpgradeModel Create()
    {
        return new Args();
    }

    public static SetTargetPriorityOnUpgradeModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Arguments class for <see cref="SetTargetPriorityOnUpgradeModel"/>
    /// </summary>
    /// <inheritdoc cref="ModelArgs{T}"/>
    public class Args : ModelArgs<SetTargetPriorityOnUpgradeModel>
    {
        /// <summary>
        /// firstPath, secondPath and thirdPath all default to 0 and are passed in that order.
        /// Create() with no arguments therefore gives 0, 0, 0 and an empty targetTypeId.
        /// </summary>
        public int firstPath { get; set; } = 0;

        public int secondPath { get; set; } = 0;

        public int thirdPath { get; set; } = 0;

        public string targetTypeId { get; set; } = "";

        public static implicit operator SetTargetPriorityOnUpgradeModel(Args args)
        {
            var model = new SetTargetPriorityOnUpgradeModel(args.name, args.firstPath, args.secondPath,
                args.thirdPath, args.targetTypeId);

            args.OnCreate(model);

            return model;
        }
    }
}
