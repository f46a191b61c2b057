/*
 * Locks purchases for a timed effect. Start records the current lock flag in m_wasLocked and
 * answers Retry if it was already set. Otherwise it sets the flag and registers Revert under a
 * cleanup key that Stop completes.
 */
namespace PriroTia.Delegates.Effects.Implementations
{
    // A timed freeze on purchases; the previous lock state comes back when the effect ends.
    [Effect("lock_shop", 30f)]
    public class LockShop : Effect
    {
        private const string CLEANUP_KEY = "lock_shop";

        private bool m_wasLocked;

        public LockShop(PriroTiaMod mod, NetworkClient client) : base(mod, client) { }

        public override ConnectorLib.JSON.EffectResponse Start(ConnectorLib.JSON.EffectRequest request)
        {
            if (!Btd6.InMatch)
                return ConnectorLib.JSON.EffectResponse.Retry(request.id, "The player isn't in a game right now.");

            // The flag is stored before the early return, so every Start call, including a refused
            // one, overwrites m_wasLocked. Revert writes back whatever value the field holds when
            // it runs.
            m_wasLocked = Btd6.PurchasesLocked;
            if (m_wasLocked)
                return ConnectorLib.JSON.EffectResponse.Retry(request.id, "The shop is already closed right now.");

            Btd6.PurchasesLocked = true;
            EffectCleanup.Register(CLEANUP_KEY, Revert);

            Mod.ShowGameUiMessage($"{request.GetViewerDisplayName("the crowd")} closed the shop");

            return ConnectorLib.JSON.EffectResponse.Success(request.id);
        }

        public override ConnectorLib.JSON.EffectResponse Stop(ConnectorLib.JSON.EffectRequest request)
        {
            EffectCleanup.Complete(CLEANUP_KEY);
            return ConnectorLib.JSON.EffectResponse.Finished(request.id);
        }

        private void Revert()
        {
            Btd6.PurchasesLocked = m_wasLocked;
        }
    }
}
