using System;
using System.Windows.Forms;
using evneZo;

namespace ZenneVel.Froms
{
    /// <summary>
    /// Asks which form a new design is saved as (input, edit, search or view) when no action was
    /// chosen before saving. _isOK is true only after OK.
    /// </summary>
    public partial class Form_SelectDesignFormActionType : Form
    {
        public bool _isOK = false;

        private static readonly string[] _actions = { comm._Def_DesignForm_DB_ActionDB_ADD, comm._Def_DesignForm_DB_ActionDB_UPDATE,
                                                      comm._Def_DesignForm_DB_ActionDB_Search, comm._Def_DesignForm_DB_ActionDB_View };

        public Form_SelectDesignFormActionType()
        {
            InitializeComponent();
            comboBox_Action.Items.AddRange(_actions);
            comboBox_Action.SelectedIndex = 0;
        }

        /// <summary>
        /// One of comm._Def_DesignForm_DB_ActionDB_ADD / _UPDATE / _Search / _View.
        /// </summary>
        public string getSelect()
        {
            return _actions[Math.Max(0, comboBox_Action.SelectedIndex)];
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            _isOK = true;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
