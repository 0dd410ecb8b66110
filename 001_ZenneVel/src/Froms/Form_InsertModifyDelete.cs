using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SydaVia.AiXML;

namespace ZenneVel.Froms
{
    /// <summary>
    /// Shows the selected row (cfg.selectItems) of a search result, one labelled box per field:
    /// editable in modify mode, read-only in delete mode. OK sets _retAction; the caller then
    /// asks, calls getData() for a modify and runs the update or the delete by cfg._rowID.
    /// </summary>
    public partial class Form_InsertModifyDelete : Form
    {
        public bool _retAction = false;

        private ToSQLite_Config _config;
        private int _mode;
        private List<TextBox> _boxes = new List<TextBox>();

        public Form_InsertModifyDelete(ToSQLite_Config in_config, int in_mode)
        {
            InitializeComponent();
            _config = in_config;
            _mode = in_mode;
            bool isDelete = _mode == ToSQLite_Config._Def_Mode_Delete;

            Text = button_OK.Text = isDelete ? "Delete" : "Modify";
            // One label and one box per field of the selected row.
            int y = 12;
            foreach (selectObject so in _config.selectItems)
            {
                Label l = new Label { Text = so._Key + " :", Bounds = new Rectangle(12, y + 3, 150, 18), TextAlign = ContentAlignment.MiddleRight };
                TextBox t = new TextBox { Text = so._Text, Bounds = new Rectangle(168, y, 320, 21) };
                // rowid names the row; it is never edited.
                t.ReadOnly = isDelete || so._Key == "rowid";
                panel_Fields.Controls.Add(l);
                panel_Fields.Controls.Add(t);
                _boxes.Add(t);
                if (so._Key == "rowid") _config._rowID = so._Text;
                y += 28;
            }
        }

        /// <summary>
        /// Writes the edited values back into the config's selectItems and its _rowID.
        /// </summary>
        public void getData()
        {
            for (int i = 0; i < _boxes.Count; i++)
            {
                _config.selectItems[i]._Text = _boxes[i].Text;
                if (_config.selectItems[i]._Key == "rowid") _config._rowID = _boxes[i].Text;
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            _retAction = true;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
