// Stand-in of the connector's message library (ConnectorLib.JSON): the answer to one request.
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ConnectorLib.JSON
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum EffectStatus
    {
        /// <summary>The effect ran (a timed one is now running).</summary>
        Success,
        /// <summary>The effect can't run right now; the connector may try again.</summary>
        Retry,
        /// <summary>The effect can't run in this game or mode.</summary>
        Unavailable,
        /// <summary>A timed effect has ended.</summary>
        Finished,
    }

    public class EffectResponse
    {
        public uint id;
        public EffectStatus status;
        public string message;

        /// <summary>Milliseconds a timed effect still runs.</summary>
        public long timeRemaining;

        public EffectResponse(uint id, EffectStatus status, string message = null)
        {
            this.id = id;
            this.status = status;
            this.message = message;
        }

        public static EffectResponse Success(uint id, string message = null) => new(id, EffectStatus.Success, message);
        public static EffectResponse Retry(uint id, string message = null) => new(id, EffectStatus.Retry, message);
        public static EffectResponse Unavailable(uint id, string message = null) => new(id, EffectStatus.Unavailable, message);
        public static EffectResponse Finished(uint id, string message = null) => new(id, EffectStatus.Finished, message);
    }
}
