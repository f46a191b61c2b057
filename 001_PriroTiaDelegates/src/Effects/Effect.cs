using System;

namespace PriroTia.Delegates.Effects
{
    // Marks an effect class and names the code it answers to.
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class EffectAttribute : Attribute
    {
        public string Id { get; }

        // Seconds a timed effect runs before the mod stops it; 0 for an effect that answers once.
        public float Duration { get; }

        // Codes of the timed effects that must not be running when this one starts.
        public string[] Conflicts { get; }

        public EffectAttribute(string id, float duration = 0f, params string[] conflicts)
        {
            Id = id;
            Duration = duration;
            Conflicts = conflicts;
        }
    }

    // One effect the audience can trigger. The mod creates one of each and runs Start for every
    // request with its code; a timed effect is stopped through Stop when its duration runs out.
    public abstract class Effect
    {
        public PriroTiaMod Mod { get; }

        protected Effect(PriroTiaMod mod, NetworkClient client)
        {
            Mod = mod;
        }

        public abstract ConnectorLib.JSON.EffectResponse Start(ConnectorLib.JSON.EffectRequest request);

        public virtual ConnectorLib.JSON.EffectResponse Stop(ConnectorLib.JSON.EffectRequest request) =>
            ConnectorLib.JSON.EffectResponse.Finished(request.id);
    }
}
