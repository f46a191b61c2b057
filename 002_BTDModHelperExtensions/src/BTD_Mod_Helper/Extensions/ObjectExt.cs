namespace BTD_Mod_Helper.Extensions;

public static class ObjectExt
{
    /// <summary>
    /// Whether the engine object is a T, with it as one.
    /// </summary>
    public static bool Is<T>(this UnityEngine.Object obj, out T result) where T : UnityEngine.Object
    {
        result = obj as T;
        return result != null;
    }
}
