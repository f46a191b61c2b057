/*
 * Turns an Args into a MultiInstantEmissionModel by handing name, amount and behaviors to the
 * constructor, then passing the result to OnCreate.
 */
using BTD_Mod_Helper.Api;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMultiInstantEmissionModelExt
{
    public static MultiInstantEmissionModel Create() => new Args();

    public static MultiInstantEmissionModel Create(Args args) => args;

    public class Args : ModelArgs<MultiInstantEmissionModel>
    {
        public int amount { get; set; } = 0;
        /// <summary>
        /// Null unless set; it is passed to the constructor as is, with no check or conversion
        /// here.
        /// </summary>
        public EmissionBehaviorModel[] behaviors { get; set; } = null;
        public static implicit operator MultiInstantEmissionModel(Args args)
        {
            var output = new MultiInstantEmissionModel(
                args.name,
                args.amount,
                args.behaviors
            );
            args.OnCreate(output);
            return output;
        }
    }
}
