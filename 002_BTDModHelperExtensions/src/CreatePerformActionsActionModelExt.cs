/*
 * Builds a PerformActionsActionModel. The implicit conversion in Args converts the managed
 * actionIds array to an Il2CppStringArray and passes it after name, actionId and canRepeat, then
 * calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreatePerformActionsActionModelExt
{
    public static PerformActionsActionModel Create()
    {
        return new Args();
    }

    public static PerformActionsActionModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<PerformActionsActionModel>
    {
        /// <inheritdoc cref="PerformActionsActionModel.actionIds"/>
        public string[] actionIds { get; set; } = null!;

        /// <inheritdoc cref="PerformActionsActionModel.actionId"/>
        public string actionId { get; set; } = "";

        /// <inheritdoc cref="PerformActionsActionModel.canRepeat"/>
        public bool canRepeat { get; set; } = false;


        public static implicit operator PerformActionsActionModel(Args args)
        {
            var model = new PerformActionsActionModel(
                args.name,
                args.actionId,
                args.canRepeat,
                (Il2CppStringArray) args.actionIds
            )
            {
                
            };
            args.OnCreate(model);
            return model;
        }
    }
}
