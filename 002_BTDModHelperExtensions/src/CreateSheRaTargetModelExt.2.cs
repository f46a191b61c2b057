/*
 * Builds a SheRaTargetModel from Args. The constructor takes only name, and isOnSubTower is set
 * afterwards.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSheRaTargetModelExt
{
    public static SheRaTargetModel Create()
    {
        return new Args();
    }

    public static SheRaTargetModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Arguments class for <see cref="SheRaTargetModel"/>
    /// </summary>
    /// <inheritdoc cref="ModelArgs{T}"/>
    public class Args : ModelArgs<SheRaTargetModel>
    {
        public bool isOnSubTower { get; set; } = false;

        public static implicit operator SheRaTargetModel(Args args)
        {
            var model = new SheRaTargetModel(args.name);

            // Only a true value is written, so false keeps whatever the constructor set. OnCreate
            // then sees the final flag.
            if (args.isOnSubTower) model.isOnSubTower = args.isOnSubTower;
            args.OnCreate(model);

            return model;
        }
    }
}
