/*
 * Builds a ToggleTowerUpgradeScreenActionModel from Args through an implicit conversion used by
 * both Create overloads. The name, tower and toggleModifier go to the constructor.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Actions;
using Il2CppAssets.Scripts.Unity.Behaviors.Events;

namespace BTD_Mod_Helper.Extensions;

public static class CreateToggleTowerUpgradeScreenActionModelExt
{
    public static ToggleTowerUpgradeScreenActionModel Create()
    {
        return new Args();
    }

    public static ToggleTowerUpgradeScreenActionModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<ToggleTowerUpgradeScreenActionModel>
    {
        public string tower { get; set; } = "";

        /// <summary>
        /// Defaults to the enum's zero value.
        /// </summary>
        public ToggleModdifier toggleModifier { get; set; } = default;

        public int entityEventIndex { get; set; } = 0;

        public static implicit operator ToggleTowerUpgradeScreenActionModel(Args args)
        {
            var model = new ToggleTowerUpgradeScreenActionModel(args.name, args.tower, args.toggleModifier);

            // Copied only when nonzero, so 0 keeps the constructed model's index instead of
            // overwriting it.
            if (args.entityEventIndex != 0) model.entityEventIndex = args.entityEventIndex;

            args.OnCreate(model);
            return model;
        }
    }
}
