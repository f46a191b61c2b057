/*
 * Builds an OverloadModel from an Args object of settable properties. The implicit conversion
 * passes fifteen values, name included, to the constructor. It then copies emission, spellType,
 * locsId, iconSwapLevels and defaultIconSwaps onto the model, each only when it differs from null
 * or zero. Finally it calls OnCreate with the model.
 */
using Il2CppAssets.Scripts.Models.Audio;
using Il2CppAssets.Scripts.Models.CorvusSpells;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Simulation.Corvus;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppNinjaKiwi.Common.ResourceUtils;
using Il2CppNinjaKiwi.Common;

namespace BTD_Mod_Helper.Extensions;

public static class CreateOverloadModelExt
{
    /// <summary>
    /// The conversion happens on return, through the implicit operator below.
    /// </summary>
    public static OverloadModel Create() => new Args();

    public static OverloadModel Create(Args args) => args;


    public class Args : ModelArgs<OverloadModel>
    {
        public ProjectileModel projectile { get; set; } = null;

        public SingleEmissionModel emission { get; set; } = null;

        public float duration { get; set; } = 0f;

        public float cooldown { get; set; } = 0f;

        public int initialManaCost { get; set; } = 0;

        public PrefabReference placingPrefabReference { get; set; } =
            new PrefabReference { guidRef = "" };

        public Il2CppAssets.Scripts.Simulation.Corvus.TowerManager.CorvusSpellType spellType { get; set; } =
            default;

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

        public SpriteReference defaultIcon { get; set; } =
            new SpriteReference { guidRef = "" };

        public SpriteReference[] defaultIconSwaps { get; set; } = null;

        public static implicit operator OverloadModel(Args args)
        {
            // The constructor takes unlocksAtLevel and defaultIcon right after name and takes
            // projectile last, which does not match the property order.
            var model = new OverloadModel(
                args.name, args.unlocksAtLevel, args.defaultIcon, args.initialManaCost,
                args.placingPrefabReference, args.corvusAnimationState,
                args.spiritAnimationState, args.corvusEffectModel, args.spiritEffectModel,
                args.soundModel, args.effectDuringCorvusModel, args.effectDuringSpiritModel,
                args.duration, args.cooldown, args.projectile);

            if (args.emission != null)
            {
                model.emission = args.emission;
            }

            // Comparing the enum to the literal 0 treats its zero member as unset. That member can
            // never be written here, and the model keeps whatever spellType it already has.
            if (args.spellType != 0)
            {
                model.spellType = args.spellType;
            }

            // locsId defaults to an empty string, not null, so this branch runs unless a caller
            // explicitly sets locsId to null.
            if (args.locsId != null)
            {
                model.locsId = args.locsId;
            }

            if (args.iconSwapLevels != null)
            {
                model.iconSwapLevels = args.iconSwapLevels;
            }

            if (args.defaultIconSwaps != null)
            {
                model.defaultIconSwaps = args.defaultIconSwaps;
            }

            // OnCreate receives the model only after every optional field has been copied.
            args.OnCreate(model);
            return model;
        }
    }
}
