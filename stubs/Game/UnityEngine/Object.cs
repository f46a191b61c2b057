// Stand-in of the engine's (UnityEngine) base object types; the game's engine can't run here.
using System.Reflection;

namespace UnityEngine
{
    /// <summary>Base of every engine object.</summary>
    public partial class Object
    {
        public string name { get; set; } = "";
    }

    /// <summary>A part attached to a game object.</summary>
    public partial class Component : Object
    {
        /// <summary>Calls the named method (e.g. Awake, Update) on this component, as the engine does.</summary>
        public void SendMessage(string methodName) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(this, null);
    }

    /// <summary>A component whose Awake and Update the engine (here: the host) calls.</summary>
    public partial class MonoBehaviour : Component
    {
    }

    /// <summary>The engine's clock; the host's frame loop advances it.</summary>
    public static class Time
    {
        /// <summary>Seconds since the game started.</summary>
        public static float time { get; set; }

        /// <summary>Seconds the last frame took.</summary>
        public static float deltaTime { get; set; }
    }
}
