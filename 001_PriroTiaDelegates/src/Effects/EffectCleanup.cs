using System;
using System.Collections.Generic;

namespace PriroTia.Delegates.Effects
{
    // The reverts of the timed effects that are running, by key; Complete runs one and forgets it.
    public static class EffectCleanup
    {
        private static readonly Dictionary<string, Action> s_pending = new Dictionary<string, Action>();

        public static void Register(string key, Action revert)
        {
            s_pending[key] = revert;
        }

        public static void Complete(string key)
        {
            if (s_pending.Remove(key, out Action revert))
                revert();
        }
    }
}
