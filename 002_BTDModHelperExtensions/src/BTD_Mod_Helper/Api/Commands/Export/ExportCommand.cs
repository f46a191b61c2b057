namespace BTD_Mod_Helper.Api.Commands.Export;

/// <summary>
/// The "export" command, under which the commands that save game assets to files sit.
/// </summary>
internal class ExportCommand : ModCommand
{
    public override string Command => "export";
    public override string Help => "Exports game assets to files in the sandbox folder";
}
