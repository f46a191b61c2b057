/*
 * Builds a TempleTowerMutatorGroupTierOneModel from the same four arguments as the general mutator
 * group builder: name, mutators, cost and towerSet. The implicit operator in Args constructs the
 * model and calls OnCreate, and both Create overloads rely on that conversion.
 */
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Models.Towers.Mutators;

namespace BTD_Mod_Helper.Extensions;
public static class CreateTempleTowerMutatorGroupTierOneModelExt
{
    public static TempleTowerMutatorGroupTierOneModel Create() => new Args();
    
    public static TempleTowerMutatorGroupTierOneModel Create(Args args)
    {
        TempleTowerMutatorGroupTierOneModel result = args;

        return result;
    }

    public class Args : ModelArgs<TempleTowerMutatorGroupTierOneModel>
    {
        public static implicit operator TempleTowerMutatorGroupTierOneModel(Args args)
        {
            var model = new TempleTowerMutatorGroupTierOneModel(
                name: args.name,
                mutators: args.mutators,
                cost: args.cost,
                towerSet: args.towerSet
            );
            args.OnCreate(model);
            return model;
        }

        public int cost { get; set; } = 0;
        /// <summary>
        /// Unless the caller sets them, the model is constructed with TowerSet.None, a cost of 0
        /// and a null mutators array.
        /// </summary>
        public TowerSet towerSet { get; set; } = TowerSet.None;
        public TowerMutatorModel[] mutators { get; set; } = null;
    }
}
