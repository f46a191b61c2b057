/*
 * Builds a TurboModel from an Args object whose settings default to zero, false or null. The
 * conversion passes name, lifespan, multiplier, projectile display, extra damage, radius scale
 * bonus and the two flags to the constructor. The constructor takes dontBlockActivation last,
 * after dontRemoveMutatorOnDestroy. lifespanFrames and Lifespan are then written only when
 * nonzero, and the model goes to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTurboModelExt
{
    public static TurboModel Create()
    {
        return new CreateTurboModelExt.Args();
    }

    public static TurboModel Create(CreateTurboModelExt.Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<TurboModel>
    {
        public float multiplier { get; set; } = 0.0f;

        public AssetPathModel projectileDisplay { get; set; } = null;

        public bool dontBlockActivation { get; set; } = false;

        public float lifespan { get; set; } = 0.0f;

        public int lifespanFrames { get; set; } = 0;

        public int extraDamage { get; set; } = 0;

        public float projectileRadiusScaleBonus { get; set; } = 0;

        public bool dontRemoveMutatorOnDestroy { get; set; } = false;

        public float Lifespan { get; set; } = 0.0f;
        
        public static implicit operator TurboModel(Args args)
        {
            var turbo = new TurboModel(args.name, args.lifespan, args.multiplier, args.projectileDisplay,
                args.extraDamage, args.projectileRadiusScaleBonus, args.dontRemoveMutatorOnDestroy,
                args.dontBlockActivation);

            if (args.lifespanFrames != 0)
            {
                turbo.lifespanFrames = args.lifespanFrames;
            }

            // Lifespan is a separate property from lifespan. It is applied after lifespanFrames,
            // so when both are nonzero the Lifespan write comes second.
            if (args.Lifespan != 0)
            {
                turbo.Lifespan = args.Lifespan;
            }
            
            args.OnCreate(turbo);
            return turbo;
        }
    }
}
