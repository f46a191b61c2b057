/*
 * Builds an UpgradeTowersActionModel from a name, amount, range, towerId and path, with
 * entityEventIndex as an optional override.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Actions;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Creates UpgradeTowersActionModels.
/// Args class is CreateUpgradeTowersActionModelExt.Args.
/// </summary>
public static class CreateUpgradeTowersActionModelExt
{
    public static UpgradeTowersActionModel Create() => new Args();

    public static UpgradeTowersActionModel Create(Args args) => args;

    public class Args : ModelArgs<UpgradeTowersActionModel>
    {
        public int amount { get; set; } = 0;
        public float range { get; set; } = 0;
        public string towerId { get; set; } = "";
        public int path { get; set; } = 0;
        public int entityEventIndex { get; set; } = 0;

        public static implicit operator UpgradeTowersActionModel(Args args)
        {
            var model = new UpgradeTowersActionModel(
                args.name, args.amount, args.range, args.towerId, args.path);
            // Zero counts as unset, so an entityEventIndex of 0 keeps the constructor's value. A
            // value such as 3 is written after construction and before OnCreate runs.
            if (args.entityEventIndex != 0) model.entityEventIndex = args.entityEventIndex;
            args.OnCreate(model);
            return model;
        }
    }
}
