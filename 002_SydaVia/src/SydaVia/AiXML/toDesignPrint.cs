/*
 * Fills an Excel design sheet with the values of data-sheet rows and outputs one printout or PDF
 * per row. run reads the data sheet's header and applies the license limit. For each data row it
 * passes every column's trimmed value to setDataTo_DesignPosition, which writes it into the cells
 * or shapes that the design configuration links to that column name. The filled design sheet is
 * then printed, exported as its own PDF, or exported to a temporary PDF that is added to a merged
 * file. runOne performs only the filling step, for a single row; the design sheet is shared state,
 * and each row overwrites the values the previous row left at the same positions.
 */
using System;
using System.Windows.Forms;
using evneZo;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing;

namespace SydaVia.AiXML
{
    /// <summary>
    /// 가변 디자인 후 인쇄
    /// </summary>
    public class toDesignPrint
    {
        /// <summary>
        /// 가변자료 하나에 대하여 appling
        /// </summary>
        /// <param name="in_dCfg"></param>
        /// <param name="in_pos"></param>
        /// <returns></returns>
        public static bool runOne(DesignPrint_Config in_dCfg, int in_pos)
        {
            // The data sheet's header is read from the configured header row, as in the batch run.
            string[] HeaderColumns = ExcelComm.getColumns(in_dCfg._Worksheet_data, ExcelComm._Def_GetType_Value, ExcelComm.rowHeader);

            // The header's column count is compared with rowHeader + 1, so a data sheet with too
            // few header columns is rejected before any row is read.
            if (HeaderColumns.Length < ExcelComm.rowHeader + 1)
            {
                MessageBox.Show("처리 할 자료가 없습니다.(자료 Sheet를 확인 하세요)");
                return false;
            }

            // Read row by row until reaching the end of the data
            string[] sourceRow = new string[HeaderColumns.Length];

            if (sourceRow.Length < ExcelComm.rowHeader + 1)
            {
                MessageBox.Show("처리 할 자료가 없습니다.");
                return false;
            }

            // A true result from getRowData_Buffer ends runOne with false before any value reaches
            // the design sheet; in_pos is the sheet row number read directly, the same kind of
            // value run passes as iStartRow.
            if (ExcelComm.getRowData_Buffer(in_dCfg._Worksheet_data, sourceRow, ExcelComm._Def_GetType_Value, in_pos))
            {
                return false;
            }
            // Extract values from current row
            for (int i = 0; i < sourceRow.Length; i++)
            {
                // Every column is applied, including those no design item refers to, which simply
                // find no match. Nulls become empty strings, so a blank cell clears what an
                // earlier row put at that position.
                string sVariable = sourceRow[i];
                string sHeaderColumn = HeaderColumns[i];
                if (sVariable == null)
                {
                    sVariable = "";
                }
                sVariable = sVariable.Trim();

                setDataTo_DesignPosition(in_dCfg, sHeaderColumn, sVariable);
            }
            return true;
        }


        /// <summary>
        /// 가변자료 전체에 대한 작업
        /// </summary>
        /// <param name="in_dCfg"></param>
        /// <param name="in_process"></param>
        /// <returns></returns>
        public static bool run(DesignPrint_Config in_dCfg, Form_process in_process)
        {
            toPdfMerge pdfMerge = null;

            // Merged PDF output is prepared before the loop: a file from an earlier run under the
            // same name is deleted, with any delete error ignored, and its path becomes the merge
            // target that pdfMerge.Close is called on after the loop.
            if (in_dCfg._outputType == DesignPrint_Config._Def_Output_Type_PDF)
            {
                if (in_dCfg._PDF_Merge)
                {
                    pdfMerge = new toPdfMerge();
                    // MESSING PDF FILE.
                    string sMerge = DiskControl.makePath(in_dCfg._PDF_SavePath, in_dCfg._PDF_MergeFileName + ".pdf");
                    try
                    {
                        if (System.IO.File.Exists(sMerge))
                        {
                            System.IO.File.Delete(sMerge);
                        }
                    }
                    catch { }
                    pdfMerge.setTargetFile(sMerge);
                }
            }


            // Intial Info Print
            if (in_process != null)
            {
                in_process.Name = " 가변 디자인 처리";
                in_process.processMessage = " 가변 디자인 처리를 시작 합니다.";

            }

            // Without a data sheet nothing can be read, so run stops with a message and false.
            if (in_dCfg._Worksheet_data == null
            || in_dCfg._Worksheet_data == null)
            {
                MessageBox.Show("처리 할 자료가 없습니다.");
                return false;
            }

            string[] HeaderColumns = ExcelComm.getColumns(in_dCfg._Worksheet_data, ExcelComm._Def_GetType_Value, ExcelComm.rowHeader);

            if (HeaderColumns.Length < ExcelComm.rowHeader + 1)
            {
                MessageBox.Show("처리 할 자료가 없습니다.");
                return false;
            }

            // Data rows start right below the header row and run through the count from
            // getRowCount inclusive.
            int iStartRow = ExcelComm.rowHeader + 1;

            // iWrote counts processed rows for the OK total; iErrors only feeds the final error
            // message when it is above zero.
            int iWrote = 0;
            int iErrors = 0;

            if (in_process != null)
            {
                in_process.processMessage = " 변환 자료의 수를 계산 중 입니다.";
            }
            // Unlike the barcode run there is no free-use flag here: without a license, a data
            // sheet whose row count exceeds the unlicensed limit closes the progress window, opens
            // the order form and returns false before any row is applied.
            int MaxRows = ExcelComm.getRowCount(in_dCfg._Worksheet_data);

            // License Check
            if ((!evneZo.License.license.isLicense()) && MaxRows > evneZo.License.license._Def_NoLicenseProcessItemCount)
            {
                if (in_process != null)
                {
                    in_process._isWinClose = true;
                }
                if (in_process != null)
                {
                    in_process.processMessage = "This license has expired.";
                }
                (new Forms.Form_Order()).ShowDialog();
                return false;
            }


            // Read row by row until reaching the end of the data
            string[] sourceRow = new string[HeaderColumns.Length];

            if (sourceRow.Length < ExcelComm.rowHeader + 1)
            {
                MessageBox.Show("처리 할 자료가 없습니다.");
                return false;
            }

            if (in_process != null)
            {
                in_process.processMessage = " 데이터를 변환 중 입니다.";
            }

            if (in_process != null)
            {
                in_process.set_progress(MaxRows,0);
            }

            bool fError = false;
            string sErrorMessage = "";

            // Running number used as the PDF file name when _FileName_Column is the sequence
            // option; it is incremented before the export, so the first data row is saved as "1"
            // and the second as "2".
            int i_sunbun = 0;

            while (iStartRow <= MaxRows)
            {
                // The error flag and message are reset for each row, so every list entry reflects
                // only its own row.
                fError = false;
                sErrorMessage = "";
                if (in_process != null && in_process._isCalcel == true)
                {
                    break;
                }

                // The buffer is reused across rows, so index i lines up with HeaderColumns[i] on
                // every pass.
                ExcelComm.getRowData_Buffer(in_dCfg._Worksheet_data, sourceRow, ExcelComm._Def_GetType_Value, iStartRow);

                //apply
                // Extract values from current row
                for (int i = 0; i < sourceRow.Length; i++)
                {
                    string sVariable = sourceRow[i];
                    string sHeaderColumn = HeaderColumns[i];
                    if (sVariable == null)
                    {
                        sVariable = "";
                    }
                    sVariable = sVariable.Trim();

                    setDataTo_DesignPosition(in_dCfg, sHeaderColumn, sVariable);
                }

                // The counters advance before output, so the file-name fallback below subtracts
                // one from iStartRow to get the current row, and i_sunbun already holds this row's
                // position.
                iWrote++;
                // Next
                iStartRow++;
                i_sunbun++;

                // The list entry is labelled with the row's first column value.
                if (in_process != null)
                {
                    if (fError)
                    {
                        in_process.addList(sourceRow[0], "Error", sErrorMessage, Color.Red);
                    }
                    else
                    {
                        in_process.addList(sourceRow[0], "OK", sErrorMessage, Color.Black);
                    }
                }

                if (in_process != null)
                {
                    in_process.okMessage = "OK : " + iWrote.ToString();
                }
                if (in_process != null)
                {
                    in_process.set_progress(MaxRows, iStartRow);
                }
                // Output happens after all columns are applied, so the design sheet holds this
                // row's values when it is printed or exported.
                if (in_dCfg._outputType == DesignPrint_Config._Def_Output_Type_Print)
                {
                    try
                    {
                        // With no printer name the design sheet prints page 1 only, in one copy
                        // and without preview; with a name, that printer is passed as
                        // ActivePrinter and the page range is left to Excel's defaults. Print
                        // failures are ignored and the row still counts as OK.
                        if (in_dCfg._PrinterName == "")
                        {
                            in_dCfg._Worksheet_design.PrintOut(1, 1, 1, false, false, false, false, Type.Missing);
                        }
                        else
                        {
                            in_dCfg._Worksheet_design.PrintOut(Type.Missing, Type.Missing, Type.Missing, Type.Missing, in_dCfg._PrinterName, Type.Missing, Type.Missing, Type.Missing);
                        }
                    }
                    catch { }
                }
                else if (in_dCfg._outputType == DesignPrint_Config._Def_Output_Type_PDF)
                {
                    if (in_dCfg._PDF_Merge)
                    {
                        // Each row is exported to the same preview.pdf in the temp folder and then
                        // handed to the merger, so that file is overwritten on the next row.
                        string sPreViewPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "preview" + ".pdf");
                        in_dCfg._Worksheet_design.ExportAsFixedFormat(Microsoft.Office.Interop.Excel.XlFixedFormatType.xlTypePDF,
                            sPreViewPath,
                            Type.Missing, Type.Missing, Type.Missing,
                            Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                        pdfMerge.Add(sPreViewPath);
                    }
                    else
                    {
                        // The default name is the merge file name in the save folder; it is
                        // replaced by the sequence number or by the cell under the matching header
                        // column.
                        string sFile = DiskControl.makePath(in_dCfg._PDF_SavePath, in_dCfg._PDF_MergeFileName);
                        if (in_dCfg._FileName_Column == DesignPrint_Config._Def_sunbun)
                        {
                            sFile = i_sunbun.ToString();
                        }
                        else
                        {
                            // Every header equal to _FileName_Column is checked, so with duplicate
                            // headers the last match wins.
                            for (int i = 0; i < HeaderColumns.Length; i++)
                            {
                                string sHeaderColumn = HeaderColumns[i];
                                if (sHeaderColumn == in_dCfg._FileName_Column)
                                {
                                    sFile = sourceRow[i];
                                    if (string.IsNullOrEmpty(sFile))
                                    {
                                        // An empty name cell (read as null or "") falls back to the row's
                                        // own number (iStartRow has already advanced): sheet row 2 exports as "2".
                                        sFile = (iStartRow - 1).ToString();
                                    }
                                }
                            }
                        }
                        // The chosen name is joined to the save folder and ".pdf" is appended at
                        // export, e.g. sequence number 3 gives 3.pdf in _PDF_SavePath.
                        sFile = DiskControl.makePath(in_dCfg._PDF_SavePath, sFile);
                        in_dCfg._Worksheet_design.ExportAsFixedFormat(Microsoft.Office.Interop.Excel.XlFixedFormatType.xlTypePDF, sFile + ".pdf",
                            Type.Missing, Type.Missing, Type.Missing,
                            Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                    }
                }

                //UI 잠시 멈춤
                if (in_process != null)
                {
                    // Without a progress window the loop does not yield to the message loop
                    // between rows.
                    System.Threading.Thread.Sleep(10);
                    Application.DoEvents();
                }
            }
            // The merger exists only for merged PDF output and is closed even after a cancel, with
            // whatever rows were added so far.
            if (pdfMerge != null)
            {
                pdfMerge.Close();
            }

            // Final info update
            if (in_process != null)
            {
                if (iErrors > 0)
                {
                    in_process.errorMessage = "Error : " + iErrors.ToString();
                }
                // The progress window is set to close and its button is relabelled for
                // confirmation; the summary lists each non-empty sheet name, separated by <br/>
                // markers.
                in_process._isWinClose = true;
                in_process.setButtonTitle("확인");

                string ss = "";
                if(in_dCfg._Worksheet_data_name.Length>0) ss += "데이터 Sheet : " + in_dCfg._Worksheet_data_name + "<br/>";
                if (in_dCfg._Worksheet_design_name.Length > 0) ss += "디자인 Sheet : " + in_dCfg._Worksheet_design_name + "<br/>";

                in_process.lastMessage = ss;
                if (in_process._isCalcel == true)
                {
                    in_process.processMessage = " 작업을 취소 하였습니다.";
                }
                else
                {
                    in_process.processMessage = " 작업 완료";
                }

            }
            return true;
        }



        /// <summary>
        /// 가변표시 객체에 변환 데이터 입력
        /// </summary>
        /// <param name="in_dCfg">가변 디자인 설정</param>
        /// <param name="in_Name">현재 컬럼명</param>
        /// <param name="in_Data">변환 적용되는 데이터</param>
        public static void setDataTo_DesignPosition(DesignPrint_Config in_dCfg, string in_Name, string in_Data)
        {
            // Each design item whose column name equals in_Name exactly and whose
            // designSetPosition is not blank receives the value at every entry of
            // _designSetPositions; several items may share one column.
            foreach (DesignPrintListItem_Customer itemCustomer in in_dCfg._designConfigList)
            {
                if (itemCustomer._columnName.Equals(in_Name)
                    && itemCustomer.designSetPosition.Trim().Length > 0)
                {
                    if (itemCustomer._Type == comm._Def_Image_Eng)
                    {
                        // For images with a folder set on the item, only the file name of the cell
                        // value is kept and joined to that folder through DiskControl.makePath,
                        // e.g. a cell "C:\scan\a.png" with folder "D:\img" uses a.png in D:\img;
                        // without a folder the cell value is used as the path.
                        string imagePath = in_Data;
                        if (itemCustomer._Path != "")
                        {
                            string imageFile = Path.GetFileName(in_Data);
                            imagePath = DiskControl.makePath(itemCustomer._Path, imageFile);
                        }
                        for (int i = 0; i < itemCustomer._designSetPositions.Length; i++)
                        {
                            setShape(in_dCfg._Worksheet_design, itemCustomer._Type,
                                itemCustomer._designSetPositions[i], imagePath);
                        }
                    }
                    else if (itemCustomer._Type == comm._Def_TextBox_Eng)
                    {
                        for (int i = 0; i < itemCustomer._designSetPositions.Length; i++)
                        {
                            setShape(in_dCfg._Worksheet_design, itemCustomer._Type,
                                itemCustomer._designSetPositions[i], in_Data);
                        }
                    }
                    else
                    {
                        // Any other type treats each position as a cell address and writes the
                        // value there; one failing address silently ends the loop for this item,
                        // so its later positions are skipped.
                        try
                        {
                            for (int i = 0; i < itemCustomer._designSetPositions.Length; i++)
                            {
                                Microsoft.Office.Interop.Excel.Range rng = in_dCfg._Worksheet_design.Range[itemCustomer._designSetPositions[i], itemCustomer._designSetPositions[i]];
                                if (rng != null)
                                {
                                    rng.Value = in_Data;
                                }
                            }
                        }
                        catch { }
                    }
                }
            }
        }



        /// <summary>
        /// 처리 OBJECT NAME 별로 텍스트, 이미지 변경
        /// </summary>
        /// <param name="in_sheet">작업대상 시트</param>
        /// <param name="in_dataType">변경 객체 유형</param>
        /// <param name="in_SetOnjName">대상 OBJECT NAME</param>
        /// <param name="in_dataString">입력 데이터가 텍스트이면 값 입력, 이미지 혹은 바코드이면 이미지 경로/파일명</param>
        /// <returns>잠시 의미 없음</returns>
        public static bool setShape(Microsoft.Office.Interop.Excel.Worksheet in_sheet, string in_dataType, string in_SetOnjName, string in_dataString)
        {
            // Any exception stops the scan silently, and the method returns true whether or not a
            // shape was found or changed.
            try
            {
                // Every shape whose name matches is updated, not just the first. Text boxes and
                // autoshapes take a picture fill for image data or new text for text data,
                // pictures accept only image data, and other shape types or combinations are left
                // as they are.
                foreach (Microsoft.Office.Interop.Excel.Shape shape in in_sheet.Shapes)
                {
                    if (shape.Name == in_SetOnjName)
                    {
                        if (shape.Type == Microsoft.Office.Core.MsoShapeType.msoTextBox)
                        {
                            if (in_dataType == comm._Def_Image_Eng)
                            {
                                shape.Fill.UserPicture(in_dataString);
                            }
                            else if (in_dataType == comm._Def_TextBox_Eng)
                            {
                                shape.TextFrame.Characters().Text = in_dataString;
                            }
                        }
                        else if (shape.Type == Microsoft.Office.Core.MsoShapeType.msoAutoShape)
                        {
                            if (in_dataType == comm._Def_Image_Eng)
                            {
                                shape.Fill.UserPicture(in_dataString);
                            }
                            else if (in_dataType == comm._Def_TextBox_Eng)
                            {
                                shape.TextFrame.Characters().Text = in_dataString;
                            }
                        }
                        else if (shape.Type == Microsoft.Office.Core.MsoShapeType.msoPicture
                            && in_dataType == comm._Def_Image_Eng)
                        {
                            in_sheet.Pictures(shape.Name);
                            shape.Fill.UserPicture(in_dataString);
                        }
                    }
                }
            }
            catch { }
            return true;
        }


    }
}
