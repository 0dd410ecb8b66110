/*
 * Drives the DB pane's create, open and close buttons in order on a path whose folder does not
 * exist yet, then checks that the file exists and that no open error appeared.
 */
using System.IO;
using System.Windows.Forms;
using SydaVia.Forms;
using Xunit;

namespace ZenneVel.Tests
{
    public class AddInDBFileTests
    {
        [Fact]
        public void DBFilePane_CreatesTheFileAtThePath_ThenOpensAndClosesIt()
        {
            // The "sub" folder is not created beforehand, so create must make it.
            string file = Path.Combine(Ui.TempDir(), "sub", "pane.db");
            Ui.Run(() =>
            {
                var panel = AddIn.Start(new[] { new object[] { "name" }, new object[] { "Kim" } }).Panel<UserControl_DBcontrol>();
                // Find searches nested child controls as well, because the controls may sit inside
                // containers.
                panel.Controls.Find("textBox_DBfilePath", true)[0].Text = file;
                foreach (string button in new[] { "button_create", "button_open", "button_Close" })
                    ((Button)panel.Controls.Find(button, true)[0]).PerformClick();
            });
            Assert.True(File.Exists(file));
            Assert.DoesNotContain(Ui.Messages, m => m.StartsWith("Message: "));   // the open's error message
            // an SQLite DB under the program's DB password, with no tables yet
            Assert.Empty(Db001Work.Rows(file, "select name from sqlite_master"));
        }
    }
}
