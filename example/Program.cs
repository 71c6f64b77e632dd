// Does the host's part: creates the plug-in, binds it, and types standard input through the
// stand-in keyboard. Usage: Example.exe <host settings file> [settings]
using System;
using System.IO;
using StrokesPlus.net.Engine;
using StrokesPlus.net.Hooks;
using WindowsInput.Native;

class Program
{
    static void Main(string[] args)
    {
        ServerState.SettingsFile = Path.GetFullPath(args[0]);
        var autoCorrect = new AutoCorrectPlugIn.AutoCorrect();
        autoCorrect.Bind();
        if (args.Length > 1 && args[1] == "settings")
        {
            autoCorrect.ShowSettings();
        }
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // Each line is typed into an empty window, then RETURN.
            Keyboard.WindowText = "";
            Keyboard.Type(line);
            Keyboard.Press(VirtualKeyCode.RETURN);
            Console.WriteLine(Keyboard.WindowText.TrimEnd('\n'));
        }
        autoCorrect.Unbind();
    }
}
