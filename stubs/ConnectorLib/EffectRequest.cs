// Stand-in of the connector's message library (ConnectorLib.JSON): the request the connector app
// sends for one redemption of an effect.
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ConnectorLib.JSON
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum RequestType
    {
        Start,
        Stop,
    }

    public class EffectRequest
    {
        public uint id;

        /// <summary>The effect code, e.g. "give_cash".</summary>
        public string code;

        public RequestType type = RequestType.Start;

        /// <summary>The name of the viewer who redeemed the effect, if known.</summary>
        public string viewer;

        public string GetViewerDisplayName(string fallback) =>
            string.IsNullOrWhiteSpace(viewer) ? fallback : viewer;
    }
}
