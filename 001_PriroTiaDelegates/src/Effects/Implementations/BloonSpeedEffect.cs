/*
 * Scales the game's bloon speed by a subclass-defined multiplier for the life of an effect
 * request. Start asks for a retry when no match is running; otherwise it saves the current speed,
 * scales it, registers Revert under a cleanup key and announces the viewer's name. Stop completes
 * that key.
 */
using ConnectorLib.JSON;

using UnityEngine;

namespace PriroTia.Delegates.Effects.Implementations
{
    public abstract class BloonSpeedEffect : Effect
    {
        protected const string CLEANUP_KEY = "bloon_speed";

        protected abstract float Multiplier { get; }
        protected abstract string Announcement { get; }

        private float m_original = 1.0f;

        protected BloonSpeedEffect(PriroTiaMod mod, NetworkClient client) : base(mod, client)
        {
        }

        public override EffectResponse Start(EffectRequest request)
        {
            if (!Btd6.InMatch)
                return EffectResponse.Retry(request.id, "The player isn't in a game right now.");

            // Example: a speed of 1.0 with Multiplier 2 becomes 2.0, and Revert later restores
            // 1.0.
            m_original = Btd6.BloonSpeed;
            Btd6.BloonSpeed = m_original * Multiplier;
            EffectCleanup.Register(CLEANUP_KEY, Revert);
            Mod.ShowGameUiMessage(request.GetViewerDisplayName("the crowd") + " " + Announcement);
            return EffectResponse.Success(request.id);
        }

        public override EffectResponse Stop(EffectRequest request)
        {
            EffectCleanup.Complete(CLEANUP_KEY);
            return EffectResponse.Finished(request.id);
        }

        private void Revert()
        {
            Btd6.BloonSpeed = m_original;
        }
    }
}
