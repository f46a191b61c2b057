/*
 * Builds an ImfLoanModel from amount, incomeRecoveryRate, an asset reference and lifespan. An
 * ImfLoanCollectionModel is attached only when one was supplied, and OnCreate then runs on the
 * result.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;
using Il2Cpp;
namespace BTD_Mod_Helper.Extensions;

public static class CreateImfLoanModelExt
{
    public static ImfLoanModel Create() => new Args();

    public static ImfLoanModel Create(Args args) => args;

    public class Args : ModelArgs<ImfLoanModel>
    {
        public static implicit operator ImfLoanModel(Args args)
        {
            var model = new ImfLoanModel(args.name, args.amount, args.incomeRecoveryRate, args.assetId, args.lifespan);
            // When no collection model was assigned, the model's field stays as the constructor
            // left it.
            if (args.imfLoanCollection != null!)
                model.imfLoanCollection = args.imfLoanCollection;
            args.OnCreate(model);
            return model;
        }

        public float amount { get; set; } = 0f;

        public float incomeRecoveryRate { get; set; } = 0f;

        /// <summary>
        /// The initializer runs for each Args instance, so every Args gets its own PrefabReference
        /// object rather than a shared one.
        /// </summary>
        public PrefabReference assetId { get; set; } = new Il2CppNinjaKiwi.Common.ResourceUtils.PrefabReference() { guidRef = "" };

        public float lifespan { get; set; } = 0f;

        public ImfLoanCollectionModel imfLoanCollection { get; set; } = null!;
    }
}
