/*
 * Builds a SpeedUpTowersModel from Args. The constructor takes the boost amount, lifespan, flags,
 * mutator id and priority. Three optional values are copied afterward only when non-zero or
 * non-null, before OnCreate runs.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSpeedUpTowersModelExt
{
    /// <summary>
    /// Create a SpeedUpTowersModel^
    /// </summary>
    public static SpeedUpTowersModel Create()
    {
        return new Args();
    }

    /// <summary>
    /// Create a SpeedUpTowersModel with the args^
    /// </summary>
    public static SpeedUpTowersModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<SpeedUpTowersModel>
    {
        public float increase { get; set; } = 0f;
        public bool isUnique { get; set; } = false;
        public float lifespan { get; set; } = 0f;
        /// <summary>
        /// lifespanFrames is kept separate from lifespan: the constructor receives only lifespan,
        /// and lifespanFrames is written to the model only when it is non-zero.
        /// </summary>
        public int lifespanFrames { get; set; } = 0;
        public bool useClosest { get; set; } = false;
        public string mutatorId { get; set; } = "";
        public int priority { get; set; } = 0;
        public SpeedUpTowersModel.SpeedUpMutator mutator { get; set; } = null!;
        public int collisionPass { get; set; } = 0;

        public static implicit operator SpeedUpTowersModel(Args args)
        {
            var model = new SpeedUpTowersModel(
                name: args.name,
                increase: args.increase,
                lifespan: args.lifespan,
                isUnique: args.isUnique,
                useClosest: args.useClosest,
                mutatorId: args.mutatorId,
                priority: args.priority);
            
                if (args.lifespanFrames != 0) model.lifespanFrames = args.lifespanFrames;
                // A null mutator is skipped, leaving whatever the constructor set.
                if (args.mutator != null) model.mutator = args.mutator;
                // collisionPass 0 means unset; for example, 1 is copied, while 0 keeps the model's
                // own value.
                if (args.collisionPass != 0) model.collisionPass = args.collisionPass;

            args.OnCreate(model);

            return model;
        }
    }
}
