/*
 * Sets the language and the data and backup folders on the settings form, then clicks Save inside
 * Ui.Run. A newly built mainConfig must read those same values back, and a restart notice must
 * have appeared.
 */
using System.IO;
using System.Windows.Forms;
using SydaVia.AiXML;
using SydaVia.Forms;
using Xunit;

namespace ZenneVel.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void AddinSettings_SavedThroughTheForm_AreReadByANewConfig()
        {
            string dir = Ui.TempDir();
            Ui.Run(() =>
            {
                var form = new Form_Main_Config();
                var language = (ComboBox)form.Controls.Find("comboBox_Language", true)[0];
                language.SelectedIndex = evneZo.comm._Def_Language_English;
                form.Controls.Find("textBox_DBPath", true)[0].Text = Path.Combine(dir, "data");
                form.Controls.Find("textBox_DB_Backup", true)[0].Text = Path.Combine(dir, "backup");
                // The form is shown before Save is clicked, so its controls are fully set up.
                form.Show();
                ((Button)form.Controls.Find("Save", true)[0]).PerformClick();
            });
            // A new instance reads the saved settings, not the form's own state.
            var cfg = new mainConfig();
            Assert.Equal(evneZo.comm._Def_Language_English, cfg._LanguageType);
            Assert.Equal(Path.Combine(dir, "data"), cfg._DB_Data);
            Assert.Equal(Path.Combine(dir, "backup"), cfg._DB_Backup);
            Assert.Contains("Please restart the program.", Ui.Messages);
        }
    }
}
