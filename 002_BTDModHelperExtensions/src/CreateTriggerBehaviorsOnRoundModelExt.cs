/*
 * Builds a TriggerBehaviorsOnRoundModel from a round array and a trigger id array. Both Create
 * overloads turn an Args into a new model through the implicit operator.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Creates TriggerBehaviorsOnRoundModels.
/// Args class is CreateTriggerBehaviorsOnRoundModelExt.Args.
/// </summary>
public static class CreateTriggerBehaviorsOnRoundModelExt
{
    public static TriggerBehaviorsOnRoundModel Create() => new Args();

    public static TriggerBehaviorsOnRoundModel Create(Args args) => args;

    public class Args : ModelArgs<TriggerBehaviorsOnRoundModel>
    {
        public int[] roundArr { get; set; } = null!;
        public string[] triggerIdArr { get; set; } = null!;

        public static implicit operator TriggerBehaviorsOnRoundModel(Args args)
        {
            // The managed arrays are cast to the Il2Cpp array types the constructor takes. name is
            // set afterwards only when non-null, and OnCreate runs last.
            var model = new TriggerBehaviorsOnRoundModel(
                (Il2CppStructArray<int>)args.roundArr,
                (Il2CppStringArray)args.triggerIdArr);
            if (args.name != null) model.name = args.name;
            args.OnCreate(model);
            return model;
        }
    }
}
