using System.Drawing;
using System.Windows.Forms;

namespace ZenneVel.Froms
{
    partial class Form_QueryForm_Design
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// </summary>
        private void InitializeComponent()
        {

            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_QueryForm_Design));
            this.splitContainer_M1 = new System.Windows.Forms.SplitContainer();
            this.pnControls = new ZenneVel.Class.FormDesign_Control();
            this.tabControl_Right = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.propertyGrid_Attr = new System.Windows.Forms.PropertyGrid();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.toolStrip_items = new System.Windows.Forms.ToolStrip();
            this.toolbox_FormBackColor = new System.Windows.Forms.ToolStripButton();
            this.toolbox_Label = new System.Windows.Forms.ToolStripButton();
            this.toolbox_TextBox = new System.Windows.Forms.ToolStripButton();
            this.toolbox_CheckBox = new System.Windows.Forms.ToolStripButton();
            this.toolbox_Buttom = new System.Windows.Forms.ToolStripButton();
            this.toolbox_ComboBox = new System.Windows.Forms.ToolStripButton();
            this.toolbox_DataGridView = new System.Windows.Forms.ToolStripButton();
            this.toolbox_DateTime = new System.Windows.Forms.ToolStripButton();
            this.toolbox_Panel = new System.Windows.Forms.ToolStripButton();
            this.toolbox_PictureBox = new System.Windows.Forms.ToolStripButton();
            this.toolbox_Radio = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbox_AiXMLFile = new System.Windows.Forms.ToolStripButton();
            this.toolbox_FrontBack = new System.Windows.Forms.ToolStripButton();
            this.toolbox_InDate = new System.Windows.Forms.ToolStripButton();
            this.toolbox_MdDate = new System.Windows.Forms.ToolStripButton();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.listBox_Items = new System.Windows.Forms.ListBox();
            this.toolStripButton_Close = new System.Windows.Forms.ToolStripButton();
            this.panel_buttom = new System.Windows.Forms.Panel();
            this.label_buttom_Msg = new System.Windows.Forms.Label();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.timerMain = new System.Windows.Forms.Timer(this.components);
            this.toolStrip_Main = new System.Windows.Forms.ToolStrip();
            this.textBox_DesignMode = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripDropDownButton_EditType = new System.Windows.Forms.ToolStripDropDownButton();
            this.ToolStripMenuItem_input = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_search = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_view = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pastesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.bringtoFrontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendtoBackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tool_SaveForm = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Cuts = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Copys = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Pastes = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_SelectAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_DeleteAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_BringtoFront = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_SendtoBack = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel_DB = new System.Windows.Forms.ToolStripLabel();
            this.textBox_DB_Name = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel_Table_Name = new System.Windows.Forms.ToolStripLabel();
            this.textBox_Table_Name = new System.Windows.Forms.ToolStripTextBox();
            this.button_selectDB = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel_MousePosition = new System.Windows.Forms.ToolStripLabel();
            this.columnModel_Data = new XPTable.Models.ColumnModel();
            this.tableModel_Data = new XPTable.Models.TableModel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_M1)).BeginInit();
            this.splitContainer_M1.Panel1.SuspendLayout();
            this.splitContainer_M1.Panel2.SuspendLayout();
            this.splitContainer_M1.SuspendLayout();
            this.tabControl_Right.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.toolStrip_items.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.panel_buttom.SuspendLayout();
            this.toolStrip_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer_M1
            // 
            resources.ApplyResources(this.splitContainer_M1, "splitContainer_M1");
            this.splitContainer_M1.Name = "splitContainer_M1";
            // 
            // splitContainer_M1.Panel1
            // 
            resources.ApplyResources(this.splitContainer_M1.Panel1, "splitContainer_M1.Panel1");
            this.splitContainer_M1.Panel1.Controls.Add(this.pnControls);
            this.toolTip1.SetToolTip(this.splitContainer_M1.Panel1, resources.GetString("splitContainer_M1.Panel1.ToolTip"));
            // 
            // splitContainer_M1.Panel2
            // 
            resources.ApplyResources(this.splitContainer_M1.Panel2, "splitContainer_M1.Panel2");
            this.splitContainer_M1.Panel2.Controls.Add(this.tabControl_Right);
            this.toolTip1.SetToolTip(this.splitContainer_M1.Panel2, resources.GetString("splitContainer_M1.Panel2.ToolTip"));
            this.toolTip1.SetToolTip(this.splitContainer_M1, resources.GetString("splitContainer_M1.ToolTip"));
            // 
            // pnControls
            // 
            resources.ApplyResources(this.pnControls, "pnControls");
            this.pnControls.AllowDrop = true;
            this.pnControls.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.pnControls.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnControls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnControls.Name = "pnControls";
            this.toolTip1.SetToolTip(this.pnControls, resources.GetString("pnControls.ToolTip"));
            this.pnControls.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnControls_DragDrop);
            this.pnControls.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnControls_DragEnter);
            this.pnControls.DragOver += new System.Windows.Forms.DragEventHandler(this.pnControls_DragOver);
            this.pnControls.DragLeave += new System.EventHandler(this.pnControls_DragLeave);
            this.pnControls.Paint += new System.Windows.Forms.PaintEventHandler(this.pnControls_Paint);
            this.pnControls.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.pnControls.KeyUp += new System.Windows.Forms.KeyEventHandler(this.control_KeyUp);
            this.pnControls.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnControls_MouseDown);
            this.pnControls.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnControls_MouseMove);
            this.pnControls.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnControls_MouseUp);
            // 
            // tabControl_Right
            // 
            resources.ApplyResources(this.tabControl_Right, "tabControl_Right");
            this.tabControl_Right.Controls.Add(this.tabPage1);
            this.tabControl_Right.Controls.Add(this.tabPage3);
            this.tabControl_Right.Controls.Add(this.tabPage5);
            this.tabControl_Right.Name = "tabControl_Right";
            this.tabControl_Right.SelectedIndex = 0;
            this.tabControl_Right.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.toolTip1.SetToolTip(this.tabControl_Right, resources.GetString("tabControl_Right.ToolTip"));
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Controls.Add(this.propertyGrid_Attr);
            this.tabPage1.Name = "tabPage1";
            this.toolTip1.SetToolTip(this.tabPage1, resources.GetString("tabPage1.ToolTip"));
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // propertyGrid_Attr
            // 
            resources.ApplyResources(this.propertyGrid_Attr, "propertyGrid_Attr");
            this.propertyGrid_Attr.LineColor = System.Drawing.SystemColors.ControlLight;
            this.propertyGrid_Attr.Name = "propertyGrid_Attr";
            this.propertyGrid_Attr.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.toolTip1.SetToolTip(this.propertyGrid_Attr, resources.GetString("propertyGrid_Attr.ToolTip"));
            this.propertyGrid_Attr.UseCompatibleTextRendering = true;
            this.propertyGrid_Attr.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrid_Attr_PropertyValueChanged);
            // 
            // tabPage3
            // 
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Controls.Add(this.toolStrip_items);
            this.tabPage3.Name = "tabPage3";
            this.toolTip1.SetToolTip(this.tabPage3, resources.GetString("tabPage3.ToolTip"));
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // toolStrip_items
            // 
            resources.ApplyResources(this.toolStrip_items, "toolStrip_items");
            this.toolStrip_items.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip_items.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbox_FormBackColor,
            this.toolbox_Label,
            this.toolbox_TextBox,
            this.toolbox_CheckBox,
            this.toolbox_Buttom,
            this.toolbox_ComboBox,
            this.toolbox_DataGridView,
            this.toolbox_DateTime,
            this.toolbox_Panel,
            this.toolbox_PictureBox,
            this.toolbox_Radio,
            this.toolStripSeparator4,
            this.toolbox_AiXMLFile,
            this.toolbox_FrontBack,
            this.toolbox_InDate,
            this.toolbox_MdDate});
            this.toolStrip_items.Name = "toolStrip_items";
            this.toolTip1.SetToolTip(this.toolStrip_items, resources.GetString("toolStrip_items.ToolTip"));
            // 
            // toolbox_FormBackColor
            // 
            resources.ApplyResources(this.toolbox_FormBackColor, "toolbox_FormBackColor");
            this.toolbox_FormBackColor.Name = "toolbox_FormBackColor";
            this.toolbox_FormBackColor.Tag = "FormColor";
            this.toolbox_FormBackColor.Click += new System.EventHandler(this.toolbox_FormBackColor_Click);
            // 
            // toolbox_Label
            // 
            resources.ApplyResources(this.toolbox_Label, "toolbox_Label");
            this.toolbox_Label.Name = "toolbox_Label";
            this.toolbox_Label.Tag = "label_Control";
            // 
            // toolbox_TextBox
            // 
            resources.ApplyResources(this.toolbox_TextBox, "toolbox_TextBox");
            this.toolbox_TextBox.Name = "toolbox_TextBox";
            this.toolbox_TextBox.Tag = "TextBox_Control";
            // 
            // toolbox_CheckBox
            // 
            resources.ApplyResources(this.toolbox_CheckBox, "toolbox_CheckBox");
            this.toolbox_CheckBox.Name = "toolbox_CheckBox";
            this.toolbox_CheckBox.Tag = "CheckBox_Control";
            // 
            // toolbox_Buttom
            // 
            resources.ApplyResources(this.toolbox_Buttom, "toolbox_Buttom");
            this.toolbox_Buttom.Name = "toolbox_Buttom";
            this.toolbox_Buttom.Tag = "Button_Control";
            // 
            // toolbox_ComboBox
            // 
            resources.ApplyResources(this.toolbox_ComboBox, "toolbox_ComboBox");
            this.toolbox_ComboBox.Name = "toolbox_ComboBox";
            this.toolbox_ComboBox.Tag = "ComboBox_Control";
            // 
            // toolbox_DataGridView
            // 
            resources.ApplyResources(this.toolbox_DataGridView, "toolbox_DataGridView");
            this.toolbox_DataGridView.Name = "toolbox_DataGridView";
            this.toolbox_DataGridView.Tag = "DatagridView_Control";
            // 
            // toolbox_DateTime
            // 
            resources.ApplyResources(this.toolbox_DateTime, "toolbox_DateTime");
            this.toolbox_DateTime.Name = "toolbox_DateTime";
            this.toolbox_DateTime.Tag = "DateTimePicker_Control";
            // 
            // toolbox_Panel
            // 
            resources.ApplyResources(this.toolbox_Panel, "toolbox_Panel");
            this.toolbox_Panel.Name = "toolbox_Panel";
            this.toolbox_Panel.Tag = "Panel_Control";
            // 
            // toolbox_PictureBox
            // 
            resources.ApplyResources(this.toolbox_PictureBox, "toolbox_PictureBox");
            this.toolbox_PictureBox.Name = "toolbox_PictureBox";
            this.toolbox_PictureBox.Tag = "PictureBox_Control";
            // 
            // toolbox_Radio
            // 
            resources.ApplyResources(this.toolbox_Radio, "toolbox_Radio");
            this.toolbox_Radio.Name = "toolbox_Radio";
            this.toolbox_Radio.Tag = "Radio_Control";
            // 
            // toolStripSeparator4
            // 
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // toolbox_AiXMLFile
            // 
            resources.ApplyResources(this.toolbox_AiXMLFile, "toolbox_AiXMLFile");
            this.toolbox_AiXMLFile.Name = "toolbox_AiXMLFile";
            this.toolbox_AiXMLFile.Tag = "AiXMLFile_Control";
            // 
            // toolbox_FrontBack
            // 
            resources.ApplyResources(this.toolbox_FrontBack, "toolbox_FrontBack");
            this.toolbox_FrontBack.Name = "toolbox_FrontBack";
            this.toolbox_FrontBack.Tag = "FrontBack_Control";
            // 
            // toolbox_InDate
            // 
            resources.ApplyResources(this.toolbox_InDate, "toolbox_InDate");
            this.toolbox_InDate.Name = "toolbox_InDate";
            this.toolbox_InDate.Tag = "InDate_Control";
            // 
            // toolbox_MdDate
            // 
            resources.ApplyResources(this.toolbox_MdDate, "toolbox_MdDate");
            this.toolbox_MdDate.Name = "toolbox_MdDate";
            this.toolbox_MdDate.Tag = "MdDate_Control";
            // 
            // tabPage5
            // 
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Controls.Add(this.listBox_Items);
            this.tabPage5.Name = "tabPage5";
            this.toolTip1.SetToolTip(this.tabPage5, resources.GetString("tabPage5.ToolTip"));
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // listBox_Items
            // 
            resources.ApplyResources(this.listBox_Items, "listBox_Items");
            this.listBox_Items.FormattingEnabled = true;
            this.listBox_Items.Name = "listBox_Items";
            this.toolTip1.SetToolTip(this.listBox_Items, resources.GetString("listBox_Items.ToolTip"));
            this.listBox_Items.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBox_Items_MouseDown);
            // 
            // toolStripButton_Close
            // 
            resources.ApplyResources(this.toolStripButton_Close, "toolStripButton_Close");
            this.toolStripButton_Close.Name = "toolStripButton_Close";
            this.toolStripButton_Close.Click += new System.EventHandler(this.toolStripButton_Close_Click);
            // 
            // panel_buttom
            // 
            resources.ApplyResources(this.panel_buttom, "panel_buttom");
            this.panel_buttom.Controls.Add(this.label_buttom_Msg);
            this.panel_buttom.Name = "panel_buttom";
            this.toolTip1.SetToolTip(this.panel_buttom, resources.GetString("panel_buttom.ToolTip"));
            // 
            // label_buttom_Msg
            // 
            resources.ApplyResources(this.label_buttom_Msg, "label_buttom_Msg");
            this.label_buttom_Msg.Name = "label_buttom_Msg";
            this.toolTip1.SetToolTip(this.label_buttom_Msg, resources.GetString("label_buttom_Msg.ToolTip"));
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // timerMain
            // 
            this.timerMain.Enabled = true;
            // 
            // toolStrip_Main
            // 
            resources.ApplyResources(this.toolStrip_Main, "toolStrip_Main");
            this.toolStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.textBox_DesignMode,
            this.toolStripDropDownButton_EditType,
            this.toolStripDropDownButton1,
            this.toolStripSeparator7,
            this.tool_SaveForm,
            this.toolStripSeparator2,
            this.toolStripButton_Cuts,
            this.toolStripButton_Copys,
            this.toolStripButton_Pastes,
            this.toolStripButton_SelectAll,
            this.toolStripButton_DeleteAll,
            this.toolStripButton_BringtoFront,
            this.toolStripButton_SendtoBack,
            this.toolStripSeparator1,
            this.toolStripLabel_DB,
            this.textBox_DB_Name,
            this.toolStripLabel_Table_Name,
            this.textBox_Table_Name,
            this.button_selectDB,
            this.toolStripSeparator3,
            this.toolStripButton_Close,
            this.toolStripSeparator5,
            this.toolStripLabel_MousePosition});
            this.toolStrip_Main.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip_Main.Name = "toolStrip_Main";
            this.toolTip1.SetToolTip(this.toolStrip_Main, resources.GetString("toolStrip_Main.ToolTip"));
            // 
            // textBox_DesignMode
            // 
            resources.ApplyResources(this.textBox_DesignMode, "textBox_DesignMode");
            this.textBox_DesignMode.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_DesignMode.Name = "textBox_DesignMode";
            this.textBox_DesignMode.ReadOnly = true;
            // 
            // toolStripDropDownButton_EditType
            // 
            resources.ApplyResources(this.toolStripDropDownButton_EditType, "toolStripDropDownButton_EditType");
            this.toolStripDropDownButton_EditType.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_input,
            this.ToolStripMenuItem_edit,
            this.ToolStripMenuItem_search,
            this.ToolStripMenuItem_view});
            this.toolStripDropDownButton_EditType.Name = "toolStripDropDownButton_EditType";
            // 
            // ToolStripMenuItem_input
            // 
            resources.ApplyResources(this.ToolStripMenuItem_input, "ToolStripMenuItem_input");
            this.ToolStripMenuItem_input.Name = "ToolStripMenuItem_input";
            this.ToolStripMenuItem_input.Click += new System.EventHandler(this.ToolStripMenuItem_input_Click);
            // 
            // ToolStripMenuItem_edit
            // 
            resources.ApplyResources(this.ToolStripMenuItem_edit, "ToolStripMenuItem_edit");
            this.ToolStripMenuItem_edit.Name = "ToolStripMenuItem_edit";
            this.ToolStripMenuItem_edit.Click += new System.EventHandler(this.ToolStripMenuItem_edit_Click);
            // 
            // ToolStripMenuItem_search
            // 
            resources.ApplyResources(this.ToolStripMenuItem_search, "ToolStripMenuItem_search");
            this.ToolStripMenuItem_search.Name = "ToolStripMenuItem_search";
            this.ToolStripMenuItem_search.Click += new System.EventHandler(this.ToolStripMenuItem_search_Click);
            // 
            // ToolStripMenuItem_view
            // 
            resources.ApplyResources(this.ToolStripMenuItem_view, "ToolStripMenuItem_view");
            this.ToolStripMenuItem_view.Name = "ToolStripMenuItem_view";
            this.ToolStripMenuItem_view.Click += new System.EventHandler(this.ToolStripMenuItem_view_Click);
            // 
            // toolStripDropDownButton1
            // 
            resources.ApplyResources(this.toolStripDropDownButton1, "toolStripDropDownButton1");
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cutToolStripMenuItem,
            this.copysToolStripMenuItem,
            this.pastesToolStripMenuItem,
            this.selectAllToolStripMenuItem,
            this.deleteAllToolStripMenuItem,
            this.toolStripSeparator6,
            this.bringtoFrontToolStripMenuItem,
            this.sendtoBackToolStripMenuItem});
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            // 
            // cutToolStripMenuItem
            // 
            resources.ApplyResources(this.cutToolStripMenuItem, "cutToolStripMenuItem");
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // copysToolStripMenuItem
            // 
            resources.ApplyResources(this.copysToolStripMenuItem, "copysToolStripMenuItem");
            this.copysToolStripMenuItem.Name = "copysToolStripMenuItem";
            this.copysToolStripMenuItem.Click += new System.EventHandler(this.copysToolStripMenuItem_Click);
            // 
            // pastesToolStripMenuItem
            // 
            resources.ApplyResources(this.pastesToolStripMenuItem, "pastesToolStripMenuItem");
            this.pastesToolStripMenuItem.Name = "pastesToolStripMenuItem";
            this.pastesToolStripMenuItem.Click += new System.EventHandler(this.pastesToolStripMenuItem_Click);
            // 
            // selectAllToolStripMenuItem
            // 
            resources.ApplyResources(this.selectAllToolStripMenuItem, "selectAllToolStripMenuItem");
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // deleteAllToolStripMenuItem
            // 
            resources.ApplyResources(this.deleteAllToolStripMenuItem, "deleteAllToolStripMenuItem");
            this.deleteAllToolStripMenuItem.Name = "deleteAllToolStripMenuItem";
            this.deleteAllToolStripMenuItem.Click += new System.EventHandler(this.deleteAllToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // bringtoFrontToolStripMenuItem
            // 
            resources.ApplyResources(this.bringtoFrontToolStripMenuItem, "bringtoFrontToolStripMenuItem");
            this.bringtoFrontToolStripMenuItem.Name = "bringtoFrontToolStripMenuItem";
            this.bringtoFrontToolStripMenuItem.Click += new System.EventHandler(this.bringtoFrontToolStripMenuItem_Click);
            // 
            // sendtoBackToolStripMenuItem
            // 
            resources.ApplyResources(this.sendtoBackToolStripMenuItem, "sendtoBackToolStripMenuItem");
            this.sendtoBackToolStripMenuItem.Name = "sendtoBackToolStripMenuItem";
            this.sendtoBackToolStripMenuItem.Click += new System.EventHandler(this.sendtoBackToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // tool_SaveForm
            // 
            resources.ApplyResources(this.tool_SaveForm, "tool_SaveForm");
            this.tool_SaveForm.Name = "tool_SaveForm";
            this.tool_SaveForm.Click += new System.EventHandler(this.tool_SaveForm_Click);
            // 
            // toolStripButton_Cuts
            // 
            resources.ApplyResources(this.toolStripButton_Cuts, "toolStripButton_Cuts");
            this.toolStripButton_Cuts.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Cuts.Name = "toolStripButton_Cuts";
            this.toolStripButton_Cuts.Click += new System.EventHandler(this.toolStripButton_Cuts_Click);
            // 
            // toolStripButton_Copys
            // 
            resources.ApplyResources(this.toolStripButton_Copys, "toolStripButton_Copys");
            this.toolStripButton_Copys.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Copys.Name = "toolStripButton_Copys";
            this.toolStripButton_Copys.Click += new System.EventHandler(this.toolStripButton_Copys_Click);
            // 
            // toolStripButton_Pastes
            // 
            resources.ApplyResources(this.toolStripButton_Pastes, "toolStripButton_Pastes");
            this.toolStripButton_Pastes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Pastes.Name = "toolStripButton_Pastes";
            this.toolStripButton_Pastes.Click += new System.EventHandler(this.toolStripButton_Pastes_Click);
            // 
            // toolStripButton_SelectAll
            // 
            resources.ApplyResources(this.toolStripButton_SelectAll, "toolStripButton_SelectAll");
            this.toolStripButton_SelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_SelectAll.Name = "toolStripButton_SelectAll";
            this.toolStripButton_SelectAll.Tag = "";
            this.toolStripButton_SelectAll.Click += new System.EventHandler(this.toolStripButton_SelectAll_Click);
            // 
            // toolStripButton_DeleteAll
            // 
            resources.ApplyResources(this.toolStripButton_DeleteAll, "toolStripButton_DeleteAll");
            this.toolStripButton_DeleteAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_DeleteAll.Name = "toolStripButton_DeleteAll";
            this.toolStripButton_DeleteAll.Click += new System.EventHandler(this.toolStripButton_DeleteAll_Click);
            // 
            // toolStripButton_BringtoFront
            // 
            resources.ApplyResources(this.toolStripButton_BringtoFront, "toolStripButton_BringtoFront");
            this.toolStripButton_BringtoFront.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_BringtoFront.Name = "toolStripButton_BringtoFront";
            this.toolStripButton_BringtoFront.Click += new System.EventHandler(this.toolStripButton_BringtoFront_Click);
            // 
            // toolStripButton_SendtoBack
            // 
            resources.ApplyResources(this.toolStripButton_SendtoBack, "toolStripButton_SendtoBack");
            this.toolStripButton_SendtoBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_SendtoBack.Name = "toolStripButton_SendtoBack";
            this.toolStripButton_SendtoBack.Click += new System.EventHandler(this.toolStripButton_SendtoBack_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripLabel_DB
            // 
            resources.ApplyResources(this.toolStripLabel_DB, "toolStripLabel_DB");
            this.toolStripLabel_DB.Name = "toolStripLabel_DB";
            // 
            // textBox_DB_Name
            // 
            resources.ApplyResources(this.textBox_DB_Name, "textBox_DB_Name");
            this.textBox_DB_Name.Name = "textBox_DB_Name";
            this.textBox_DB_Name.ReadOnly = true;
            // 
            // toolStripLabel_Table_Name
            // 
            resources.ApplyResources(this.toolStripLabel_Table_Name, "toolStripLabel_Table_Name");
            this.toolStripLabel_Table_Name.Name = "toolStripLabel_Table_Name";
            // 
            // textBox_Table_Name
            // 
            resources.ApplyResources(this.textBox_Table_Name, "textBox_Table_Name");
            this.textBox_Table_Name.Name = "textBox_Table_Name";
            this.textBox_Table_Name.ReadOnly = true;
            // 
            // button_selectDB
            // 
            resources.ApplyResources(this.button_selectDB, "button_selectDB");
            this.button_selectDB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.button_selectDB.Name = "button_selectDB";
            this.button_selectDB.Click += new System.EventHandler(this.button_selectDB_Click);
            // 
            // toolStripSeparator3
            // 
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // toolStripSeparator5
            // 
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // toolStripLabel_MousePosition
            // 
            resources.ApplyResources(this.toolStripLabel_MousePosition, "toolStripLabel_MousePosition");
            this.toolStripLabel_MousePosition.Name = "toolStripLabel_MousePosition";
            // 
            // columnModel_Data
            // 
            this.columnModel_Data.HeaderHeight = 22;
            // 
            // tableModel_Data
            // 
            this.tableModel_Data.RowHeight = 21;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer_M1);
            this.Controls.Add(this.toolStrip_Main);
            this.Controls.Add(this.panel_buttom);
            this.Name = "Form_QueryForm_Design";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_QueryForm_Design_FormClosed);
            this.Load += new System.EventHandler(this.Form_QueryForm_Design_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form_QueryForm_Design_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.control_KeyUp);
            this.splitContainer_M1.Panel1.ResumeLayout(false);
            this.splitContainer_M1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_M1)).EndInit();
            this.splitContainer_M1.ResumeLayout(false);
            this.tabControl_Right.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.toolStrip_items.ResumeLayout(false);
            this.toolStrip_items.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.panel_buttom.ResumeLayout(false);
            this.toolStrip_Main.ResumeLayout(false);
            this.toolStrip_Main.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private SplitContainer splitContainer_M1;
        private PropertyGrid propertyGrid_Attr;
        private ToolStripButton toolStripButton_Close;
        private ZenneVel.Class.FormDesign_Control pnControls;
        private Panel panel_buttom;
        private Label label_buttom_Msg;
        private ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Timer timerMain;
        private ToolStrip toolStrip_Main;
        private ToolStripButton tool_SaveForm;
        private TabControl tabControl_Right;
        private TabPage tabPage1;
        private TabPage tabPage3;
        private ToolStrip toolStrip_items;
        private ToolStripButton toolbox_FormBackColor;
        private ToolStripButton toolbox_Label;
        private ToolStripButton toolbox_CheckBox;
        private ToolStripButton toolbox_Buttom;
        private ToolStripButton toolbox_ComboBox;
        private ToolStripButton toolbox_DataGridView;
        private ToolStripButton toolbox_DateTime;
        private ToolStripButton toolbox_Panel;
        private ToolStripButton toolbox_PictureBox;
        private ToolStripButton toolbox_Radio;
        private ToolStripSeparator toolStripSeparator4;
        private ToolTip toolTip1;
        private TabPage tabPage5;
        private ListBox listBox_Items;

        private XPTable.Models.ColumnModel columnModel_Data;
        private XPTable.Models.TableModel tableModel_Data;
        private ToolStripButton toolStripButton_Cuts;
        private ToolStripButton toolStripButton_Copys;
        private ToolStripButton toolStripButton_Pastes;
        private ToolStripButton toolStripButton_DeleteAll;
        private ToolStripButton toolStripButton_BringtoFront;
        private ToolStripButton toolStripButton_SendtoBack;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolStripLabel_DB;
        private ToolStripTextBox textBox_DB_Name;
        private ToolStripLabel toolStripLabel_Table_Name;
        private ToolStripTextBox textBox_Table_Name;
        private ToolStripButton button_selectDB;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButton_SelectAll;
        private ToolStripButton toolbox_AiXMLFile;
        private ToolStripButton toolbox_FrontBack;
        private ToolStripButton toolbox_MdDate;
        private ToolStripButton toolbox_InDate;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripLabel toolStripLabel_MousePosition;
        private ToolStripButton toolbox_TextBox;

        private ToolStripDropDownButton toolStripDropDownButton_EditType;
        private ToolStripMenuItem ToolStripMenuItem_input;
        private ToolStripMenuItem ToolStripMenuItem_edit;
        private ToolStripMenuItem ToolStripMenuItem_search;
        private ToolStripMenuItem ToolStripMenuItem_view;
        private ToolStripTextBox textBox_DesignMode;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem cutToolStripMenuItem;
        private ToolStripMenuItem copysToolStripMenuItem;
        private ToolStripMenuItem pastesToolStripMenuItem;
        private ToolStripMenuItem selectAllToolStripMenuItem;
        private ToolStripMenuItem deleteAllToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem bringtoFrontToolStripMenuItem;
        private ToolStripMenuItem sendtoBackToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;
    }
}
