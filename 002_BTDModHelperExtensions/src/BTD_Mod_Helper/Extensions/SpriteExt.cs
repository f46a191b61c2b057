using System;
using System.IO;
using UnityEngine;

namespace BTD_Mod_Helper.Extensions;

public static class SpriteExt
{
    /// <summary>
    /// Encodes the sprite's pixels as PNG and writes them to path; false where that fails.
    /// </summary>
    public static bool TrySaveToPNG(this Sprite sprite, string path)
    {
        try
        {
            File.WriteAllBytes(path, sprite.texture.EncodeToPNG());
            return true;
        }
        catch (Exception e)
        {
            ModHelper.Warning(e);
            return false;
        }
    }
}
