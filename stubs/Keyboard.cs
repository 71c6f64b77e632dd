// Stand-in for the user's keyboard and the focused window: typing raises each key's down and up
// events through the keyboard hook, synchronously, and the key's text lands in WindowText.
using System;
using System.Runtime.InteropServices;
using WindowsInput.Native;
using static StrokesPlus.net.Hooks.KeyboardHook;

namespace StrokesPlus.net.Hooks
{
    /// <summary>
    /// Type finds each character's key and Shift need through KeyboardHook and wraps the press in
    /// LSHIFT down and up; Press raises key-down, applies the key to WindowText, then raises
    /// key-up, so key-down handlers see the text without that key.
    /// </summary>
    public static class Keyboard
    {
        public static string WindowText { get; set; } = "";
        public static bool ShiftDown { get; private set; }

        // Types each character of text; "\n" and "\t" press RETURN and TAB.
        public static void Type(string text)
        {
            foreach (char c in text)
            {
                if (c == '\n' || c == '\t')
                {
                    Press(c == '\n' ? VirtualKeyCode.RETURN : VirtualKeyCode.TAB);
                    continue;
                }
                int index = KeyboardHook.IndexOf(c, out bool shift);
                if (index < 0)
                {
                    throw new ArgumentException("No key on the keyboard types '" + c + "'");
                }
                if (shift)
                {
                    Raise(VirtualKeyCode.LSHIFT, KeyboardEventButtonState.KeyDown);
                }
                Press(KeyAt(index));
                if (shift)
                {
                    Raise(VirtualKeyCode.LSHIFT, KeyboardEventButtonState.KeyUp);
                }
            }
        }

        public static void Press(VirtualKeyCode key)
        {
            Raise(key, KeyboardEventButtonState.KeyDown);
            Apply(key);
            Raise(key, KeyboardEventButtonState.KeyUp);
        }

        // What the key does to the focused window's text.
        internal static void Apply(VirtualKeyCode key)
        {
            if (key == VirtualKeyCode.BACK)
            {
                WindowText = WindowText.Length > 0 ? WindowText.Remove(WindowText.Length - 1) : "";
            }
            else
            {
                WindowText += key == VirtualKeyCode.RETURN ? "\n" : key == VirtualKeyCode.TAB ? "\t" : VKCodeToString((uint)key, true);
            }
        }

        static void Raise(VirtualKeyCode key, KeyboardEventButtonState state)
        {
            if (key == VirtualKeyCode.LSHIFT)
            {
                ShiftDown = state == KeyboardEventButtonState.KeyDown;
            }
            IntPtr data = Marshal.AllocHGlobal(sizeof(int));
            try
            {
                Marshal.WriteInt32(data, (int)key);
                KeyboardHook.Raise(new KeyboardHookEventArgs { Key = key, KeyState = state, lParam = data.ToInt64() });
            }
            finally
            {
                Marshal.FreeHGlobal(data);
            }
        }
    }
}
