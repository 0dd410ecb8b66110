/*
 * Extends the WinForms CheckBox with a database field name that the designer edits and
 * getDbFieldName returns, plus accessors for the Text caption and an action mode stored by
 * setActionMode.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace ZenneVel.MyUserControl
{
    public class CheckBox_Control : CheckBox, SydaVia.AiXML.Interface_ValueComm_DesignForm
    {
        /// <summary>
        /// Public backing field of zDbFieldName, so it can be written directly as well as through
        /// the property.
        /// </summary>
        public string _FieldName = "";
        private int _mode = 0;
        private System.ComponentModel.IContainer components = null;

        public CheckBox_Control()
        {
            InitializeComponent();
        }

        public void setActionMode(int in_mode)
        {
            _mode = in_mode;
        }

        [Category("DataBase Info")]
        [Browsable(true)]
        [TypeConverter(typeof(Class.DbFieldConverter))]
        public string zDbFieldName
        {
            get { return _FieldName; }
            set { _FieldName = value; }
        }

        public string getDbFieldName()
        {
            return zDbFieldName;
        }
        public void setTesx(string in_String)
        {
            this.Text = in_String;
        }
        public string getText()
        {
            return this.Text;
        }


        /// <summary>
        /// Releases the designer container only when disposing is true, then lets CheckBox free its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 컴포넌트 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
