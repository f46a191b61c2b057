/*
 * Assembles a FrostboundModel spell from named arguments with defaults. Create() converts an
 * all-default Args, while Create(args) returns its argument and so triggers the implicit
 * conversion. That conversion passes most fields to the model's constructor, then assigns the
 * remaining optional fields only when they are not null or the enum default, and finally calls
 * OnCreate on the finished model.
 */
using Il2CppAssets.Scripts.Models.Audio;
using Il2CppAssets.Scripts.Models.CorvusSpells;
using Il2CppAssets.Scripts.Models.CorvusSpells.Instant;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Simulation.Corvus;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateFrostboundModelExt
{
    public static FrostboundModel Create()
    {
        return new CreateFrostboundModelExt.Args();
    }

    public static FrostboundModel Create(CreateFrostboundModelExt.Args args)
    {
        return args;
    }
public class Args : ModelArgs<FrostboundModel>
    {
    public ProjectileModel projectile { get; set; } = null;
    public SingleEmissionModel emission { get; set; } = null;
    public float duration { get; set; } = 0;
    public float cooldown { get; set; } = 0;
    public int initialManaCost { get; set; } = 0;
    /// <summary>
    /// Property initializers run once per Args instance, so each Args gets its own PrefabReference
    /// rather than sharing one.
    /// </summary>
    public PrefabReference placingPrefabReference { get; set; } = new()
    {
        guidRef = ""
    };
    public Il2CppAssets.Scripts.Simulation.Corvus.TowerManager.CorvusSpellType spellType { get; set; } = default;
    public int unlocksAtLevel { get; set; } = 0;
    public int corvusAnimationState { get; set; } = 0;
    public int spiritAnimationState { get; set; } = 0;
    public EffectModel corvusEffectModel { get; set; } = null;
    public EffectModel spiritEffectModel { get; set; } = null;
    public SoundModel soundModel { get; set; } = null;
    public EffectModel effectDuringCorvusModel { get; set; } = null;
    public EffectModel effectDuringSpiritModel { get; set; } = null;
    public string locsId { get; set; } = "";
    public int[] iconSwapLevels { get; set; } = null;
    public SpriteReference defaultIcon { get; set; } = new()
    {
        guidRef = ""
    };
    public SpriteReference[] defaultIconSwaps { get; set; } = null;

    public static implicit operator FrostboundModel(Args args)
    {
        // Arguments follow the constructor's parameter order, not the declaration order above:
        // unlocksAtLevel comes second, defaultIcon third and projectile last. Reordering the
        // properties is harmless, but reordering these arguments is not.
        FrostboundModel target = new(args.name, args.unlocksAtLevel, args.defaultIcon, args.initialManaCost,
        args.placingPrefabReference, args.corvusAnimationState, args.spiritAnimationState, 
        args.corvusEffectModel, args.spiritEffectModel, args.soundModel, args.effectDuringCorvusModel, 
        args.effectDuringSpiritModel, args.duration, args.cooldown, args.projectile);

        if (args.emission != null) target.emission = args.emission;
        // A spellType equal to the enum's default value is skipped, so the model keeps whatever
        // its constructor set.
        if (args.spellType != default) target.spellType = args.spellType;
        // locsId defaults to an empty string, not null, so this assignment runs unless the caller
        // sets locsId to null.
        if (args.locsId != null) target.locsId = args.locsId;
        // The managed arrays are converted to the Il2Cpp array types the model fields hold. A null
        // array is skipped, leaving that field as constructed.
        if (args.iconSwapLevels != null) target.iconSwapLevels = (Il2CppStructArray<System.Int32>)args.iconSwapLevels;
        if (args.defaultIconSwaps != null) target.defaultIconSwaps = (Il2CppReferenceArray<SpriteReference>)args.defaultIconSwaps;
    
        args.OnCreate(target);
        return target;
    }
    }
}
