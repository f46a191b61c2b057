/*
 * Builds a TransformModel from a name, a position and a rotation, all passed straight to the
 * constructor, then runs OnCreate on the result.
 */
#pragma warning disable

using Il2CppAssets.Scripts.Models.Behaviors;
using Il2CppAssets.Scripts.Simulation.SMath;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTransformModelExt
{
    public static TransformModel Create() => new Args();

    public static TransformModel Create(Args args) => args;

    public class Args : ModelArgs<TransformModel>
    {
        public static implicit operator TransformModel(Args args)
        {
            var model = new TransformModel(
                args.name,
                args.position,
                args.rotation)
            {
            };
            args.OnCreate(model);
            return model;
        }

        /// <summary>
        /// A freshly constructed Vector3 per Args instance, so two Args made with defaults never
        /// share a position object.
        /// </summary>
        public Vector3 position { get; set; } = new();
        public float rotation { get; set; } = 0;
    }
}
