using System;

namespace BTD_Mod_Helper;

/// <summary>
/// The helper library's log: lines on the console, warnings on the error stream.
/// </summary>
public static class ModHelper
{
    public static void Msg(object message) => Console.WriteLine($"[BTD Mod Helper] {message}");

    public static void Warning(object message) => Console.Error.WriteLine($"[BTD Mod Helper] Warning: {message}");
}
