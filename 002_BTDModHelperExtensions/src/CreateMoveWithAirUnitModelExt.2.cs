/*
 * Converts an Args holding only a name into a new MoveWithAirUnitModel, then passes the model to
 * OnCreate; Create() does this with default arguments.
 */
using BTD_Mod_Helper.Api;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMoveWithAirUnitModelExt
{
    public static MoveWithAirUnitModel Create() => new Args();

    /// <summary>
    /// Passing null fails inside the conversion when args.name is read.
    /// </summary>
    public static MoveWithAirUnitModel Create(Args args) => args;

    public class Args : ModelArgs<MoveWithAirUnitModel>
    {
        public static implicit operator MoveWithAirUnitModel(Args args)
        {
            var output = new MoveWithAirUnitModel(
                args.name
            );
            args.OnCreate(output);
            return output;
        }
    }
}
