// Stand-in of the engine's Sprite and Texture2D (UnityEngine) and its texture-to-PNG call
// (UnityEngine.ImageConversion.EncodeToPNG), whose encoding is handed to StbImageWriteSharp.
// A sprite here covers its whole texture.
namespace UnityEngine
{
    using System.IO;
    using StbImageWriteSharp;

    /// <summary>An image drawn by the UI.</summary>
    public partial class Sprite : Object
    {
        public Texture2D texture { get; set; }
    }

    /// <summary>A picture's pixels: width x height, four bytes (RGBA) each.</summary>
    public partial class Texture2D : Object
    {
        internal byte[] pixels;

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
            pixels = new byte[width * height * 4];
        }

        public int width { get; }
        public int height { get; }

        public void LoadRawTextureData(byte[] data) => pixels = data;
    }

    public static class ImageConversion
    {
        public static byte[] EncodeToPNG(this Texture2D tex)
        {
            using var png = new MemoryStream();
            new ImageWriter().WritePng(tex.pixels, tex.width, tex.height, ColorComponents.RedGreenBlueAlpha, png);
            return png.ToArray();
        }
    }
}
