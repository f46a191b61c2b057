/*
 * Builds a FertilizerBehaviorModel. The cash, round, tier-limit and buff-display settings go into
 * the constructor, buffDisplayModel and mutator are assigned afterwards only when they are
 * non-null, and then OnCreate runs. Both Create overloads convert an Args, so each call makes a
 * new model.
 */
using Il2CppAssets.Scripts.Models.GeraldoItems;
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateFertilizerBehaviorModelExt
{
    public static FertilizerBehaviorModel Create()
    {
        return new Args();
    }

    public static FertilizerBehaviorModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<FertilizerBehaviorModel>
    {
        public static implicit operator FertilizerBehaviorModel(Args args)
        {
            var model = new FertilizerBehaviorModel(args.name, args.cashScale, args.cashIncrement, args.rounds,
                args.path1TierLimit, args.path2TierLimit, args.path3TierLimit, args.buffDisplayPath,
                args.buffLocsName, args.buffIconName, args.effectAtTowerId);
            // A null leaves these two fields as the constructor set them, and only supplied
            // objects overwrite them.
            if (args.buffDisplayModel != null) model.buffDisplayModel = args.buffDisplayModel;
            if (args.mutator != null) model.mutator = args.mutator;
            args.OnCreate(model);
            return model;
        }

        public float cashScale { get; set; } = 0f;

        public float cashIncrement { get; set; } = 0f;

        public int rounds { get; set; } = 0;

        public int path1TierLimit { get; set; } = 0;

        public int path2TierLimit { get; set; } = 0;

        public int path3TierLimit { get; set; } = 0;

        /// <summary>
        /// Property initialisers run once per Args instance, so each Args gets its own
        /// PrefabReference objects, here and for effectAtTowerId, and changing one Args does not
        /// change another.
        /// </summary>
        public PrefabReference buffDisplayPath { get; set; } = new PrefabReference {guidRef = ""};

        public string buffLocsName { get; set; } = "";

        public string buffIconName { get; set; } = "";

        public DisplayModel buffDisplayModel { get; set; } = null;

        public PrefabReference effectAtTowerId { get; set; } = new PrefabReference {guidRef = ""};

        public FertilizerBehaviorModel.FertilizerMutator mutator { get; set; } = null;
    }
}
