/*
 * Builds an UpgradeTowerOnRoundModel from an array of UpgradeTowerOnRoundData entries. Create
 * hands over an Args, and the implicit operator constructs the model.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Creates UpgradeTowerOnRoundModels.
/// Args class is CreateUpgradeTowerOnRoundModelExt.Args.
/// </summary>
public static class CreateUpgradeTowerOnRoundModelExt
{
    public static UpgradeTowerOnRoundModel Create() => new Args();

    public static UpgradeTowerOnRoundModel Create(Args args) => args;

    public class Args : ModelArgs<UpgradeTowerOnRoundModel>
    {
        public UpgradeTowerOnRoundData[] upgradeOnRoundData { get; set; } = null!;

        public static implicit operator UpgradeTowerOnRoundModel(Args args)
        {
            // The managed array, null by default, is cast to the Il2CppReferenceArray type the
            // constructor takes. name is set afterwards only when non-null.
            var model = new UpgradeTowerOnRoundModel(
                (Il2CppReferenceArray<UpgradeTowerOnRoundData>)args.upgradeOnRoundData);
            if (args.name != null) model.name = args.name;
            args.OnCreate(model);
            return model;
        }
    }
}
