/*
 * Saves each UI sprite under the mouse pointer as a PNG in an Images folder under the sandbox
 * root. Execute raycasts from the pointer through the current event system, keeps hits whose
 * object has an Image with a sprite, and writes each file under the sprite's name.
 */
using BTD_Mod_Helper.Api.Helpers;
using BTD_Mod_Helper.Extensions;
using Il2CppSystem.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace BTD_Mod_Helper.Api.Commands.Export;

internal class ExportImageCommand : ModCommand<ExportCommand>
{
    public override string Command => "image";
    public override string Help => "Exports UI images raycasted from the current mouse position";

    public override bool Execute(ref string resultText)
    {
        try
        {
            var exported = new System.Collections.Generic.List<string>();

            var results = new List<RaycastResult>();
            var data = new PointerEventData(EventSystem.current)
            {
                position = Input.mousePosition
            };
            // RaycastAll collects every UI element at the pointer, not only the topmost, so
            // stacked images are all exported.
            EventSystem.current.RaycastAll(data, results);
            var dir = System.IO.Path.Combine(FileIOHelper.sandboxRoot, "Images");
            System.IO.Directory.CreateDirectory(dir);
            foreach (var result in results)
            {
                if (result.gameObject.Is(out GameObject gameObject)
                    && gameObject.HasComponent(out Image image)
                    && image.sprite != null)
                {
                    // Hits that share a sprite name map to the same path.
                    var path = System.IO.Path.Combine(dir, image.sprite.name + ".png");
                    if (image.sprite.TrySaveToPNG(path))
                    {
                        ModHelper.Msg("Exported " + path);
                        exported.Add(image.sprite.name);
                    }
                }
            }

            resultText = "Exported " + string.Join(", ", exported) + " to " + dir;
        }
        catch (System.Exception e)
        {
            resultText = e.Message;
            ModHelper.Warning(e);
        }

        // Returns true even after an exception, so errors show up only in resultText and the
        // logged warning.
        return true;
    }
}
