/*
 * Builds a GalvanizedModel projectile behaviour from named arguments. Both Create overloads end in
 * the implicit conversion, which converts the two string arrays to Il2CppStringArray and passes
 * them with most other fields to the constructor. It then sets lifespanFrames, Lifespan and
 * collisionPass only when non-zero before calling OnCreate.
 */
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateGalvanizedModelExt
{
    public static GalvanizedModel Create()
    {
        return new CreateGalvanizedModelExt.Args();
    }

    public static GalvanizedModel Create(CreateGalvanizedModelExt.Args args)
    {
        return args;
    }
public class Args : ModelArgs<GalvanizedModel>
    {
    public float duration { get; set; } = 0;
    public float radius { get; set; } = 0;
    public float turnStrength { get; set; } = 0;
    public float maxAngle { get; set; } = 0;
    public string[] magnetBloonProperties { get; set; } = null;
    public string[] chainLightningDamageTypes { get; set; } = null;
    public float emitCooldown { get; set; } = 0;
    public string overlayStageTwo { get; set; } = "";
    public string overlayStageThree { get; set; } = "";
    public float stunDuration { get; set; } = 0;
    public float stunSpeedMultiplier { get; set; } = 0;
    public float stunDamage { get; set; } = 0;
    public ProjectileModel projectile { get; set; } = null;
    public EmissionModel emission { get; set; } = null;
    public EffectModel effect { get; set; } = null;
    public int lifespanFrames { get; set; } = 0;
    public float Lifespan { get; set; } = 0;
    public string overlayType { get; set; } = "";
    public int collisionPass { get; set; } = 0;

    public static implicit operator GalvanizedModel(Args args)
    {
        // overlayType is declared after the other fields but passed before overlayStageTwo and
        // overlayStageThree, and emitCooldown goes last, because the arguments follow the
        // constructor's signature.
        GalvanizedModel target = new(args.name, args.duration, args.radius, args.turnStrength, args.maxAngle, 
        (Il2CppStringArray)args.magnetBloonProperties, (Il2CppStringArray)args.chainLightningDamageTypes, 
        args.overlayType, args.overlayStageTwo, args.overlayStageThree, args.stunDuration, 
        args.stunSpeedMultiplier, args.stunDamage, args.projectile, args.emission, args.effect, 
        args.emitCooldown);

        // Both lifespan fields can be set. lifespanFrames is assigned first and Lifespan second,
        // so when both are non-zero the Lifespan assignment happens last.
        if (args.lifespanFrames != 0) target.lifespanFrames = args.lifespanFrames;
        if (args.Lifespan != 0) target.Lifespan = args.Lifespan;
        if (args.collisionPass != 0) target.collisionPass = args.collisionPass;
    
        args.OnCreate(target);
        return target;
    }
    }
}
