using System;

namespace PriroTia.Delegates.Effects.Implementations
{
    // Give Money scaled to the economy: the drop climbs with the round, up to a cap.
    [Effect("give_cash")]
    public class GiveCash : Effect
    {
        public GiveCash(PriroTiaMod mod, NetworkClient client) : base(mod, client) { }

        public override ConnectorLib.JSON.EffectResponse Start(ConnectorLib.JSON.EffectRequest request)
        {
            if (!Btd6.InMatch)
                return ConnectorLib.JSON.EffectResponse.Retry(request.id, "The player isn't in a game right now.");

            double amount = AmountForRound(Btd6.Round);
            Btd6.AddCash(amount);

            string from = request.GetViewerDisplayName("the crowd");
            Mod.ShowGameUiMessage($"{from} donated ${amount:N0}");

            return ConnectorLib.JSON.EffectResponse.Success(request.id);
        }

        // $500 plus $120 per round, capped at $40,000.
        internal static double AmountForRound(int round)
        {
            // Round 10 gives 500 + 1,200 = $1,700. Round 329 gives $39,980, and from round 330 on
            // the cap holds at $40,000.
            return Math.Min(500d + 120d * round, 40000d);
        }
    }
}
