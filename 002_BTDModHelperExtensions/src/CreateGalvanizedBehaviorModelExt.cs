/*
 * Builds a GalvanizedBehaviorModel bloon behaviour from named arguments, with both Create
 * overloads ending in the implicit conversion. That conversion turns the two string arrays into
 * Il2CppStringArray and passes everything to the constructor. It then sets magnetBloonProperties
 * when a set is given and calls OnCreate.
 */
using Il2CppAssets.Scripts;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem.Collections.Generic;

namespace BTD_Mod_Helper.Extensions;

public static class CreateGalvanizedBehaviorModelExt
{
    public static GalvanizedBehaviorModel Create()
    {
        return new CreateGalvanizedBehaviorModelExt.Args();
    }

    public static GalvanizedBehaviorModel Create(CreateGalvanizedBehaviorModelExt.Args args)
    {
        return args;
    }
public class Args : ModelArgs<GalvanizedBehaviorModel>
    {
    /// <summary>
    /// tower has no initializer, so it starts at its type's default value unless the caller sets
    /// it.
    /// </summary>
    public ObjectId tower { get; set; }
    public float duration { get; set; } = 0;
    public float radius { get; set; } = 0;
    public float turnStrength { get; set; } = 0;
    public float maxAngle { get; set; } = 0;
    public int stage { get; set; } = 0;
    public float emitCooldown { get; set; } = 0;
    public string[] magnetBloonPropertiesRaw { get; set; } = null;
    /// <summary>
    /// This is the Il2Cpp HashSet imported above, not the System one. It is separate from the raw
    /// string array passed to the constructor.
    /// </summary>
    public HashSet<Il2Cpp.BloonProperties> magnetBloonProperties { get; set; } = null;
    public string[] chainLightningDamageTypes { get; set; } = null;
    public EmissionModel emission { get; set; } = null;
    public ProjectileModel projectile { get; set; } = null;
    public EffectModel effect { get; set; } = null;

    public static implicit operator GalvanizedBehaviorModel(Args args)
    {
        // stage and emitCooldown are the constructor's last two parameters even though they are
        // declared earlier, so the argument order here must follow the constructor.
        GalvanizedBehaviorModel target = new(args.name, args.tower, args.duration, args.radius, args.turnStrength, 
        args.maxAngle, (Il2CppStringArray)args.magnetBloonPropertiesRaw, 
        (Il2CppStringArray)args.chainLightningDamageTypes, args.emission, args.projectile, args.effect, 
        args.stage, args.emitCooldown);

        // This runs after construction, so a given set replaces whatever the model holds for that
        // field.
        if (args.magnetBloonProperties != null) target.magnetBloonProperties = args.magnetBloonProperties;
    
        args.OnCreate(target);
        return target;
    }
    }
}
