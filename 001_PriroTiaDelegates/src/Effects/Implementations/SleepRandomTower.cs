/*
 * Puts one random tower to sleep for a timed effect. Start picks a tower from the full list and
 * wraps it in a one-element list, so the shared Apply helper can set IsAttackingDisabled on it. It
 * then registers Revert under a cleanup key; Stop completes that key, and Revert passes Restore
 * the setter.
 */
using Il2CppAssets.Scripts.Simulation.Towers;
using System;
using System.Collections.Generic;

namespace PriroTia.Delegates.Effects.Implementations
{
    // Sleep Random Tower: pick one monkey and make it take a nap - it can't
    // attack until the timer runs out.
    [Effect("sleep_random_tower", 20f, new string[] { "sleep_towers", "sleep_random_tower" })]
    public class SleepRandomTower : TowerStateEffect
    {
        private const string CLEANUP_KEY = "sleep_random_tower";

        public SleepRandomTower(PriroTiaMod mod, NetworkClient client) : base(mod, client) {}

        public override ConnectorLib.JSON.EffectResponse Start(ConnectorLib.JSON.EffectRequest request)
        {
            if (!Btd6.InMatch)
                return ConnectorLib.JSON.EffectResponse.Retry(request.id, "The player isn't in a game right now.");

            List<Tower> towers = Btd6.Towers;
            if (towers.Count == 0)
                return ConnectorLib.JSON.EffectResponse.Retry(request.id, "The player has no towers placed.");

            // The pick isn't filtered, so any placed tower can be chosen. If that tower is already
            // asleep, the request answers Retry even when other towers are awake.
            Tower victim = towers[Btd6.Rng.Next(towers.Count)];
            List<Tower> single = new List<Tower>(1) { victim };

            // A zero count from Apply is read as the picked tower already being asleep.
            int putDown = Apply(single, t => t.IsAttackingDisabled, (t, v) => t.IsAttackingDisabled = v);
            if (putDown == 0)
                return ConnectorLib.JSON.EffectResponse.Retry(request.id, "That monkey is already asleep.");

            EffectCleanup.Register(CLEANUP_KEY, Revert);

            Mod.ShowGameUiMessage($"{request.GetViewerDisplayName("the crowd")} sent a monkey on a coffee break");

            return ConnectorLib.JSON.EffectResponse.Success(request.id);
        }

        public override ConnectorLib.JSON.EffectResponse Stop(ConnectorLib.JSON.EffectRequest request)
        {
            EffectCleanup.Complete(CLEANUP_KEY);
            return ConnectorLib.JSON.EffectResponse.Finished(request.id);
        }

        private void Revert()
        {
            Restore((t, v) => t.IsAttackingDisabled = v);
        }
    }
}
