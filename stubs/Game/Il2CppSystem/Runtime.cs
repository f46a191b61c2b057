// Stand-in of the game runtime's base object, nullable and time span (Il2CppSystem).
namespace Il2CppSystem
{
    public class Object
    {
        object boxed;

        public static implicit operator Object(float value) => new() { boxed = value };
        public static implicit operator Object(bool value) => new() { boxed = value };

        internal T Unbox<T>() => (T)boxed;
    }

    public struct Nullable<T> where T : struct
    {
        public Nullable(T value)
        {
            HasValue = true;
            Value = value;
        }

        public bool HasValue { get; }
        public T Value { get; }

        public static Nullable<T> Unbox(Object obj) => obj == null ? default : new(obj.Unbox<T>());
    }

    /// <summary>
    /// Empty here, unlike the runtime's TimeSpan, which carries ticks and members.
    /// </summary>
    public struct TimeSpan
    {
    }
}
