/*
 * Builds a TriggerIceFragmentsModel from a name and a useTowerRange flag through the Args implicit
 * conversion.
 */
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;

// ReSharper disable InconsistentNaming

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Creates TriggerIceFragmentsModels.
/// Args class is CreateTriggerIceFragmentsModelExt.Args.
/// </summary>
public static class CreateTriggerIceFragmentsModelExt
{
    public static TriggerIceFragmentsModel Create() => new Args();

    public static TriggerIceFragmentsModel Create(Args args) => args;

    public class Args : ModelArgs<TriggerIceFragmentsModel>
    {
        public bool useTowerRange { get; set; } = false;

        public static implicit operator TriggerIceFragmentsModel(Args args)
        {
            // Both values go straight to the constructor, with no overrides applied after
            // construction, so a null name or a false flag is passed as given.
            var model = new TriggerIceFragmentsModel(
                args.name, args.useTowerRange);
            args.OnCreate(model);
            return model;
        }
    }
}
