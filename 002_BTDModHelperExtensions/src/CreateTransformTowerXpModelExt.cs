/*
 * Builds a TransformTowerXpModel whose only setting besides name is multiplier, passed to the
 * constructor, after which OnCreate receives the model.
 */
#pragma warning disable

using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTransformTowerXpModelExt
{
    public static TransformTowerXpModel Create() => new Args();

    public static TransformTowerXpModel Create(Args args) => args;

    public class Args : ModelArgs<TransformTowerXpModel>
    {
        public static implicit operator TransformTowerXpModel(Args args)
        {
            var model = new TransformTowerXpModel(
                args.name,
                args.multiplier)
            {
            };
            args.OnCreate(model);
            return model;
        }

        /// <summary>
        /// Defaults to zero, and with no check a zero multiplier reaches the constructor unchanged.
        /// </summary>
        public float multiplier { get; set; } = 0;
    }
}
