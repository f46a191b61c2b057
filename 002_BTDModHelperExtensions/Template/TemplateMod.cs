namespace TemplateMod;

/// <summary>
/// The main class of the TemplateMod mod.
/// </summary>
public class TemplateMod
{
}
