/*
 * Builds a SetTriggerOnAirUnitFireModel from Args, passing name and triggerState to the
 * constructor and then giving the model to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSetTriggerOnAirUnitFireModelExt
{
    public static SetTriggerOnAirUnitFireModel Create()
    {
        return new Args();
    }

    public static SetTriggerOnAirUnitFireModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Arguments class for <see cref="SetTriggerOnAirUnitFireModel"/>
    /// </summary>
    /// <inheritdoc cref="ModelArgs{T}"/>
    public class Args : ModelArgs<SetTriggerOnAirUnitFireModel>
    {
        /// <summary>
        /// An int that defaults to 0 and reaches the constructor unchanged, so a bare Create()
        /// passes 0.
        /// </summary>
        public int triggerState { get; set; } = 0;

        public static implicit operator SetTriggerOnAirUnitFireModel(Args args)
        {
            var model = new SetTriggerOnAirUnitFireModel(args.name, args.triggerState);

            args.OnCreate(model);

            return model;
        }
    }
}
