/*
 * The template mod that "create mod" starts a project from. It ships in this assembly as the
 * resources "Template/<file>" (from the Template folder beside the project file); every
 * "TemplateMod" in their names and text becomes the new mod's name.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace BTD_Mod_Helper.Api.Internal;

internal static class TemplateMod
{
    private const string Prefix = "Template/";
    private const string TemplateName = "TemplateMod";

    /// <summary>
    /// Writes the template mod into folder under the name; fails, rather than overwrite, where a
    /// file of it is there already.
    /// </summary>
    public static Task ExtractTemplate(string folder, string name) => Task.Run(() =>
    {
        Directory.CreateDirectory(folder);
        var assembly = typeof(TemplateMod).Assembly;
        foreach (var resource in assembly.GetManifestResourceNames().Where(r => r.StartsWith(Prefix)))
        {
            using var reader = new StreamReader(assembly.GetManifestResourceStream(resource));
            var path = Path.Combine(folder, resource[Prefix.Length..].Replace(TemplateName, name));
            using var writer = new StreamWriter(new FileStream(path, FileMode.CreateNew));
            writer.Write(reader.ReadToEnd().Replace(TemplateName, name));
        }
    });

    /// <summary>
    /// Hands the new mod's project file to the system's default program for it.
    /// </summary>
    public static void OpenProject(string folder, string name)
    {
        var project = Path.Combine(folder, name + ".csproj");
        try
        {
            Process.Start(new ProcessStartInfo(project) { UseShellExecute = true });
        }
        catch (Exception e)
        {
            ModHelper.Warning($"Could not open {project}: {e.Message}");
        }
    }
}
