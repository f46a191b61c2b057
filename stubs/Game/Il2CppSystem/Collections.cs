// Stand-in of the game runtime's collection types (Il2CppSystem.Collections.Generic).
namespace Il2CppSystem.Collections.Generic
{
    public class List<T> : System.Collections.Generic.List<T>
    {
        public List() { }
        public List(System.Collections.Generic.IEnumerable<T> items) : base(items) { }
    }

    public class HashSet<T> : System.Collections.Generic.HashSet<T>
    {
    }

    public class Dictionary<TKey, TValue> : System.Collections.Generic.Dictionary<TKey, TValue>
    {
    }

    /// <summary>
    /// Has no key or value here, unlike the game's.
    /// </summary>
    public class KeyValuePair<TKey, TValue>
    {
    }
}
