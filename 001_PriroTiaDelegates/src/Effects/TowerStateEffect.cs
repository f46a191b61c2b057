using System;
using System.Collections.Generic;
using Il2CppAssets.Scripts.Simulation.Towers;

namespace PriroTia.Delegates.Effects
{
    // Base for the timed effects that switch a flag on the player's towers and switch it back at
    // the end.
    public abstract class TowerStateEffect : Effect
    {
        // The towers this effect changed, with the value each had before.
        private readonly List<(Tower tower, bool value)> m_saved = new List<(Tower, bool)>();

        protected TowerStateEffect(PriroTiaMod mod, NetworkClient client) : base(mod, client) { }

        // Sets the flag on every tower where it is off, remembers those towers and returns how
        // many changed.
        protected int Apply(List<Tower> towers, Func<Tower, bool> get, Action<Tower, bool> set)
        {
            int changed = 0;
            foreach (Tower tower in towers)
            {
                bool value = get(tower);
                if (value) continue;
                m_saved.Add((tower, value));
                set(tower, true);
                changed++;
            }
            return changed;
        }

        // Writes the remembered values back and forgets them.
        protected void Restore(Action<Tower, bool> set)
        {
            foreach (var (tower, value) in m_saved)
                set(tower, value);
            m_saved.Clear();
        }
    }
}
