/*
 * A file-path field for a designed form: a text box holds the path, and a "..." button opens a
 * file dialog, filtered to .xml files, that writes the chosen path into the box. getText and
 * setTesx read and write that box, and a null becomes an empty text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZenneVel.MyUserControl
{
    /// <summary>
    /// AiXML file field of a designed form: a path box and a button that picks the file.
    /// </summary>
    public class AiXMLFile_Control : DesignUserControl_Base
    {
        private TextBox _textBox_File = new TextBox();
        private Button _button_File = new Button();

        public AiXMLFile_Control()
            : base("AiXML File", new Size(360, 26))
        {
            _textBox_File.Location = new Point(94, 2);
            _textBox_File.Size = new Size(226, 22);
            // Box (x 94 to 320) and button (x 324 to 356) fit the 360-wide control; the box
            // stretches with the width, while the right-anchored button stays at the right edge.
            _textBox_File.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            _button_File.Text = "...";
            _button_File.Location = new Point(324, 1);
            _button_File.Size = new Size(32, 24);
            _button_File.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            _button_File.Click += button_File_Click;
            this.Controls.Add(_textBox_File);
            this.Controls.Add(_button_File);
        }

        private void button_File_Click(object sender, System.EventArgs e)
        {
            if (isDesignMode()) return;
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = "AiXML file";
                dialog.Filter = "AiXML (*.xml)|*.xml|All files (*.*)|*.*";
                dialog.Multiselect = false;
                // Cancelling the dialog leaves the current path unchanged.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    _textBox_File.Text = dialog.FileName;
                }
            }
        }

        public override string getText()
        {
            return _textBox_File.Text;
        }

        public override void setTesx(string in_String)
        {
            _textBox_File.Text = in_String ?? "";
        }
    }
}
