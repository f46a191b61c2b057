/*
 * Builds an ImfLoanCollectionModel by passing a name, collectionRate and amount straight to the
 * constructor, then calling OnCreate. Create() passes zero for both numbers. An ImfLoanModel built
 * from the companion Args can carry this model.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;
using Il2Cpp;
namespace BTD_Mod_Helper.Extensions;

public static class CreateImfLoanCollectionModelExt
{
    public static ImfLoanCollectionModel Create() => new Args();

    public static ImfLoanCollectionModel Create(Args args) => args;

    public class Args : ModelArgs<ImfLoanCollectionModel>
    {
        public static implicit operator ImfLoanCollectionModel(Args args)
        {
            var model = new ImfLoanCollectionModel(args.name, args.collectionRate, args.amount);
            args.OnCreate(model);
            return model;
        }

        public float collectionRate { get; set; } = 0f;

        public float amount { get; set; } = 0f;
    }
}
