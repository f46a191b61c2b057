// Stand-in of the game's tower model and tower sets: the members the 001 mod reads. The rest of
// TowerModel (its constructor and fields) is generated with the other model classes.
namespace Il2CppAssets.Scripts.Models.TowerSets
{
    public enum TowerSet
    {
        None = 0,
        Primary = 1,
        Military = 2,
        Magic = 4,
        Support = 8,
        Hero = 16,
        Paragon = 32,
    }
}

namespace Il2CppAssets.Scripts.Models.Towers
{
    using Il2CppAssets.Scripts.Models.TowerSets;

    public partial class TowerModel
    {
        public TowerModel() { }

        public string baseId;
        public TowerSet towerSet;

        public bool IsHero() => towerSet == TowerSet.Hero;
    }
}
