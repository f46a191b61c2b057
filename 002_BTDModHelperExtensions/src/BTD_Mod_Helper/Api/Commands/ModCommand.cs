/*
 * A console command of the helper library. Each command names itself (Command) and says what it
 * does (Help); a ModCommand<TParent> sits under the command TParent, and ModConsole walks from the
 * top commands down to it by those names. Its [CommandLine.Value]/[CommandLine.Option] properties
 * take the rest of the typed line. A command either overrides Execute(ref string), or the coroutine
 * Execute(Output) when its work spans frames.
 */
using System;
using System.Collections;

namespace BTD_Mod_Helper.Api.Commands;

/// <summary>
/// A console command; top-level when not a ModCommand&lt;TParent&gt;.
/// </summary>
public abstract class ModCommand
{
    /// <summary>The word that calls this command.</summary>
    public abstract string Command { get; }

    /// <summary>What the command does, for the help texts.</summary>
    public abstract string Help { get; }

    /// <summary>The command this one sits under, or null for a top-level command.</summary>
    internal virtual Type Parent => null;

    /// <summary>Runs the command at once; returns whether it succeeded.</summary>
    public virtual bool Execute(ref string resultText) => false;

    /// <summary>Runs the command, one step a frame, and leaves its result in output.</summary>
    public virtual IEnumerator Execute(Output output)
    {
        output.success = Execute(ref output.resultText);
        yield break;
    }
}

/// <summary>
/// A console command under the command TParent.
/// </summary>
public abstract class ModCommand<TParent> : ModCommand where TParent : ModCommand
{
    internal override Type Parent => typeof(TParent);
}

/// <summary>
/// What a command's run came to.
/// </summary>
public class Output
{
    public bool success = true;
    public string resultText;
    public Exception exception;
}
