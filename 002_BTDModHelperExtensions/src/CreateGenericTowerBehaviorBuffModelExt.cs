/*
 * Builds a GenericTowerBehaviorBuffModel by forwarding the name and the four buff settings to its
 * constructor, then calling OnCreate on the result.
 */
using Il2Cpp;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateGenericTowerBehaviorBuffModelExt
{
    public static GenericTowerBehaviorBuffModel Create() => new Args();
    public static GenericTowerBehaviorBuffModel Create(Args args) => args;


    public class Args : ModelArgs<GenericTowerBehaviorBuffModel>
    {
        public string buffLocsName { get; set; } = "";
        public string buffIconName { get; set; } = "";
        public int maxStackSize { get; set; } = 0;
        public bool isGlobalRange { get; set; } = false;
           
        public static implicit operator GenericTowerBehaviorBuffModel(Args args)
        {
            // isGlobalRange is passed before maxStackSize, the reverse of the declaration order,
            // so keep the two aligned if either one changes.
            var model = new GenericTowerBehaviorBuffModel(args.name, args.buffLocsName, args.buffIconName, args.isGlobalRange, args.maxStackSize);
            args.OnCreate(model);
            return model;
        }
    }
}
