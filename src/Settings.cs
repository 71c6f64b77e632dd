using System;
using System.Linq;
using System.Windows.Forms;

namespace AutoCorrect
{
    // The rules window: one rule line each; Save writes and reloads them.
    public partial class Settings : Form
    {
        private readonly AutoCorrectPlugIn.AutoCorrect autoCorrect;

        public Settings(AutoCorrectPlugIn.AutoCorrect autoCorrect)
        {
            this.autoCorrect = autoCorrect;
            InitializeComponent();
            rulesTextBox.Lines = autoCorrect.autoCorrectItems.Select(c => c.FullText).ToArray();
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            autoCorrect.SaveSettings(rulesTextBox.Lines.ToList());
            autoCorrect.LoadSettings();
            Close();
        }

        private void Settings_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Under Mono a window closed on this thread can stay drawn until another window call
            // flushes the display; hiding it first takes it off the screen.
            Hide();
            autoCorrect.isSettingsOpen = false;
        }
    }
}
