/*
 * Builds an AddSimBehaviorToSimModModel by passing an Args object's name and simulation behavior
 * array straight to the constructor, then calling OnCreate on the result.
 */
using Il2CppAssets.Scripts.Models.Perks.Mods;
using Il2CppAssets.Scripts.Models.SimulationBehaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions
{
    public static class CreateAddSimBehaviorToSimModModelExt
    {
        
        public static AddSimBehaviorToSimModModel Create() => new Args();

        public static AddSimBehaviorToSimModModel Create(Args args) => args;

        public class Args : ModelArgs<AddSimBehaviorToSimModModel>
        {

            /// <summary>
            /// Left null by default, so Create() passes null to the constructor as the behavior
            /// array.
            /// </summary>
            public SimulationBehaviorModel[] models { get; set; } = null;

            public static implicit operator AddSimBehaviorToSimModModel(Args args)
            {
                var model = new AddSimBehaviorToSimModModel(
                    args.name,
                    args.models);
                
                args.OnCreate(model);
                return model;
            }
        }
    }
}
