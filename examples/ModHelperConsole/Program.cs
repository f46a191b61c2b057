// Plays the game's console for the helper library's commands: reads typed lines from standard
// input, runs each through the console and prints the result. Like the game, it first sets up a
// small UI: two images with different sprites under the mouse and one elsewhere, for
// "export image"; a typed line "mouse X Y" moves the mouse instead. Optional arguments: the Mod
// Sources folder, then the sandbox root.
using System;
using System.Drawing;
using BTD_Mod_Helper;
using BTD_Mod_Helper.Api.Commands;
using BTD_Mod_Helper.Api.Helpers;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

if (args.Length > 0) MelonMain.ModSourcesFolder = args[0];
if (args.Length > 1) FileIOHelper.sandboxRoot = args[1];

EventSystem.current = new GameObject("EventSystem").AddComponent<EventSystem>();
Input.mousePosition = new Vector3(100, 100, 0);
AddImage("PanelBackground", 64, 48, new RectangleF(0, 0, 400, 300));
AddImage("PlayButton", 32, 32, new RectangleF(84, 84, 32, 32));
AddImage("CornerBadge", 16, 16, new RectangleF(700, 500, 16, 16));

Console.WriteLine($"Mod Sources: {MelonMain.ModSourcesFolder}");
Console.WriteLine($"Sandbox root: {FileIOHelper.sandboxRoot}");
Console.WriteLine($"Mouse at {Input.mousePosition.x} {Input.mousePosition.y}; \"mouse X Y\" moves it.");
Console.WriteLine("Type a command, e.g. \"create mod My_Mod\" or \"export image\"; end of input quits.");
string line;
while ((line = Console.ReadLine()) != null)
{
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 3 && words[0] == "mouse")
        Input.mousePosition = new Vector3(float.Parse(words[1]), float.Parse(words[2]), 0);
    else
        Console.WriteLine(ModConsole.Run(line));
}

// An image of a sprite named name: width x height pixels, coloured by the name's first letters.
static void AddImage(string name, int width, int height, RectangleF screenRect)
{
    var texture = new Texture2D(width, height);
    var pixels = new byte[width * height * 4];
    for (var i = 0; i < pixels.Length; i++) pixels[i] = i % 4 == 3 ? (byte) 255 : (byte) name[i % 4];
    texture.LoadRawTextureData(pixels);

    var image = new GameObject(name).AddComponent<Image>();
    image.sprite = new Sprite { name = name, texture = texture };
    image.screenRect = screenRect;
}
