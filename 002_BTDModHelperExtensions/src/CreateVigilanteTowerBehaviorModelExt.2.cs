/*
 * Builds a VigilanteTowerBehaviorModel from life-loss buff settings by passing ten values to the
 * constructor. It then copies buffDisplayModel and mutator only when they are non-null, and
 * finally passes the result to OnCreate.
 */
using Il2CppNinjaKiwi.Common.ResourceUtils;
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

#nullable disable
public static class CreateVigilanteTowerBehaviorModelExt
{
    public static VigilanteTowerBehaviorModel Create() => new CreateVigilanteTowerBehaviorModelExt.Args();
    public static VigilanteTowerBehaviorModel Create(CreateVigilanteTowerBehaviorModelExt.Args args) => args;
        
    public class Args : ModelArgs<VigilanteTowerBehaviorModel>
    {
        public static implicit operator VigilanteTowerBehaviorModel(Args args)
        {
            // Order matters here: abilityCooldownScale comes last, after bloonLeakValueModifier.
            // buffDisplay, a PrefabReference, is a constructor argument, while buffDisplayModel is
            // only set afterward.
            var result = new VigilanteTowerBehaviorModel(
                args.name,
                args.loseLifeAttackSpeedBuff,
                args.loseLifeRangeBuff,
                args.loseLifeBuffDurationFrames,
                args.loseLifeBuffCooldownFrames,
                args.buffLocsName,
                args.buffDisplay,
                args.oneHealthHighestBloon,
                args.bloonLeakValueModifier,
                args.abilityCooldownScale
                );
                
            // A null buffDisplayModel, which is the default, keeps whatever value the model
            // already has after construction.
            if (args.buffDisplayModel != null) 
                result.buffDisplayModel = args.buffDisplayModel;
                
            // Likewise, mutator is applied only when the caller supplies one.
            if (args.mutator != null) 
                result.mutator = args.mutator;
            args.OnCreate(result);
            return result;
        }
            
        public float loseLifeAttackSpeedBuff { get; set; } = 0;

        public float loseLifeRangeBuff { get; set; } = 0;

        public int loseLifeBuffDurationFrames { get; set; } = 0;

        public int loseLifeBuffCooldownFrames { get; set; } = 0;

        public string buffLocsName { get; set; } = "";

        /// <summary>
        /// Each Args instance gets its own PrefabReference, so models built from separate Args
        /// never share one through this default.
        /// </summary>
        public PrefabReference buffDisplay { get; set; } = new()
        {
            guidRef = "",
        };

        public string oneHealthHighestBloon { get; set; } = "";

        public float bloonLeakValueModifier { get; set; } = 0;

        public DisplayModel buffDisplayModel { get; set; } = null;

        public VigilanteTowerBehaviorModel.VigilanteMutator mutator { get; set; } = null;

        public float abilityCooldownScale { get; set; } = 0;
    }
}
