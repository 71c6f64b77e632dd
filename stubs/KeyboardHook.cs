// Stand-in for the host program's low-level keyboard hook and its hook state.
using System;
using WindowsInput.Native;

namespace StrokesPlus.net.Hooks
{
    public static class HookState
    {
        public static bool SendKeysExecuting { get; set; }
    }

    public static class KeyboardHook
    {
        public enum KeyboardEventButtonState { KeyDown, KeyUp }

        public class KeyboardHookEventArgs : EventArgs
        {
            public VirtualKeyCode Key { get; set; }
            public KeyboardEventButtonState KeyState { get; set; }
            // Address of the hook's data, whose first 32-bit integer is the virtual-key code.
            public long lParam { get; set; }
        }

        public static event EventHandler OnKeyboardHookEventAsync;

        // The keys of a US layout and the text each gives without and with Shift.
        const string Plain = " abcdefghijklmnopqrstuvwxyz0123456789`-=[]\\;',./";
        const string Shifted = " ABCDEFGHIJKLMNOPQRSTUVWXYZ)!@#$%^&*(~_+{}|:\"<>?";
        static readonly VirtualKeyCode[] OemKeys = {
            VirtualKeyCode.OEM_3, VirtualKeyCode.OEM_MINUS, VirtualKeyCode.OEM_PLUS, VirtualKeyCode.OEM_4,
            VirtualKeyCode.OEM_6, VirtualKeyCode.OEM_5, VirtualKeyCode.OEM_1, VirtualKeyCode.OEM_7,
            VirtualKeyCode.OEM_COMMA, VirtualKeyCode.OEM_PERIOD, VirtualKeyCode.OEM_2 };

        // Space, letters and digits have the virtual-key code of their upper-case character.
        internal static VirtualKeyCode KeyAt(int index)
        {
            return index < 37 ? (VirtualKeyCode)char.ToUpperInvariant(Plain[index]) : OemKeys[index - 37];
        }

        // The index of the key that types c, and whether Shift is needed; -1 when no key types it.
        internal static int IndexOf(char c, out bool shift)
        {
            int index = Plain.IndexOf(c);
            shift = index < 0;
            return shift ? Shifted.IndexOf(c) : index;
        }

        // Backspace gives the backspace character, as a keyboard layout does.
        public static string VKCodeToString(uint vkCode, bool useShiftState)
        {
            if (vkCode == (uint)VirtualKeyCode.BACK)
            {
                return "\b";
            }
            for (int i = 0; i < Plain.Length; i++)
            {
                if ((uint)KeyAt(i) == vkCode)
                {
                    return (useShiftState && Keyboard.ShiftDown ? Shifted : Plain)[i].ToString();
                }
            }
            return "";
        }

        internal static void Raise(KeyboardHookEventArgs e)
        {
            OnKeyboardHookEventAsync?.Invoke(null, e);
        }
    }
}
