/*
 * Three lives effects share one gate, CanTouchLives, which each Start calls first; if it fails,
 * Start returns its refusal unchanged. Outside a match the answer is Retry, and in unlimited-lives
 * modes it is Unavailable. Past the gate, GiveLives adds a flat amount unless lives are already at
 * or above the maximum. TakeLives removes a share but always leaves at least one life, and
 * GiveMaxLives raises the maximum with no further check.
 */
using System;

namespace PriroTia.Delegates.Effects.Implementations
{
    // Base for the effects that change the player's lives.
    public abstract class LivesEffect : Effect
    {
        protected LivesEffect(PriroTiaMod mod, NetworkClient client) : base(mod, client) { }

        // Outside a match the request waits; in modes with unlimited lives it is refused outright.
        protected static bool CanTouchLives(ConnectorLib.JSON.EffectRequest request, out ConnectorLib.JSON.EffectResponse response)
        {
            if (!Btd6.InMatch)
            {
                response = ConnectorLib.JSON.EffectResponse.Retry(request.id, "The player isn't in a game right now.");
                return false;
            }

            if (Btd6.InfiniteLives)
            {
                response = ConnectorLib.JSON.EffectResponse.Unavailable(request.id, "This game mode has unlimited lives.");
                return false;
            }

            // On success the out parameter is null, so callers may use it only when the method
            // returns false.
            response = null;
            return true;
        }
    }

    // Give Lives: a flat 25; a player already at their maximum comes back as Retry
    // instead of silently wasting the redemption.
    [Effect("give_lives")]
    public class GiveLives : LivesEffect
    {
        private const double AMOUNT = 25;

        public GiveLives(PriroTiaMod mod, NetworkClient client) : base(mod, client) { }

        public override ConnectorLib.JSON.EffectResponse Start(ConnectorLib.JSON.EffectRequest request)
        {
            if (!CanTouchLives(request, out ConnectorLib.JSON.EffectResponse refusal))
                return refusal;

            double current = Btd6.Lives;
            // Only lives at or above MaxLives are refused; a count one below the maximum still
            // gets the full AddLives(25) call.
            if (current >= Btd6.MaxLives)
                return ConnectorLib.JSON.EffectResponse.Retry(request.id, "The player is already at full lives.");

            Btd6.AddLives(AMOUNT);

            Mod.ShowGameUiMessage($"{request.GetViewerDisplayName("the crowd")} patched the leaks");

            return ConnectorLib.JSON.EffectResponse.Success(request.id);
        }
    }

    // Take Lives: a third of the player's lives, at least one, and never the last one.
    [Effect("take_lives")]
    public class TakeLives : LivesEffect
    {
        private const double SHARE = 0.33;

        public TakeLives(PriroTiaMod mod, NetworkClient client) : base(mod, client) { }

        public override ConnectorLib.JSON.EffectResponse Start(ConnectorLib.JSON.EffectRequest request)
        {
            if (!CanTouchLives(request, out ConnectorLib.JSON.EffectResponse refusal))
                return refusal;

            double lives = Btd6.Lives;
            if (lives <= 1)
                return ConnectorLib.JSON.EffectResponse.Retry(request.id, "The player is already down to their last life.");

            // Worked: 100 lives gives floor(33) = 33, and 150 gives 49, a little under a third
            // since the share is 0.33. With 2 lives the result is floor(0.66) = 0, which Math.Max
            // raises to 1.
            double taken = Math.Max(1, Math.Floor(lives * SHARE));
            // Caps the loss at lives - 1 so at least one life stays; with 2 lives, taken is 1 and
            // the player is left on 1.
            taken = Math.Min(taken, lives - 1);
            Btd6.AddLives(-taken);

            Mod.ShowGameUiMessage($"{request.GetViewerDisplayName("the crowd")} sprung a leak (-{taken:N0})");

            return ConnectorLib.JSON.EffectResponse.Success(request.id);
        }
    }

    // Raises the player's maximum lives by a flat 50.
    [Effect("give_max_lives")]
    public class GiveMaxLives : LivesEffect
    {
        private const double AMOUNT = 50;

        public GiveMaxLives(PriroTiaMod mod, NetworkClient client) : base(mod, client) { }

        public override ConnectorLib.JSON.EffectResponse Start(ConnectorLib.JSON.EffectRequest request)
        {
            if (!CanTouchLives(request, out ConnectorLib.JSON.EffectResponse refusal))
                return refusal;

            // No check beyond CanTouchLives, so every accepted request adds 50 to the maximum.
            Btd6.AddMaxLives(AMOUNT);

            Mod.ShowGameUiMessage($"{request.GetViewerDisplayName("the crowd")} reinforced the walls (+{AMOUNT:N0})");

            return ConnectorLib.JSON.EffectResponse.Success(request.id);
        }
    }
}
