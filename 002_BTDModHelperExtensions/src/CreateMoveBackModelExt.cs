/*
 * Builds a MoveBackModel from named settings. Either Create overload passes an Args to the
 * implicit conversion. That conversion calls the constructor with name, multiplier, lifespan,
 * mutationId and layers. It then writes lifespanFrames, mutator and collisionPass only when they
 * differ from their defaults, and last hands the model to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using static Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.MoveBackModel;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMoveBackModelExt
{
    public static MoveBackModel Create()
    {
        return new Args();
    }

    public static MoveBackModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<MoveBackModel>
    {
        public float multiplier { get; set; } = 0;
        public float lifespan { get; set; } = 0;
        public int lifespanFrames { get; set; } = 0;
        public int layers { get; set; } = 0;
        public string mutationId { get; set; } = "";
        public MoveBackMutator mutator { get; set; } = null!;
        public int collisionPass { get; set; } = 0;

        /// <summary>
        /// Creates and assigns the Model
        /// </summary>
        /// <returns>The created Model</returns>
        public static implicit operator MoveBackModel(Args args)
        {
            // The arguments follow the constructor's order, with mutationId ahead of layers, not
            // the order the properties are declared in.
            var result = new MoveBackModel(
                args.name,
                args.multiplier,
                args.lifespan,
                args.mutationId,
                args.layers
            );
            // Zero is skipped, so an unset lifespanFrames keeps the constructor's value; setting
            // 30 writes 30.
            if (args.lifespanFrames != default)
                result.lifespanFrames = args.lifespanFrames;
            // A null mutator is skipped, so the constructor's mutator stays in place.
            if (args.mutator != default)
                result.mutator = args.mutator;
            if (args.collisionPass != default)
                result.collisionPass = args.collisionPass;
            args.OnCreate(result);
            return result;
        }
    }
}
