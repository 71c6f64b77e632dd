/*
 * ShowSettings opens the rules window, and a second call while it is open keeps the same window.
 * Save writes the non-blank lines, reloads the rules and closes the window. Controls are reached
 * through Invoke, which runs code on the thread that owns the window's handle. WaitFor polls until
 * the window shows or isSettingsOpen clears.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Host;

public class SettingsTests
{
    [Fact]
    public void RulesWindowEditsSavesAndReopens()
    {
        var autoCorrect = Create(":T:teh::the");
        autoCorrect.Bind();
        try
        {
            autoCorrect.ShowSettings();
            Form window = autoCorrect.settingsWindow;
            WaitFor(() => window.Visible && window.IsHandleCreated);
            autoCorrect.ShowSettings();
            Assert.Same(window, autoCorrect.settingsWindow);

            string[] shown = null;
            window.Invoke((Action)(() =>
            {
                TextBox rules = window.Controls.OfType<TextBox>().Single();
                shown = rules.Lines;
                rules.Lines = new[] { ":T:teh::the", "", ":T:recieve::receive" };
                window.Controls.OfType<Button>().Single().PerformClick();
            }));
            Assert.Equal(new[] { ":T:teh::the" }, shown);
            WaitFor(() => !autoCorrect.isSettingsOpen);
            Assert.Equal(new[] { ":T:teh::the", ":T:recieve::receive" }, File.ReadAllLines(RulesFile));
            Assert.Equal("receive it", Typed("recieve it"));

            autoCorrect.ShowSettings();
            Form second = autoCorrect.settingsWindow;
            Assert.NotSame(window, second);
            WaitFor(() => second.Visible && second.IsHandleCreated);
            // Closing without Save leaves the two saved rules in the file.
            second.Invoke((Action)second.Close);
            WaitFor(() => !autoCorrect.isSettingsOpen);
            Assert.Equal(2, File.ReadAllLines(RulesFile).Length);
        }
        finally
        {
            autoCorrect.Unbind();
        }
    }
}
