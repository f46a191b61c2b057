// Stand-in of Il2CppInterop's array wrappers (Il2CppInterop.Runtime.InteropTypes.Arrays): the
// game's arrays, here holding a plain array; a plain array converts to them as in the game.
using System.Collections;
using System.Collections.Generic;

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
    public class Il2CppArrayBase<T> : IEnumerable<T>
    {
        readonly T[] items;

        /// <summary>
        /// Keeps the given array itself, so later changes to it show through; Il2CppInterop instead
        /// copies the elements into a new native array.
        /// </summary>
        public Il2CppArrayBase(T[] items) { this.items = items; }

        public IEnumerator<T> GetEnumerator() => ((IEnumerable<T>)items).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    public class Il2CppReferenceArray<T> : Il2CppArrayBase<T>
    {
        public Il2CppReferenceArray(T[] items) : base(items) { }
        public static implicit operator Il2CppReferenceArray<T>(T[] items) => items == null ? null : new(items);
    }

    public class Il2CppStructArray<T> : Il2CppArrayBase<T>
    {
        public Il2CppStructArray(T[] items) : base(items) { }
        public static implicit operator Il2CppStructArray<T>(T[] items) => items == null ? null : new(items);
    }

    public class Il2CppStringArray : Il2CppArrayBase<string>
    {
        public Il2CppStringArray(string[] items) : base(items) { }
        public static implicit operator Il2CppStringArray(string[] items) => items == null ? null : new(items);
    }
}
