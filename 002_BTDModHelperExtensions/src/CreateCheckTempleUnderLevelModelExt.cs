/*
 * Builds a CheckTempleUnderLevelModel by passing cost, towerSet and templeType, together with the
 * inherited name, to the game constructor, with no assignments afterwards. OnCreate then runs on
 * the model. Create() with no arguments passes cost 0 and TowerSet.None.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateCheckTempleUnderLevelModelExt
{
    public static Il2CppAssets.Scripts.Models.Towers.Mutators.Conditions.Behaviors.CheckTempleUnderLevelModel Create()
    {
        return new Args();
    }

    public static Il2CppAssets.Scripts.Models.Towers.Mutators.Conditions.Behaviors.CheckTempleUnderLevelModel Create(
        this Args args)
    {
        return args;
    }

    public class Args
        : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Mutators.Conditions.Behaviors.CheckTempleUnderLevelModel>
    {
        public static implicit operator Il2CppAssets.Scripts.Models.Towers.Mutators.Conditions.Behaviors
            .CheckTempleUnderLevelModel(Args args)
        {
            var model = new Il2CppAssets.Scripts.Models.Towers.Mutators.Conditions.Behaviors
                .CheckTempleUnderLevelModel(args.name, args.cost, args.towerSet, args.templeType);
            args.OnCreate(model);
            return model;
        }

        public int cost { get; set; } = 0;

        /// <summary>
        /// Defaults to TowerSet.None, which is what an Args left unset passes to the constructor as
        /// its third argument.
        /// </summary>
        public Il2CppAssets.Scripts.Models.TowerSets.TowerSet towerSet { get; set; } =
            Il2CppAssets.Scripts.Models.TowerSets.TowerSet.None;

        public string templeType { get; set; } = "";
    }
}
