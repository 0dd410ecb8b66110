using System.Windows.Forms;

namespace ZenneVel.Froms
{
    /// <summary>
    /// About box (Home › About): the program's name and its assembly version.
    /// </summary>
    public partial class Form_about : Form
    {
        public Form_about()
        {
            InitializeComponent();
            label_Version.Text = "Version " + evneZo.License.license.getAssemblyVersion();
        }
    }
}
