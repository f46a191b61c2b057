/*
 * Creates a UseTowerRangeModel, whose constructor takes only the name; the conversion builds it
 * and runs OnCreate before returning.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateUseTowerRangeModelExt
{
    /// <summary>
    /// Create() converts a new default Args on the spot.
    /// </summary>
    public static UseTowerRangeModel Create() => new CreateUseTowerRangeModelExt.Args();
    public static UseTowerRangeModel Create(CreateUseTowerRangeModelExt.Args args) => args;
    public class Args : ModelArgs<UseTowerRangeModel>
    {
        public static implicit operator UseTowerRangeModel(Args args)
        {
            var result = new UseTowerRangeModel(
                args.name
                );
            args.OnCreate(result);
            return result;
        }
    }
}
