using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using StrokesPlus.net.Engine;
using StrokesPlus.net.Hooks;
using WindowsInput.Native;
using Xunit;
using static Host;
using Plugin = AutoCorrectPlugIn.AutoCorrect;

public class AutoCorrectTests
{
    [Fact]
    public void StartCreatesAnEmptyRulesFile()
    {
        // No rules are passed, so no file is written first, and the constructor creates the file
        // empty.
        var autoCorrect = Create();
        Assert.Equal("", File.ReadAllText(RulesFile));
        Assert.Empty(autoCorrect.autoCorrectItems);
    }

    [Fact]
    public void StartWithoutALocationShowsInvalidPath()
    {
        ServerState.SettingsFile = "";
        var error = new StringWriter();
        TextWriter standardError = Console.Error;
        Console.SetError(error);
        try
        {
            Assert.Empty(new Plugin().autoCorrectItems);
        }
        finally
        {
            Console.SetError(standardError);
        }
        Assert.StartsWith("Location Not Found: Invalid Path", error.ToString());
    }

    [Fact]
    public void RulesFileLoadsValidLinesOnceAndReloads()
    {
        // Only two rules load from these six lines. The three btw lines give one rule, and the
        // empty replacement and the line without separators give none. C and T set the two flags.
        var autoCorrect = Create(":CT:teh::the", "btw::by the way", "::btw::by the way", "::btw::by the way", ":C:x::", "no rule");
        Assert.Equal(new[] { "teh|the|True|True", "btw|by the way|False|False" },
            autoCorrect.autoCorrectItems.Select(c => $"{c.Token}|{c.Replacement}|{c.CaseSensitive}|{c.RequireTerminationKey}"));

        // LoadSettings replaces the earlier rules rather than adding to them.
        File.WriteAllLines(RulesFile, new[] { ":T:recieve::receive" });
        autoCorrect.LoadSettings();
        Assert.Equal("recieve", autoCorrect.autoCorrectItems.Single().Token);
    }

    [Fact]
    public void SaveWritesRulesAndDropsBlankLines()
    {
        var autoCorrect = Create("::btw::by the way", ":TC:USA::United States");
        // Flags are saved in C-then-T order, so :TC: comes back as :CT:.
        autoCorrect.SaveSettings();
        Assert.Equal(new[] { "::btw::by the way", ":CT:USA::United States" }, File.ReadAllLines(RulesFile));

        // Empty and whitespace-only lines are dropped.
        autoCorrect.SaveSettings(new List<string> { ":T:teh::the", "", "  ", ":C:x::y" });
        Assert.Equal(new[] { ":T:teh::the", ":C:x::y" }, File.ReadAllLines(RulesFile));
    }

    [Fact]
    public void TypingCorrectsTokens()
    {
        var autoCorrect = Create(":T:teh::the", "::btw::by the way", ":C:USA::United States");
        autoCorrect.Bind();
        // The plug-in is bound twice, yet the one Unbind below stops every correction.
        autoCorrect.Bind(" ");
        try
        {
            // A T rule waits for a terminator: teh stays as typed until the space turns it into
            // "the ".
            Assert.Equal("teh", Typed("teh"));
            Keyboard.Type(" ");
            Assert.Equal("the ", Keyboard.WindowText);
            // Without T, the token is replaced as soon as its last key is typed.
            Assert.Equal("by the way", Typed("btw"));
            // With C, only the exact case matches.
            Assert.Equal("usa United States", Typed("usa USA"));
            // While the host is sending keys, nothing is corrected.
            HookState.SendKeysExecuting = true;
            Assert.Equal("teh ", Typed("teh "));
        }
        finally
        {
            HookState.SendKeysExecuting = false;
            autoCorrect.Unbind();
        }
        Assert.Equal("teh ", Typed("teh "));
    }

    [Fact]
    public void TerminatorsEndTheBufferOnReturnAndTab()
    {
        var autoCorrect = Create(":T:teh::the");
        autoCorrect.Bind();
        try
        {
            Assert.Equal("the\n", Typed("teh\n"));
            Assert.Equal("the\t", Typed("teh\t"));
            // The buffer holds xteh, which is not a token, and the period empties it, so the
            // second teh is matched on its own.
            Assert.Equal("xteh.the.", Typed("xteh.teh."));
        }
        finally
        {
            autoCorrect.Unbind();
        }
    }

    [Fact]
    public void BufferFollowsBackspaceNavigationAndFocus()
    {
        var autoCorrect = Create(":T:teh::the");
        autoCorrect.Bind();
        try
        {
            Keyboard.Press(VirtualKeyCode.BACK);
            Assert.Equal("the ", Typed("teh "));

            // Backspace drops the last buffered character: tex becomes te, then h and space
            // complete teh.
            Typed("tex");
            Keyboard.Press(VirtualKeyCode.BACK);
            Keyboard.Type("h ");
            Assert.Equal("the ", Keyboard.WindowText);

            Typed("t");
            // A cursor key empties the buffer, so only eh is buffered and nothing matches. A
            // change of focused window below does the same.
            Keyboard.Press(VirtualKeyCode.LEFT);
            Keyboard.Type("eh ");
            Assert.Equal("teh ", Keyboard.WindowText);

            Typed("t");
            ServerState.LastFocusWindow += 1;
            Keyboard.Type("eh ");
            Assert.Equal("teh ", Keyboard.WindowText);
        }
        finally
        {
            autoCorrect.Unbind();
        }
    }

    [Theory]
    [InlineData(":C:a::b", ':', 2, 2)]
    [InlineData(":C:a::b", ':', 5, -1)]
    [InlineData("a:", ':', 1, 1)]
    public void NthIndexOfFindsTheNthOccurrence(string s, char c, int n, int index)
    {
        // n counts from 1. The colons of :C:a::b sit at 0, 2, 4 and 5, so the 2nd is at 2 and a
        // 5th gives -1.
        Assert.Equal(index, Plugin.NthIndexOf(s, c, n));
    }
}
