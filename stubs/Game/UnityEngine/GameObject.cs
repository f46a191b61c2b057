// Stand-in of the engine's GameObject (UnityEngine.GameObject) and the scene that holds it, and of
// Input (UnityEngine.Input): objects carry their components, and the host sets the mouse position.
namespace UnityEngine
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>An object in the scene, made of components.</summary>
    public partial class GameObject : Object
    {
        /// <summary>Every object made so far; the engine's scene.</summary>
        internal static readonly List<GameObject> scene = new();

        private readonly List<Component> components = new();

        public GameObject(string name)
        {
            this.name = name;
            scene.Add(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T();
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();
    }

    /// <summary>The player's input devices.</summary>
    public static class Input
    {
        /// <summary>The mouse pointer's screen position, set by the host.</summary>
        public static Vector3 mousePosition { get; set; }
    }
}
