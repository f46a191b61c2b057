/*
 * Tests the console's create mod command: a valid name writes a project folder named after the
 * mod, holding a .csproj and a .cs with a class of that name, under the mod sources folder or
 * under a --path folder, and bad lines write nothing. Each test gets its own temporary root with
 * ModSourcesFolder pointed at a folder inside it that does not yet exist, and Dispose deletes the
 * whole root.
 */
using System;
using System.IO;
using BTD_Mod_Helper;
using BTD_Mod_Helper.Api.Commands;
using Xunit;

namespace BTDModHelperExtensions.Tests;

public class CreateModCommandTests : IDisposable
{
    private readonly string root = Directory.CreateTempSubdirectory().FullName;

    public CreateModCommandTests() => MelonMain.ModSourcesFolder = Path.Combine(root, "Mod Sources");

    public void Dispose() => Directory.Delete(root, true);

    [Fact]
    public void WritesTheTemplateUnderModSourcesWithTheName()
    {
        var folder = Path.Combine(MelonMain.ModSourcesFolder, "My_Mod2");

        Assert.Equal($"Created My_Mod2 at \"{folder}\"", ModConsole.Run("create mod My_Mod2"));
        Assert.True(File.Exists(Path.Combine(folder, "My_Mod2.csproj")));
        Assert.Contains("public class My_Mod2", File.ReadAllText(Path.Combine(folder, "My_Mod2.cs")));
    }

    [Fact]
    public void PathPutsTheModElsewhere()
    {
        var folder = Path.Combine(root, "elsewhere");

        Assert.Equal($"Created X at \"{folder}\"", ModConsole.Run($"create mod X --path \"{folder}\""));
        Assert.True(File.Exists(Path.Combine(folder, "X.cs")));
    }

    /// <summary>
    /// An unknown subcommand answers with the create command's help, and a missing name answers
    /// with a message naming the positional argument.
    /// </summary>
    [Theory]
    [InlineData("create mod 2Mod", "\"2Mod\" is not a valid mod name")]
    [InlineData("create mod my-mod", "\"my-mod\" is not a valid mod name")]
    [InlineData("create foo", "mod: Creates an empty mod project")]
    [InlineData("create mod", "name (pos. 0)")]
    public void BadLinesWriteNothing(string line, string answer)
    {
        Assert.Contains(answer, ModConsole.Run(line));
        // The constructor never creates Mod Sources, so its absence shows the rejected line wrote
        // no files at all.
        Assert.False(Directory.Exists(MelonMain.ModSourcesFolder));
    }
}
