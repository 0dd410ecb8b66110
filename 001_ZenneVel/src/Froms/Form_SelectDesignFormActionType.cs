using System;
using System.Drawing;
using System.Windows.Forms;
using evneZo;

namespace ZenneVel.Froms
{
    /// <summary>
    /// Asks which form a new design is saved as (input, edit, search or view) when no action was
    /// chosen before saving. _isOK is true only after OK.
    /// </summary>
    public class Form_SelectDesignFormActionType : Form
    {
        public bool _isOK = false;

        private static readonly string[] _actions = { comm._Def_DesignForm_DB_ActionDB_ADD, comm._Def_DesignForm_DB_ActionDB_UPDATE,
                                                      comm._Def_DesignForm_DB_ActionDB_Search, comm._Def_DesignForm_DB_ActionDB_View };
        private ComboBox comboBox_Action = new ComboBox();

        public Form_SelectDesignFormActionType()
        {
            Text = "Design form type";
            ClientSize = new Size(300, 100);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            Label label_Action = new Label { Text = "Save as :", Bounds = new Rectangle(12, 15, 80, 20) };
            comboBox_Action.Bounds = new Rectangle(95, 12, 190, 21);
            comboBox_Action.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_Action.Items.AddRange(_actions);
            comboBox_Action.SelectedIndex = 0;
            Button button_OK = new Button { Text = "OK", Bounds = new Rectangle(117, 60, 80, 28) };
            Button button_Cancel = new Button { Text = "Cancel", Bounds = new Rectangle(205, 60, 80, 28), DialogResult = DialogResult.Cancel };
            button_OK.Click += (s, e) => { _isOK = true; DialogResult = DialogResult.OK; Close(); };
            Controls.AddRange(new Control[] { label_Action, comboBox_Action, button_OK, button_Cancel });
            AcceptButton = button_OK;
            CancelButton = button_Cancel;
        }

        /// <summary>
        /// One of comm._Def_DesignForm_DB_ActionDB_ADD / _UPDATE / _Search / _View.
        /// </summary>
        public string getSelect()
        {
            return _actions[Math.Max(0, comboBox_Action.SelectedIndex)];
        }
    }
}
