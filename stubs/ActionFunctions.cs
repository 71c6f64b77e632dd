// Stand-in for the host program's script actions: trace log, message box and sending keys
// to the focused window (the stand-in keyboard's window text).
using System;
using System.Diagnostics;
using StrokesPlus.net.Hooks;
using WindowsInput.Native;

namespace StrokesPlus.net.Code
{
    public static class ActionFunctions
    {
        public static void TraceLogEntry(string message)
        {
            Trace.WriteLine(message);
        }

        // No modal window, so no run or test waits on it.
        public static void MessageBox(string message, string title)
        {
            Console.Error.WriteLine(title + ": " + message);
        }

        public static void SendVKey(VirtualKeyCode key)
        {
            Keyboard.Apply(key);
        }

        public static void SendString(string text)
        {
            Keyboard.WindowText += text;
        }
    }
}
