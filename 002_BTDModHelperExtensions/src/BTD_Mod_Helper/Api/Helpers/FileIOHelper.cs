using System;
using System.IO;

namespace BTD_Mod_Helper.Api.Helpers;

/// <summary>
/// Where the helper library reads and writes files.
/// </summary>
public static class FileIOHelper
{
    /// <summary>
    /// The folder the helper library may write to: by default "BTD_Mod_Helper" in the user's
    /// local application data folder.
    /// </summary>
    public static string sandboxRoot =
        Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData,
            Environment.SpecialFolderOption.DoNotVerify), "BTD_Mod_Helper");
}
