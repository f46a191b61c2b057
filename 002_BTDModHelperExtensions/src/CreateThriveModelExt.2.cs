/*
 * Builds a ThriveModel from a name, a cashScale and an IncreaseBloonWorthSimBehaviorModel, with
 * Args defaults of 0 and null. Create() and Create(Args) both convert through the implicit
 * operator, which constructs the model and calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Powers;
using Il2CppAssets.Scripts.Models.SimulationBehaviors;

namespace BTD_Mod_Helper.Extensions;
public static class CreateThriveModelExt
{
    public static ThriveModel Create() => new Args();
    
    public static ThriveModel Create(Args args)
    {
        ThriveModel result = args;

        return result;
    }

    public class Args : ModelArgs<ThriveModel>
    {
        public static implicit operator ThriveModel(Args args)
        {
            var model = new ThriveModel(
                name: args.name,
                cashScale: args.cashScale,
                increaseBloonWorthSimBehaviorModel: args.increaseBloonWorthSimBehaviorModel
            );
            args.OnCreate(model);
            return model;
        }

        public float cashScale { get; set; } = 0f;
        /// <summary>
        /// Null by default and forwarded as is, because the builder does not create one itself.
        /// </summary>
        public IncreaseBloonWorthSimBehaviorModel increaseBloonWorthSimBehaviorModel { get; set; } = null;
    }
}
