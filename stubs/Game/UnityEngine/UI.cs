// Stand-in of the engine's UI image (UnityEngine.UI.Image). Where the engine works out an image's
// place on screen from its RectTransform and canvas, the host gives the screen rectangle here.
namespace UnityEngine.UI
{
    using System.Drawing;

    /// <summary>A UI element that draws a sprite.</summary>
    public partial class Image : MonoBehaviour
    {
        public Sprite sprite { get; set; }

        /// <summary>Where the image lies on screen, in pixels.</summary>
        public RectangleF screenRect { get; set; }
    }
}
