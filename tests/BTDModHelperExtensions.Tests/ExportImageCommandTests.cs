/*
 * Tests the export image command against the stub scene: with the mouse over images, it saves each
 * hit image's sprite as a PNG in an Images folder under the file sandbox, named after the sprite
 * and sized like its texture. The stub scene list keeps every object ever made, so the static
 * constructor places the three images once for all tests. Each test then gets a fresh sandbox
 * root, which Dispose deletes.
 */
using System;
using System.Buffers.Binary;
using System.Drawing;
using System.IO;
using BTD_Mod_Helper.Api.Commands;
using BTD_Mod_Helper.Api.Helpers;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

namespace BTDModHelperExtensions.Tests;

public class ExportImageCommandTests : IDisposable
{
    private readonly string images;

    // The engine's scene keeps every object made, so the UI is made once for all tests.
    static ExportImageCommandTests()
    {
        // RaycastAll walks the whole stub scene; this object carries no Image, so it is never a
        // hit.
        EventSystem.current = new GameObject("EventSystem").AddComponent<EventSystem>();
        // Panel spans (0,0)-(100,100) and Icon spans (40,40)-(60,60), so the point (50,50) lies in
        // both. Away spans (200,200)-(210,210), so neither test point reaches it.
        AddImage("Panel", 8, 4, new RectangleF(0, 0, 100, 100));
        AddImage("Icon", 3, 5, new RectangleF(40, 40, 20, 20));
        AddImage("Away", 2, 2, new RectangleF(200, 200, 10, 10));
    }

    public ExportImageCommandTests()
    {
        FileIOHelper.sandboxRoot = Directory.CreateTempSubdirectory().FullName;
        images = Path.Combine(FileIOHelper.sandboxRoot, "Images");
    }

    public void Dispose() => Directory.Delete(FileIOHelper.sandboxRoot, true);

    [Fact]
    public void SavesEachSpriteUnderTheMouseAsAPngOfItsSize()
    {
        Input.mousePosition = new Vector3(50, 50, 0);

        // The expected order matches the stub raycast, which adds hits in the order the objects
        // were created.
        Assert.Equal($"Exported Panel, Icon to {images}", ModConsole.Run("export image"));
        Assert.Equal(2, Directory.GetFiles(images).Length);
        AssertPng(Path.Combine(images, "Panel.png"), 8, 4);
        AssertPng(Path.Combine(images, "Icon.png"), 3, 5);
    }

    [Fact]
    public void NothingUnderTheMouseWritesNothing()
    {
        // The point (150,150) is past Panel's and Icon's edges and short of Away's, so the raycast
        // finds nothing.
        Input.mousePosition = new Vector3(150, 150, 0);

        // With no hits, the name list is empty, which leaves two spaces. Images must still exist,
        // since Directory.GetFiles throws on a missing folder.
        Assert.Equal($"Exported  to {images}", ModConsole.Run("export image"));
        Assert.Empty(Directory.GetFiles(images));
    }

    private static void AddImage(string name, int width, int height, RectangleF screenRect)
    {
        var image = new GameObject(name).AddComponent<Image>();
        image.sprite = new Sprite { name = name, texture = new Texture2D(width, height) };
        image.screenRect = screenRect;
    }

    private static void AssertPng(string path, int width, int height)
    {
        var png = File.ReadAllBytes(path);
        // Every PNG starts with this fixed eight-byte signature.
        Assert.Equal(new byte[] { 0x89, (byte) 'P', (byte) 'N', (byte) 'G', 13, 10, 26, 10 }, png[..8]);
        // The IHDR chunk follows the signature with a 4-byte length and a 4-byte type, which puts
        // the big-endian width at offset 16 and the height at offset 20.
        Assert.Equal(width, BinaryPrimitives.ReadInt32BigEndian(png.AsSpan(16)));
        Assert.Equal(height, BinaryPrimitives.ReadInt32BigEndian(png.AsSpan(20)));
    }
}
