using System.Drawing;
using System.Windows.Forms;

namespace ZenneVel.Froms
{
    /// <summary>
    /// About box (Home › About): the program's name and its assembly version.
    /// </summary>
    public class Form_about : Form
    {
        public Form_about()
        {
            Text = "About";
            ClientSize = new Size(320, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            Label label_Name = new Label { Text = "ZenneVel - ID card database", Bounds = new Rectangle(12, 15, 296, 22), Font = new Font(Font.FontFamily, 11f, FontStyle.Bold) };
            Label label_Version = new Label { Text = "Version " + evneZo.License.license.getAssemblyVersion(), Bounds = new Rectangle(12, 45, 296, 20) };
            Button button_OK = new Button { Text = "OK", Bounds = new Rectangle(230, 90, 78, 28), DialogResult = DialogResult.OK };
            Controls.AddRange(new Control[] { label_Name, label_Version, button_OK });
            AcceptButton = button_OK;
        }
    }
}
