using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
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
            string file = Path.Combine(Ui.TempDir(), "sub", "pane.db");
            Ui.Run(() =>
            {
                var addIn = AddIn.Start(new[] { new object[] { "name" }, new object[] { "Kim" } });
                var panel = addIn.Panel<UserControl_DBcontrol>();
                FieldInfo connection = typeof(UserControl_DBcontrol).GetField("_Connection", BindingFlags.NonPublic | BindingFlags.Instance);
                panel.Controls.Find("textBox_DBfilePath", true)[0].Text = file;
                ((Button)panel.Controls.Find("button_create", true)[0]).PerformClick();
                Assert.True(File.Exists(file));
                ((Button)panel.Controls.Find("button_open", true)[0]).PerformClick();
                Assert.Equal(ConnectionState.Open, ((SQLiteConnection)connection.GetValue(panel)).State);
                ((Button)panel.Controls.Find("button_Close", true)[0]).PerformClick();
                Assert.Null(connection.GetValue(panel));
            });
        }
    }
}
