// Stand-in of the game's target-provider refresh on a tower model: the targeting choices a tower
// offers are rebuilt from its target types.
using System.Collections.Generic;

namespace Il2CppAssets.Scripts.Models.Towers
{
    public partial class TowerModel
    {
        /// <summary>The targeting choices the tower offers, one per target type.</summary>
        public List<TargetType> targetProviders = new();

        /// <summary>Rebuilds targetProviders from targetTypes.</summary>
        public void UpdateTargetProviders()
        {
            targetProviders = targetTypes == null ? new() : new(targetTypes);
        }
    }
}
