using System;

namespace PriroTia.Delegates.Effects.Implementations
{
    // Takes a share of the player's cash rather than a flat number. Floors to whole
    // cash so the figure never reads "$0.4".
    [Effect("take_cash")]
    public class TakeCash : Effect
    {
        private const double SHARE = 0.4;

        public TakeCash(PriroTiaMod mod, NetworkClient client) : base(mod, client) { }

        public override ConnectorLib.JSON.EffectResponse Start(ConnectorLib.JSON.EffectRequest request)
        {
            if (!Btd6.InMatch)
                return ConnectorLib.JSON.EffectResponse.Retry(request.id, "The player isn't in a game right now.");

            double cash = Btd6.Cash;
            // Below one whole unit of cash there is nothing to floor to, so the request waits.
            if (cash < 1)
                return ConnectorLib.JSON.EffectResponse.Retry(request.id, "The player has no cash to take.");

            // When the share rounds down to nothing, take what little there is instead.
            double taken = Math.Floor(cash * SHARE);
            // Example: $1,000 loses $400. With $2 the share is floor(0.8) = 0, so the whole $2
            // goes.
            if (taken < 1) taken = Math.Floor(cash);

            // The amount is negated here, so AddCash subtracts it.
            Btd6.AddCash(-taken);

            string from = request.GetViewerDisplayName("the crowd");
            Mod.ShowGameUiMessage($"{from} took ${taken:N0}");

            return ConnectorLib.JSON.EffectResponse.Success(request.id);
        }
    }
}
