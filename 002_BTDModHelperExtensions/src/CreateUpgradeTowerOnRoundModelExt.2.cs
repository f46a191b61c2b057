/*
 * Wraps an UpgradeTowerOnRoundData array into an UpgradeTowerOnRoundModel, optionally overrides
 * the name, then runs OnCreate.
 */
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Models.SimulationBehaviors;

namespace BTD_Mod_Helper.Extensions;

#nullable disable
public static class CreateUpgradeTowerOnRoundModelExt
{
    /// <summary>
    /// The parameterless overload passes upgradeOnRoundData as null, since null is that property's
    /// default.
    /// </summary>
    public static UpgradeTowerOnRoundModel Create() => new CreateUpgradeTowerOnRoundModelExt.Args();
    public static UpgradeTowerOnRoundModel Create(CreateUpgradeTowerOnRoundModelExt.Args args) => args;
    
    public class Args : ModelArgs<UpgradeTowerOnRoundModel>
    {
        public static implicit operator UpgradeTowerOnRoundModel(Args args)
        {
            var result = new UpgradeTowerOnRoundModel(
                args.upgradeOnRoundData
                );
            // A null name leaves whatever name the model already had after construction.
            if (args.name != null)
                result.name = args.name;
            args.OnCreate(result);
            return result;
        }
        
        public UpgradeTowerOnRoundData[] upgradeOnRoundData { get; set; } = null;
    }
}
