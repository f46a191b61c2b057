/*
 * Two-value enum; Unsupported is zero, so it is the default when unset.
 */
namespace PriroTia.Delegates.Effects
{
    public enum OnlineSupport
    {
        Unsupported,
        Supported
    }
}
