/*
 * Declares a single Clamp method that takes and returns an untyped object.
 */
namespace BepInEx.Configuration
{
    public interface IAcceptableValue
    {
        object Clamp(object value);
    }
}
