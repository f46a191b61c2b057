/*
 * Builds a TempleTowerMutatorGroupModel from a name, a mutator array, a cost and a tower set.
 * Create() and Create(Args) both go through the implicit operator, which constructs the model and
 * then calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Models.Towers.Mutators;

namespace BTD_Mod_Helper.Extensions;
public static class CreateTempleTowerMutatorGroupModelExt
{
    public static TempleTowerMutatorGroupModel Create() => new Args();
    
    public static TempleTowerMutatorGroupModel Create(Args args)
    {
        TempleTowerMutatorGroupModel result = args;

        return result;
    }

    public class Args : ModelArgs<TempleTowerMutatorGroupModel>
    {
        public static implicit operator TempleTowerMutatorGroupModel(Args args)
        {
            var model = new TempleTowerMutatorGroupModel(
                name: args.name,
                mutators: args.mutators,
                cost: args.cost,
                towerSet: args.towerSet
            );
            args.OnCreate(model);
            return model;
        }

        public int cost { get; set; } = 0;
        public TowerSet towerSet { get; set; } = TowerSet.None;
        /// <summary>
        /// Defaults to null and is passed to the constructor as is, because Args does not supply an
        /// empty array.
        /// </summary>
        public TowerMutatorModel[] mutators { get; set; } = null;
    }
}
