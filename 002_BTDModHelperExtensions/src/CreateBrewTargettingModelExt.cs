/*
 * Builds a BrewTargettingModel from optional named settings: Args collects them, its implicit
 * conversion passes all of them to the constructor and then the new model to OnCreate, and both
 * Create overloads return that conversion.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBrewTargettingModelExt
{
    public class Args : ModelArgs<BrewTargettingModel>
    {
        public string[] towerIgnoreList { get; set; } = null;
        public string[] ignoreMutationsByOrder { get; set; } = null;
        public bool isSelectable { get; set; } = false;
        public bool isOnSubTower { get; set; } = false;
        
        public static implicit operator BrewTargettingModel(Args args)
        {
            // The string arrays are cast to Il2CppStringArray, the interop array type this
            // constructor takes.
            var newModel = new BrewTargettingModel(args.name, (Il2CppStringArray) args.towerIgnoreList, (Il2CppStringArray) args.ignoreMutationsByOrder, args.isSelectable, args.isOnSubTower);
            args.OnCreate(newModel);
            return newModel;
        }
    }

    public static BrewTargettingModel Create() => new Args();
    public static BrewTargettingModel Create(Args args) => args;
}
