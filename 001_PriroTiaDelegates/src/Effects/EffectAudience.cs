/*
 * Two-value enum; SelfOnly is zero, so it is the default when unset.
 */
namespace PriroTia.Delegates.Effects
{
    public enum EffectAudience
    {
        SelfOnly,
        Everyone
    }
}
