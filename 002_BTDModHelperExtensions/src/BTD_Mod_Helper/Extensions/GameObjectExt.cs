using UnityEngine;

namespace BTD_Mod_Helper.Extensions;

public static class GameObjectExt
{
    /// <summary>
    /// Whether the game object has a component of type T, with that component.
    /// </summary>
    public static bool HasComponent<T>(this GameObject gameObject, out T component) where T : Component
    {
        component = gameObject.GetComponent<T>();
        return component != null;
    }
}
