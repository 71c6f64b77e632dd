// Stand-in for the host program's server state: where its settings file is and which window has the focus.
using System;

namespace StrokesPlus.net.Engine
{
    public static class ServerState
    {
        public static string SettingsFile { get; set; } = "";
        public static IntPtr LastFocusWindow { get; set; }
    }
}
