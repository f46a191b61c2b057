/*
 * Builds a VigilanteTowerBehaviorModel from lose-life buff settings, buff display data and an
 * ability cooldown scale. The implicit operator in Args passes most settings, including
 * buffDisplay, to the constructor. It then sets buffDisplayModel and mutator only when they are
 * non-null, and runs OnCreate last. Create() uses default Args; Create(Args) converts the
 * caller's.
 */
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateVigilanteTowerBehaviorModelExt
{
    /// <summary>
    /// Creates a VigilanteTowerBehaviorModel (Il2CppAssets.Scripts.Models.Towers.Behaviors.VigilanteTowerBehaviorModel) from the args provided.
    /// </summary>
    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.VigilanteTowerBehaviorModel
        Create()
    {
        return new Args();
    }

    /// <summary>
    /// Creates a VigilanteTowerBehaviorModel (Il2CppAssets.Scripts.Models.Towers.Behaviors.VigilanteTowerBehaviorModel) from the args provided.
    /// </summary>
    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.VigilanteTowerBehaviorModel
        Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Behaviors.VigilanteTowerBehaviorModel>
    {
        public float loseLifeAttackSpeedBuff { get; set; } = 0f;

        public float loseLifeRangeBuff { get; set; } = 0f;

        public int loseLifeBuffDurationFrames { get; set; } = 0;

        public int loseLifeBuffCooldownFrames { get; set; } = 0;

        public string buffLocsName { get; set; } = "";

        /// <summary>
        /// Unlike buffDisplayModel, this is always passed to the constructor, including the default
        /// PrefabReference when left unset.
        /// </summary>
        public PrefabReference buffDisplay { get; set; } = new() {guidRef = ""};

        public string oneHealthHighestBloon { get; set; } = "";

        public float bloonLeakValueModifier { get; set; } = 0f;

        /// <summary>
        /// Optional. If left null, the model keeps the buffDisplayModel its constructor produced.
        /// </summary>
        public Il2CppAssets.Scripts.Models.GenericBehaviors.DisplayModel buffDisplayModel { get; set; } =
            null!;

        public Il2CppAssets.Scripts.Models.Towers.Behaviors.VigilanteTowerBehaviorModel.VigilanteMutator
            mutator { get; set; } = null!;

        public float abilityCooldownScale { get; set; } = 0f;

        public static implicit operator
            Il2CppAssets.Scripts.Models.Towers.Behaviors.VigilanteTowerBehaviorModel(Args args)
        {
            // Arguments are positional: the two int frame values sit between the floats and the
            // strings, and abilityCooldownScale comes last. Adding or reordering settings must
            // follow the constructor's parameter order.
            var model = new Il2CppAssets.Scripts.Models.Towers.Behaviors.VigilanteTowerBehaviorModel(args.name,
                args.loseLifeAttackSpeedBuff, args.loseLifeRangeBuff, args.loseLifeBuffDurationFrames,
                args.loseLifeBuffCooldownFrames, args.buffLocsName, args.buffDisplay, args.oneHealthHighestBloon,
                args.bloonLeakValueModifier, args.abilityCooldownScale);

            if (args.buffDisplayModel != null!) model.buffDisplayModel = args.buffDisplayModel;

            if (args.mutator != null!) model.mutator = args.mutator;

            // Runs only after both optional assignments, so the hook sees the final
            // buffDisplayModel and mutator.
            args.OnCreate(model);

            return model;
        }
    }
};
