/*
 * Builds a TriggerMapActionsActionModel from a name, a MapActionModel array and a saveId. Create
 * hands over an Args, and the implicit operator constructs the model.
 */
using Il2CppAssets.Scripts.Models.Map.Actions;
using Il2CppAssets.Scripts.Unity.Map.Triggers;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Creates TriggerMapActionsActionModels.
/// Args class is CreateTriggerMapActionsActionModelExt.Args.
/// </summary>
public static class CreateTriggerMapActionsActionModelExt
{
    public static TriggerMapActionsActionModel Create() => new Args();

    public static TriggerMapActionsActionModel Create(Args args) => args;

    public class Args : ModelArgs<TriggerMapActionsActionModel>
    {
        public MapActionModel[] actions { get; set; } = null!;
        public string saveId { get; set; } = "";

        public static implicit operator TriggerMapActionsActionModel(Args args)
        {
            // The MapUnityAction array argument is always null here, so these args never supply
            // one.
            var model = new TriggerMapActionsActionModel(
                args.name, (Il2CppReferenceArray<MapActionModel>)args.actions,
                (Il2CppReferenceArray<MapUnityAction>)null!);
            // saveId defaults to a non-null string, so this assignment runs unless a caller sets
            // saveId to null.
            if (args.saveId != null) model.saveId = args.saveId;
            args.OnCreate(model);
            return model;
        }
    }
}
