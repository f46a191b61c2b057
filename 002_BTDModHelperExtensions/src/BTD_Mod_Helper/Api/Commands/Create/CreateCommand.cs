namespace BTD_Mod_Helper.Api.Commands.Create;

/// <summary>
/// The "create" command, under which the commands that create things sit.
/// </summary>
internal class CreateCommand : ModCommand
{
    public override string Command => "create";
    public override string Help => "Creates new things, such as a mod project";
}
