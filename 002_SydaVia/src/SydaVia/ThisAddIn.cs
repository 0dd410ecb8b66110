using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools;
using Microsoft.Office.Tools.Ribbon;
using SydaVia.Forms;

namespace SydaVia
{
    /// <summary>
    /// 엑셀 추가 기능의 시작. The host (Excel) hands it the Application; on startup it creates each
    /// panel on the active workbook, wraps it in a task pane, and builds the ribbon that shows them.
    /// </summary>
    public class ThisAddIn
    {
        public Microsoft.Office.Interop.Excel.Application Application;
        public CustomTaskPaneCollection CustomTaskPanes = new CustomTaskPaneCollection();
        public Ribbon_SydaVia _Ribbon;

        public ThisAddIn(Microsoft.Office.Interop.Excel.Application in_Application)
        {
            Application = in_Application;
        }

        public void ThisAddIn_Startup(object sender, EventArgs e)
        {
            Workbook wb = Application.ActiveWorkbook;
            _Ribbon = new Ribbon_SydaVia();
            addPanel(new UserControl_AiXML_conv(), "AiXML", wb);
            addPanel(new UserControl_BarCodeGenerator(), "Barcode", wb);
            addPanel(new UserControl_QRCodeGenerator(), "QR code", wb);
            addPanel(new UserControl_VcardGenerator(), "vCard", wb);
            addPanel(new UserControl_DesignPrint(wb.FullName), "Design print", wb);
            addPanel(new UserControl_Layout(), "Layout", wb);
            addPanel(new UserControl_Reorder(), "Reorder", wb);
            addPanel(new UserControl_DBcontrol(), "DB file", wb);
            _Ribbon.addButton("Settings", (s, a) => new Form_Main_Config().ShowDialog());
        }

        private void addPanel(UserControl in_panel, string in_title, Workbook in_Workbook)
        {
            Interface_dockingUserControl panel = (Interface_dockingUserControl)in_panel;
            // The workbook goes first: set_Sheets of the AiXML panel reads it.
            panel.set_Workbook(in_Workbook);
            panel.set_Sheets(in_Workbook.Worksheets);
            panel.set_Worksheet(in_Workbook.ActiveSheet);
            CustomTaskPane pane = CustomTaskPanes.Add(in_panel, in_title);
            pane.Width = panel.panelWidth;
            panel.set_TaskPane(pane);
            _Ribbon.addButton(in_title, (s, a) => panel.show_toggle());
        }
    }

    /// <summary>
    /// 리본: one button per panel that shows or hides it, and one that opens the settings.
    /// </summary>
    public class Ribbon_SydaVia
    {
        public List<RibbonButton> Buttons = new List<RibbonButton>();

        public void addButton(string in_label, RibbonControlEventHandler in_click)
        {
            RibbonButton button = new RibbonButton { Name = "button_" + in_label, Label = in_label };
            button.Click += in_click;
            Buttons.Add(button);
        }
    }
}
