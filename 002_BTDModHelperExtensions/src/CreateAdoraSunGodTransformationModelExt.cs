/*
 * Converts an Args object into an AdoraSunGodTransformationModel. Most settings go to the
 * constructor in one positional call. Three fields are assigned afterwards, and only when they
 * differ from their type's default. OnCreate then receives the model. Create() yields a model
 * built from all defaults, and Create(Args) converts the caller's Args through the same implicit
 * operator.
 */
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

// Generated

public static class CreateAdoraSunGodTransformationModelExt
{
    public static AdoraSunGodTransformationModel Create() => new Args();

    public static AdoraSunGodTransformationModel Create(Args args) => args;

    public class Args : ModelArgs<AdoraSunGodTransformationModel>
    {
        public AssetPathModel newDisplayPath { get; set; } = default;
        public int damageBonus { get; set; } = 0;
        public int pierceBonus { get; set; } = 0;
        public int ballOfLightDamageBonus { get; set; } = 0;
        public int ballOfLightPierceBonus { get; set; } = 0;
        public int upgradeAnimation { get; set; } = 0;
        public float weaponDelay { get; set; } = 0;
        public int weaponDelayFrames { get; set; } = 0;
        public EffectModel effectModel { get; set; } = default;
        /// <summary>
        /// Each Args instance gets its own SpriteReference with an empty guidRef, and it is passed
        /// to the constructor as is; portraitDarkRef below works the same way.
        /// </summary>
        public SpriteReference portraitRef { get; set; } = new() {guidRef = ""};
        public AssetPathModel newDisplayDarkPath { get; set; } = default;
        public AssetPathModel projectileDisplayDarkPath { get; set; } = default;
        public AssetPathModel bolDisplayDarkPath { get; set; } = default;
        public AssetPathModel bolProjectileDisplayDarkPath { get; set; } = default;
        public AssetPathModel laolProjectileDisplayDarkPath { get; set; } = default;
        public EffectModel effectDarkModel { get; set; } = default;
        public SpriteReference portraitDarkRef { get; set; } = new() {guidRef = ""};
        public AssetPathModel beamHitDisplayDarkPath { get; set; } = default;
        public int upgradeAnimationDarkPath { get; set; } = 0;
        public LongArmOfLightModel longArmOfLightBehaviorModel { get; set; } = default;
        public TowerModel ballOfLightModel { get; set; } = default;
        public AdoraTransformSoundModel adoraTransformSoundModel { get; set; } = default;
        public AdoraSunGodTransformationModel.Mutator _regularMutator { get; set; } = default;
        public AdoraSunGodTransformationModel.DarkMutator _darkMutator { get; set; } = default;

        public static implicit operator AdoraSunGodTransformationModel(Args args)
        {
            // Arguments are matched by position, not by name, so this list must follow the
            // constructor's parameter order whatever order the properties are declared in.
            // weaponDelayFrames and both mutators are not part of it.
            var model = new AdoraSunGodTransformationModel(args.name, args.newDisplayPath, args.damageBonus, args.pierceBonus, args.ballOfLightDamageBonus, args.ballOfLightPierceBonus, args.upgradeAnimation, args.weaponDelay, args.effectModel, args.portraitRef, args.newDisplayDarkPath, args.projectileDisplayDarkPath, args.bolDisplayDarkPath, args.bolProjectileDisplayDarkPath, args.laolProjectileDisplayDarkPath, args.effectDarkModel, args.portraitDarkRef, args.beamHitDisplayDarkPath, args.upgradeAnimationDarkPath, args.longArmOfLightBehaviorModel, args.ballOfLightModel, args.adoraTransformSoundModel);

            // Zero cannot be told apart from unset here, so a weaponDelayFrames of 0 leaves
            // whatever the constructor gave the model; any other value is written over it.
            if (args.weaponDelayFrames != default) model.weaponDelayFrames = args.weaponDelayFrames;
            // Mutators are compared with null, so only a supplied mutator replaces the model's
            // own.
            if (args._regularMutator != default) model._regularMutator = args._regularMutator;
            if (args._darkMutator != default) model._darkMutator = args._darkMutator;

            args.OnCreate(model);
            return model;
        }
    }
}
