/*
 * Builds a TravelTowardsEmitTowerModel from an Args object with defaults of speed 4, range 4 and
 * delayedActivation true. The conversion calls the constructor with name, lockRotation, speed,
 * range and delayedActivation. It then copies lifespan, the frame counts and collisionPass only
 * where they are nonzero, and passes the result to OnCreate before returning it.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTravelTowardsEmitTowerModelExt
{
    public static TravelTowardsEmitTowerModel Create()
    {
        return new CreateTravelTowardsEmitTowerModelExt.Args();
    }

    public static TravelTowardsEmitTowerModel Create(CreateTravelTowardsEmitTowerModelExt.Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<TravelTowardsEmitTowerModel>
    {
        public bool lockRotation { get; set; } = false;

        public float lifespan { get; set; } = 0.0f;

        public int lifespanFrames { get; set; } = 0;

        public float range { get; set; } = 4f;

        public float speed { get; set; } = 4f;

        public float speedFrames { get; set; } = 0.0f;

        public bool delayedActivation { get; set; } = true;

        public int collisionPass { get; set; } = 0;
        
        public static implicit operator TravelTowardsEmitTowerModel(Args args)
        {
            var travelTowards = new TravelTowardsEmitTowerModel(args.name, args.lockRotation,
                args.speed, args.range, args.delayedActivation);

            // Lifespan is not a constructor argument here. For example, a lifespan of 2.5 is
            // written to the model, while the default 0 is skipped and leaves the model's own
            // value.
            if (args.lifespan != 0)
            {
                travelTowards.lifespan = args.lifespan;
            }
            
            if (args.lifespanFrames != 0)
            {
                travelTowards.lifespanFrames = args.lifespanFrames;
            }

            if (args.speedFrames != 0)
            {
               travelTowards.speedFrames = args.speedFrames;
            }
                
            if (args.collisionPass != 0)
            {
                travelTowards.collisionPass = args.collisionPass;
            }
            
            args.OnCreate(travelTowards);
            return travelTowards;
        }
    }
}
