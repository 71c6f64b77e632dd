using System;
using System.IO;
using System.Threading;
using StrokesPlus.net.Engine;
using StrokesPlus.net.Hooks;
using Plugin = AutoCorrectPlugIn.AutoCorrect;

// Does the host's part, as the example does: a rules folder, the plug-in on it, and typing.
static class Host
{
    public static string RulesFile => Path.Combine(Path.GetDirectoryName(ServerState.SettingsFile), "AutoCorrect.txt");

    public static Plugin Create(params string[] rules)
    {
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        ServerState.SettingsFile = Path.Combine(folder, "host.bin");
        if (rules.Length > 0)
        {
            File.WriteAllLines(RulesFile, rules);
        }
        return new Plugin();
    }

    // Types text into an empty window and returns what the window then holds.
    public static string Typed(string text)
    {
        Keyboard.WindowText = "";
        Keyboard.Type(text);
        return Keyboard.WindowText;
    }

    public static void WaitFor(Func<bool> condition)
    {
        for (int i = 0; i < 200 && !condition(); i++)
        {
            Thread.Sleep(50);
        }
        if (!condition())
        {
            throw new TimeoutException();
        }
    }
}
