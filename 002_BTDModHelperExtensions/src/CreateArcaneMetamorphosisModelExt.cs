/*
 * Creates an ArcaneMetamorphosisModel. Create() converts a default Args and Create(Args) converts
 * the caller's. Either way, the implicit operator hands name and all seven properties to the
 * constructor and then runs OnCreate.
 */
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateArcaneMetamorphosisModelExt
{
    // Constructors
    public static ArcaneMetamorphosisModel Create() => new CreateArcaneMetamorphosisModelExt.Args();
    
    public static ArcaneMetamorphosisModel Create(Args args) => args;
    
    public class Args : ModelArgs<ArcaneMetamorphosisModel>
    {
        public int manaPerSecond { get; set; } = 0;
        /// <summary>
        /// Every property defaults to zero or null. Any effect model or display path array left
        /// unset reaches the constructor as null.
        /// </summary>
        public AssetPathModel[] displayDegreePaths { get; set; } = null;
        public EffectModel effectTowerModel { get; set; } = null;
        public EffectModel effectSubtowerModel { get; set; } = null;
        public EffectModel effectEndTowerModel { get; set; } = null;
        public EffectModel effectEndSubtowerModel { get; set; } = null;
        public int endAnimationState { get; set; } = 0;
        
        public static implicit operator ArcaneMetamorphosisModel(Args args)
        {
            // No field is set after construction, so every value has to pass through these
            // constructor arguments.
            var result = new ArcaneMetamorphosisModel(
                args.name,
                args.manaPerSecond,
                args.displayDegreePaths,
                args.effectTowerModel,
                args.effectSubtowerModel,
                args.effectEndTowerModel,
                args.effectEndSubtowerModel,
                args.endAnimationState
            );

            // The hook comes after construction, so an override in ModelArgs or a subclass works
            // on the finished model.
            args.OnCreate(result);
            return result;
        }
    }
}
