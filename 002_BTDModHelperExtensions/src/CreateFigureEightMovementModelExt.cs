/*
 * Builds a FigureEightMovementModel from a radius and a speed passed to its constructor, then runs
 * OnCreate. With Create() both are zero.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateFigureEightMovementModelExt
{
    public static FigureEightMovementModel Create()
    {
        return new Args();
    }

    public static FigureEightMovementModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<FigureEightMovementModel>
    {
        public static implicit operator FigureEightMovementModel(Args args)
        {
            // The conversion runs whenever an Args is returned as this model type, so each Create
            // call constructs a new model.
            var model = new FigureEightMovementModel(args.name, args.radius, args.speed);
            args.OnCreate(model);
            return model;
        }

        /// <summary>
        /// Radius of the figure 8
        /// </summary>
        public float radius { get; set; } = 0f;

        public float speed { get; set; } = 0f;
    }
}
