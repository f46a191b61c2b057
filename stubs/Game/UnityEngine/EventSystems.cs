// Stand-in of the engine's UI event system (UnityEngine.EventSystems): the current event system,
// its raycast of UI elements under a pointer, pointer data and raycast results. The raycast hits
// every image in the scene whose screen rectangle holds the pointer's position.
namespace UnityEngine.EventSystems
{
    using Il2CppSystem.Collections.Generic;
    using UnityEngine.UI;

    public partial class EventSystem : MonoBehaviour
    {
        /// <summary>The event system in use, set by the host.</summary>
        public static EventSystem current { get; set; }

        public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults)
        {
            foreach (var gameObject in GameObject.scene)
            {
                var image = gameObject.GetComponent<Image>();
                if (image != null && image.screenRect.Contains(eventData.position.x, eventData.position.y))
                    raycastResults.Add(new RaycastResult { gameObject = gameObject });
            }
        }
    }

    /// <summary>Where a pointer is, for a raycast.</summary>
    public partial class PointerEventData
    {
        public PointerEventData(EventSystem eventSystem) { }

        public Vector2 position { get; set; }
    }

    /// <summary>A UI element hit by a raycast.</summary>
    public partial struct RaycastResult
    {
        public GameObject gameObject { get; set; }
    }
}
