/*
 * The helper's console. It registers every ModCommand class of this assembly, and runs a typed
 * line: the first words walk from a top-level command down to a command with nothing under it,
 * CommandLineParser fills that command's [Value]/[Option] properties from the rest, and its
 * Execute coroutine is stepped to its end, one step a frame. A missing or unknown command, or a
 * line that does not parse, answers with the help texts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using CommandLine;
using CommandLine.Text;

namespace BTD_Mod_Helper.Api.Commands;

/// <summary>
/// Runs typed lines through the registered commands.
/// </summary>
public static class ModConsole
{
    /// <summary>The console has no frame loop of its own; a frame here is this long.</summary>
    private const int FrameMilliseconds = 16;

    private static readonly List<ModCommand> Commands = typeof(ModCommand).Assembly.GetTypes()
        .Where(type => type.IsSubclassOf(typeof(ModCommand)) && !type.IsAbstract)
        .Select(type => (ModCommand) Activator.CreateInstance(type))
        .OrderBy(command => command.Command)
        .ToList();

    /// <summary>
    /// Runs a typed line such as <c>create mod My_Mod --path out -o</c>; words in double quotes
    /// stay one word. Returns the result text, or the help texts.
    /// </summary>
    public static string Run(string line)
    {
        var words = Regex.Matches(line, "\"([^\"]*)\"|\\S+")
            .Select(match => match.Groups[1].Success ? match.Groups[1].Value : match.Value)
            .ToList();

        ModCommand command = null;
        var used = 0;
        List<ModCommand> below;
        while ((below = Commands.Where(c => c.Parent == command?.GetType()).ToList()).Count > 0)
        {
            var word = used < words.Count ? words[used++] : null;
            var next = below.FirstOrDefault(c => c.Command == word);
            if (next == null)
            {
                return (word == null ? "" : $"Unknown command \"{word}\"\n") +
                       (command == null ? "" : $"{command.Command}: {command.Help}\n") +
                       string.Join("\n", below.Select(c => $"  {c.Command}: {c.Help}"));
            }
            command = next;
        }

        var (parsed, help) = ((ModCommand, string)) typeof(ModConsole)
            .GetMethod(nameof(Parse), BindingFlags.NonPublic | BindingFlags.Static)
            .MakeGenericMethod(command.GetType())
            .Invoke(null, [words.Skip(used), command]);
        if (parsed == null) return help;

        var output = new Output();
        var routine = parsed.Execute(output);
        while (routine.MoveNext()) Thread.Sleep(FrameMilliseconds);
        return output.resultText;
    }

    /// <summary>A new T with its properties filled from args, or else the help texts.</summary>
    private static (ModCommand, string) Parse<T>(IEnumerable<string> args, ModCommand command) where T : ModCommand
    {
        var result = new Parser(settings => settings.AutoVersion = false).ParseArguments<T>(args);
        if (result is Parsed<T> parsed) return (parsed.Value, null);
        return (null, HelpText.AutoBuild(result, help =>
        {
            help.Heading = $"{command.Command}: {command.Help}";
            help.Copyright = "";
            help.AutoVersion = false;
            return HelpText.DefaultParsingErrorsHandler(result, help);
        }, example => example));
    }
}
