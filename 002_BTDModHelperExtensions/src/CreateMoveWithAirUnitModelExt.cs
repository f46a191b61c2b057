/*
 * Builds a MoveWithAirUnitModel: the implicit conversion constructs it from the name alone and
 * passes it to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMoveWithAirUnitModelExt
{
    public static MoveWithAirUnitModel Create()
    {
        return new Args();
    }

    public static MoveWithAirUnitModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<MoveWithAirUnitModel>
    {
        /// <summary>
        /// Creates and assigns the Model
        /// </summary>
        /// <returns>The created Model</returns>
        public static implicit operator MoveWithAirUnitModel(Args args)
        {
            var result = new MoveWithAirUnitModel(
                args.name
            );
            // OnCreate is called only once the model exists, and the same model is returned.
            args.OnCreate(result);
            return result;
        }
    }
}
