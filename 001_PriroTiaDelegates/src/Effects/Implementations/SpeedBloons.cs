/*
 * Two speed effects supply only a multiplier and an announcement to BloonSpeedEffect. ClearBloons
 * is a one-shot that removes all bloons after checking for a match and a non-empty track.
 */
namespace PriroTia.Delegates.Effects.Implementations
{
    // Speeds the bloons up for the duration.
    [Effect("bloons_fast", 30f, new string[] { "bloons_fast", "bloons_slow" })]
    public class BloonsFast : BloonSpeedEffect
    {
        public BloonsFast(PriroTiaMod mod, NetworkClient client) : base(mod, client) { }

        // Multiplier 1.6 here against 0.5 in BloonsSlow; both attributes carry the same two-id
        // array.
        protected override float Multiplier => 1.6f;
        protected override string Announcement => "gave the bloons a sugar rush";
    }

    // Slows the bloons down to half speed for the duration.
    [Effect("bloons_slow", 30f, new string[] { "bloons_fast", "bloons_slow" })]
    public class BloonsSlow : BloonSpeedEffect
    {
        public BloonsSlow(PriroTiaMod mod, NetworkClient client) : base(mod, client) { }

        protected override float Multiplier => 0.5f;
        protected override string Announcement => "poured molasses on the track";
    }

    // Removes every bloon on the track.
    [Effect("clear_bloons")]
    public class ClearBloons : Effect
    {
        public ClearBloons(PriroTiaMod mod, NetworkClient client) : base(mod, client) { }

        public override ConnectorLib.JSON.EffectResponse Start(ConnectorLib.JSON.EffectRequest request)
        {
            if (!Btd6.InMatch)
                return ConnectorLib.JSON.EffectResponse.Retry(request.id, "The player isn't in a game right now.");

            // An empty track answers Retry rather than calling ClearBloons on nothing.
            if (Btd6.BloonCount == 0)
                return ConnectorLib.JSON.EffectResponse.Retry(request.id, "There are no bloons on the track.");

            Btd6.ClearBloons();

            Mod.ShowGameUiMessage($"{request.GetViewerDisplayName("the crowd")} cleansed the track");

            return ConnectorLib.JSON.EffectResponse.Success(request.id);
        }
    }
}
