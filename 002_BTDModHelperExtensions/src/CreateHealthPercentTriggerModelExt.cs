/*
 * Builds a HealthPercentTriggerModel, converting the managed float and string arrays to the
 * interop array types the constructor takes. All five values go into the constructor, and the
 * model is then passed to OnCreate.
 */
using BTD_Mod_Helper.Extensions;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;

#pragma warning disable CS8618

namespace BTD_Mod_Helper.Extensions;

public static class CreateHealthPercentTriggerModelExt
{
    public static HealthPercentTriggerModel Create() => new Args();

    public static HealthPercentTriggerModel Create(Args args) => args;

    public class Args : ModelArgs<HealthPercentTriggerModel>
    {
        /// <summary>
        /// Argument accessor (default: false)
        /// </summary>
        public bool repeatFirst { get; set; } = false;

        /// <summary>
        /// Argument accessor (default: false)
        /// </summary>
        public bool preventFallthrough { get; set; } = false;

        /// <summary>
        /// Argument accessor (default: null)
        /// </summary>
        public float[] percentageValues { get; set; } = null;

        /// <summary>
        /// Argument accessor (default: null)
        /// </summary>
        public string[] actionIds { get; set; } = null;

        public static implicit operator HealthPercentTriggerModel(Args args)
        {
            // percentageValues and actionIds both default to null and are cast as given.
            // preventFallthrough is the last constructor argument, although it is declared second
            // among the properties.
            var model = new HealthPercentTriggerModel(args.name, args.repeatFirst,
                (Il2CppStructArray<float>)args.percentageValues, (Il2CppStringArray)args.actionIds,
                args.preventFallthrough);
            args.OnCreate(model);
            return model;
        }
    }
}
