/*
 * Creates a new mod project by checking the name, extracting the template mod into a folder and,
 * with --open, opening it. Execute is a coroutine: it checks the name before touching disk, uses
 * Mod Sources/<name> unless --path is given, then yields once per frame until extraction finishes,
 * so the caller is not blocked.
 */
using System.Collections;
using System.Linq;
using BTD_Mod_Helper.Api.Internal;

namespace BTD_Mod_Helper.Api.Commands.Create;

/// <summary>
/// Creates a new mod project from the template mod.
/// </summary>
internal class CreateModCommand : ModCommand<CreateCommand>
{
    public override string Command => "mod";
    public override string Help => "Creates an empty mod project from the template mod in your Mod Sources folder";

    [CommandLine.Value(0, Required = true, MetaName = "name",
        HelpText = "Name of the new mod, also used for its folder and namespace")]
    public string ModName { get; set; }

    [CommandLine.Option("path", HelpText = "Folder to create the mod in, instead of Mod Sources/<name>")]
    public string Folder { get; set; }

    [CommandLine.Option('o', "open", HelpText = "Open the new project in the default IDE afterwards")]
    public bool Open { get; set; }

    public override IEnumerator Execute(Output output)
    {
        // Empty or blank names fail first, which keeps ModName[0] in range. For example, "My_Mod2"
        // passes, while "2Mod" and "my-mod" fail.
        if (string.IsNullOrWhiteSpace(ModName) || !char.IsLetter(ModName[0]) ||
            !ModName.All(c => char.IsLetterOrDigit(c) || c == '_'))
        {
            output.success = false;
            output.resultText = $"\"{ModName}\" is not a valid mod name; use letters, digits and underscores";
            yield break;
        }

        var folder = string.IsNullOrEmpty(Folder)
            ? System.IO.Path.Combine(MelonMain.ModSourcesFolder, ModName)
            : System.IO.Path.GetFullPath(Folder);

        var task = TemplateMod.ExtractTemplate(folder, ModName);
        while (!task.IsCompleted) yield return null;

        if (task.Exception != null)
        {
            output.success = false;
            // GetBaseException unwraps the faulted task's AggregateException, so the message shows
            // the underlying error.
            output.exception = task.Exception.GetBaseException();
            output.resultText = $"Failed to create {ModName}: {output.exception.Message}";
            yield break;
        }

        if (Open) TemplateMod.OpenProject(folder, ModName);

        output.resultText = $"Created {ModName} at \"{folder}\"";
    }
}
