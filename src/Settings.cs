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
            autoCorrect.isSettingsOpen = false;
        }
    }
}
