/*
 * Greys out the ability buttons on every tower for a timed effect. Start checks for a match and
 * for placed towers, then flips the flag through the shared Apply helper and registers Revert
 * under a cleanup key. Stop later completes that same key, and Revert hands Restore only the
 * setter so it can put the flags back.
 */
using Il2CppAssets.Scripts.Simulation.Towers;
using System.Collections.Generic;

namespace PriroTia.Delegates.Effects.Implementations
{
    // Disable Abilities: every monkey's ability buttons grey out until the timer runs out.
    [Effect("disable_abilities", 30f)]
    public class DisableAbilities : TowerStateEffect
    {
        private const string CLEANUP_KEY = "disable_abilities";

        public DisableAbilities(PriroTiaMod mod, NetworkClient client) : base(mod, client) {}

        public override ConnectorLib.JSON.EffectResponse Start(ConnectorLib.JSON.EffectRequest request)
        {
            if (!Btd6.InMatch)
                return ConnectorLib.JSON.EffectResponse.Retry(request.id, "The player isn't in a game right now.");

            List<Tower> towers = Btd6.Towers;
            if (towers.Count == 0)
                return ConnectorLib.JSON.EffectResponse.Retry(request.id, "The player has no towers placed.");

            // Apply gets a getter and a setter for AreAbilitiesDisabled and returns a count. Zero
            // is read as every tower already being jammed, so nothing is registered for cleanup.
            int jammed = Apply(towers, t => t.AreAbilitiesDisabled, (t, v) => t.AreAbilitiesDisabled = v);
            if (jammed == 0)
                return ConnectorLib.JSON.EffectResponse.Retry(request.id, "The player's abilities are already disabled.");

            EffectCleanup.Register(CLEANUP_KEY, Revert);

            Mod.ShowGameUiMessage($"{request.GetViewerDisplayName("the crowd")} jammed the ability buttons");

            return ConnectorLib.JSON.EffectResponse.Success(request.id);
        }

        public override ConnectorLib.JSON.EffectResponse Stop(ConnectorLib.JSON.EffectRequest request)
        {
            EffectCleanup.Complete(CLEANUP_KEY);
            return ConnectorLib.JSON.EffectResponse.Finished(request.id);
        }

        private void Revert()
        {
            Restore((t, v) => t.AreAbilitiesDisabled = v);
        }
    }
}
