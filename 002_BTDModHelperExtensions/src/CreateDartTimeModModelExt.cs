/*
 * Builds a DartTimeModModel by passing the name and durationIncrease to the constructor. It then
 * runs the shared OnCreate hook; both Create overloads reach this through the implicit conversion
 * of Args.
 */
using Il2CppAssets.Scripts.Models.Powers.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateDartTimeModModelExt
{
    public static DartTimeModModel Create() => new Args();
    public static DartTimeModModel Create(Args args) => args;

    public class Args : ModelArgs<DartTimeModModel>
    {
        public float durationIncrease { get; set; } = 0f;

        public static implicit operator DartTimeModModel(Args args)
        {
            var model = new DartTimeModModel(args.name, args.durationIncrease);

            args.OnCreate(model);
            return model;
        }
    }
}
