/*
 * Builds a UsePresetTargetModel from a name and the isOnSubTower flag, both passed straight to its
 * constructor. Create() converts default Args and Create(Args) converts the caller's. The implicit
 * operator in Args does the construction and then runs OnCreate before handing the model back.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateUsePresetTargetModelExt
{
    /// <summary>
    /// Creates a UsePresetTargetModel (Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors.UsePresetTargetModel) from the args provided.
    /// </summary>
    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors.UsePresetTargetModel
        Create()
    {
        return new Args();
    }

    /// <summary>
    /// Creates a UsePresetTargetModel (Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors.UsePresetTargetModel) from the args provided.
    /// </summary>
    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors.UsePresetTargetModel
        Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors.UsePresetTargetModel>
    {
        /// <summary>
        /// Passed unconditionally, so the false default reaches the model as false rather than
        /// being skipped.
        /// </summary>
        public bool isOnSubTower { get; set; } = false;

        public static implicit operator
            Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors.UsePresetTargetModel(Args args)
        {
            var model =
                new Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors.UsePresetTargetModel(
                    args.name, args.isOnSubTower);

            // There are no optional settings here, so the hook runs directly after construction.
            args.OnCreate(model);

            return model;
        }
    }
};
