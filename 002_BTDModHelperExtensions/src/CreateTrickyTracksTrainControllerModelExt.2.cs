/*
 * Builds a TrickyTracksTrainControllerModel from an Args object whose defaults are all 0 or null.
 * The conversion calls the constructor with name, train projectile, delay, wait, cooldown, cost
 * and cost increase, passing null for the constructor's final two arguments. It then copies the
 * three frame counts and costMultiplier only when they are nonzero, and gives the model to
 * OnCreate.
 */
using Il2CppAssets.Scripts.Models.Map.Gizmos;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTrickyTracksTrainControllerModelExt
{
    public static TrickyTracksTrainControllerModel Create()
    {
        return new CreateTrickyTracksTrainControllerModelExt.Args();
    }

    public static TrickyTracksTrainControllerModel Create(CreateTrickyTracksTrainControllerModelExt.Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<TrickyTracksTrainControllerModel>
    {
        /// <summary>
        /// Defaults to null and is passed to the constructor as given; nothing in the conversion
        /// checks it.
        /// </summary>
        public ProjectileModel trainProjectileModel { get; set; } = null;

        public float delay { get; set; } = 0.0f;

        public int delayFrames { get; set; } = 0;

        public float wait { get; set; } = 0.0f;

        public int waitFrames { get; set; } = 0;

        public float cooldown { get; set; } = 0.0f;

        public int cooldownFrames { get; set; } = 0;

        public float cost { get; set; } = 0.0f;

        public float costIncrease { get; set; } = 0.0f;

        public float costMultiplier { get; set; } = 0.0f;
        
        public static implicit operator TrickyTracksTrainControllerModel(Args args)
        {
            var trickyTracksTrainController = new TrickyTracksTrainControllerModel(args.name, args.trainProjectileModel,
                args.delay, args.wait, args.cooldown, args.cost, args.costIncrease, null, 
                null);

            // Frame fields are written only when nonzero. For example, delayFrames 30 is copied,
            // but 0 keeps whatever the constructor set.
            if (args.delayFrames != 0)
            {
                trickyTracksTrainController.delayFrames = args.delayFrames;
            }

            if (args.waitFrames != 0)
            {
                trickyTracksTrainController.waitFrames = args.waitFrames;
            }

            if (args.cooldownFrames != 0)
            {
                trickyTracksTrainController.cooldownFrames = args.cooldownFrames;
            }

            // costMultiplier is not a constructor argument, so the default 0 leaves the model's
            // own value in place.
            if (args.costMultiplier != 0)
            {
                trickyTracksTrainController.costMultiplier = args.costMultiplier;
            }
            
            args.OnCreate(trickyTracksTrainController);
            return trickyTracksTrainController;
        }
    }
}
