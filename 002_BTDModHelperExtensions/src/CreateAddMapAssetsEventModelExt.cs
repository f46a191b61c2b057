/*
 * Builds an AddMapAssetsEventModel from an Args object. The conversion passes the ambient-effects
 * flag and the prefab array to the constructor, applies name afterwards and then calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions
{
    public static class CreateAddMapAssetsEventModelExt
    {
        
        public static AddMapAssetsEventModel Create() => new Args();

        public static AddMapAssetsEventModel Create(Args args) => args;

        public class Args : ModelArgs<AddMapAssetsEventModel>
        {

            public bool disableAmbientMapFx { get; set; } = false;

            public PrefabReference[] fXPrefabs { get; set; } = null;

            public static implicit operator AddMapAssetsEventModel(Args args)
            {
                var model = new AddMapAssetsEventModel(
                    args.disableAmbientMapFx,
                    args.fXPrefabs);
                
                // The constructor takes no name, so it is set afterwards; a null name leaves the
                // model with whatever name the constructor gave it.
                if (args.name != null) model.name = args.name;
                
                args.OnCreate(model);
                return model;
            }
        }
    }
}
