/*
 * Builds a TheEarlyBirdModel from an Args object. Both Create overloads return Args where the
 * model type is expected, so the implicit conversion below does the building.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTheEarlyBirdModelExt
{
    public static TheEarlyBirdModel Create()
    {
        return new Args();
    }

    public static TheEarlyBirdModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<TheEarlyBirdModel>
    {
        public static implicit operator TheEarlyBirdModel(Args args)
        {
            // All five values and the inherited name go to the constructor in this fixed order.
            // OnCreate then receives the finished model.
            var model = new TheEarlyBirdModel(args.name, args.totalCharges, args.towerBaseId, args.towerPath,
                args.pathTier, args.discountAdditive);

            args.OnCreate(model);
            return model;
        }

        public int totalCharges { get; set; } = 0;

        public string towerBaseId { get; set; } = "";

        public int towerPath { get; set; } = 0;

        public int pathTier { get; set; } = 0;

        public float discountAdditive { get; set; } = 0;
    }
}
