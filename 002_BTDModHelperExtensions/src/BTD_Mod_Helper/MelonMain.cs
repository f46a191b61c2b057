using System;
using System.IO;

namespace BTD_Mod_Helper;

/// <summary>
/// The helper library's main mod class; here only its settings that the console commands read.
/// </summary>
public class MelonMain
{
    /// <summary>
    /// The Mod Sources folder, where new mod projects go: by default "Mod Sources" in the user's
    /// documents folder.
    /// </summary>
    public static string ModSourcesFolder { get; set; } =
        Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments,
            Environment.SpecialFolderOption.DoNotVerify), "Mod Sources");
}
