using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools;

namespace SydaVia.Forms
{
    /// <summary>
    /// 작업창(task pane)에 올라가는 패널의 공통 인터페이스. The add-in's start hands each panel the
    /// workbook, its sheets and the active sheet, and the task pane that shows it.
    /// </summary>
    public interface Interface_dockingUserControl
    {
        int panelWidth { get; set; }

        void show_toggle();

        void set_TaskPane(CustomTaskPane in_value);

        void set_Workbook(Workbook in_Workbook);
        void set_Sheets(Sheets in_Sheets);
        void set_Worksheet(Worksheet in_Worksheet);
    }
}
