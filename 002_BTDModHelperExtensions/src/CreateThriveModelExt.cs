/*
 * Builds a ThriveModel through the implicit conversion from Args that both Create overloads rely
 * on.
 */
using Il2CppAssets.Scripts.Models.Powers;
using Il2CppAssets.Scripts.Models.SimulationBehaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateThriveModelExt
{
    public static ThriveModel Create()
    {
        return new Args();
    }

    public static ThriveModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<ThriveModel>
    {
        public float cashScale { get; set; } = 0;

        /// <summary>
        /// Defaults to null and is handed to the constructor unchanged, so a model made with
        /// Create() gets a null behavior model and a cash scale of 0.
        /// </summary>
        public IncreaseBloonWorthSimBehaviorModel increaseBloonWorthSimBehaviorModel { get; set; } = null;

        public static implicit operator ThriveModel(Args args)
        {
            var model = new ThriveModel(args.name, args.cashScale, args.increaseBloonWorthSimBehaviorModel);

            args.OnCreate(model);
            return model;
        }
    }
}
