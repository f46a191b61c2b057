/*
 * Builds a TowerMutatorGroupModel from a name and an optional mutator array, using an Args object
 * whose implicit conversion calls the constructor and then OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Mutators;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTowerMutatorGroupModelExt
{
    public class Args : ModelArgs<TowerMutatorGroupModel>
    {
        /// <summary>
        /// Left null when not set, and passed to the constructor as it is.
        /// </summary>
        public TowerMutatorModel[]? mutators { get; set; }

        public static implicit operator TowerMutatorGroupModel(Args args)
        {
            var model = new TowerMutatorGroupModel(args.name, args.mutators);
            args.OnCreate(model);
            return model;
        }
    }
    
    public static TowerMutatorGroupModel Create() => new Args();
    public static TowerMutatorGroupModel Create(Args args) => args;
}
