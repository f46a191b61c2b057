/*
 * Sells one randomly chosen tower. The tower list is filtered through IsSellable, then an index
 * below the count is drawn from Btd6.Rng. The tower's base id is read for the message before
 * Btd6.Sell runs.
 */
using Il2CppAssets.Scripts.Simulation.Towers;
using System.Linq;

namespace PriroTia.Delegates.Effects.Implementations
{
    // Sells one of the player's towers at random.
    [Effect("sell_random_tower")]
    public class SellRandomTower : Effect
    {
        public SellRandomTower(PriroTiaMod mod, NetworkClient client) : base(mod, client) {}

        public override ConnectorLib.JSON.EffectResponse Start(ConnectorLib.JSON.EffectRequest request)
        {
            if (!Btd6.InMatch)
                return ConnectorLib.JSON.EffectResponse.Retry(request.id, "The player isn't in a game right now.");

            // Heroes and towers that can't be sold are left out of the random pick
            var sellable = Btd6.Towers.Where(IsSellable).ToList();
            // An empty filtered list answers Retry, including when towers exist but all are
            // heroes, gone or blocked from selling.
            if (sellable.Count == 0)
                return ConnectorLib.JSON.EffectResponse.Retry(request.id, "The player has nothing that can be sold.");

            var tower = sellable[Btd6.Rng.Next(sellable.Count)];
            string name = DisplayName(tower);
            Btd6.Sell(tower);

            Mod.ShowGameUiMessage($"{request.GetViewerDisplayName("the crowd")} retired a {name}");
            return ConnectorLib.JSON.EffectResponse.Success(request.id);
        }

        private static bool IsSellable(Tower tower)
        {
            // Any exception while inspecting a tower counts as not sellable, so that tower drops
            // out of the pick instead of failing the effect.
            try
            {
                if (Btd6.IsGone(tower)) return false;
                if (tower.IsSellingBlocked) return false;
                if (tower.towerModel == null) return false;
                return !tower.towerModel.IsHero();
            }
            catch { return false; }
        }

        private static string DisplayName(Tower tower)
        {
            // Falls back to "monkey" when the model or its baseId is null, or when reading them
            // throws.
            try { return tower.towerModel?.baseId ?? "monkey"; }
            catch { return "monkey"; }
        }
    }
}
