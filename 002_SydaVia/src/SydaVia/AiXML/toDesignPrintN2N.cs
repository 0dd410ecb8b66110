/*
 * Fills a design worksheet with values from a data worksheet, then prints it or exports it to PDF,
 * and repeats this for each pass of records. Each pass reads getDirectionMax() consecutive data
 * rows into a row-by-column buffer. setDataTo_DesignPosition then copies each column's buffered
 * values into the design positions configured for that column, so the k-th position gets the k-th
 * buffered row. setShape handles positions that name shapes and puts text or a picture fill in
 * them, while other positions are written as cell values. run drives the whole batch with progress
 * reporting, cancellation and optional merging of every exported page into one PDF; runOne only
 * fills the design sheet from one pass starting at a given row.
 */
using evneZo;
using evneZo.License;
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace SydaVia.AiXML
{
    // 최초 원본 만들기.
    public class toDesignPrintN2N
    {
        /// <summary>
        /// Fills the design sheet from the single pass of records that starts at data row in_pos,
        /// without printing or exporting, so the sheet shows that pass; returns false when there is
        /// nothing to read.
        /// </summary>
        public static bool runOne(DesignPrint_Config in_dCfg, int in_pos)
        {
            // Column names come from row 1 of the data sheet, and their positions here are the
            // column indexes used both for the buffer and for matching design items.
            string[] columnNames = ExcelComm.getColumns(in_dCfg._Worksheet_data, ExcelComm._Def_GetType_Value, 1);

            // Fewer than two header columns is treated as no data.
            if (columnNames.Length < 2)
            {
                MessageBox.Show("처리 할 자료가 없습니다.(자료 Sheet를 확인 하세요)");
                return false;
            }

            // The pass size is the number of records placed on one design sheet; with 3, rows
            // in_pos to in_pos+2 are read.
            int passMax = in_dCfg.getDirectionMax();
            string[,] stringData = new string[passMax, columnNames.Length];
            // Length is rows times columns, so a pass size of 0 gives 0 and stops here.
            if (stringData.Length < 2)
            {
                MessageBox.Show("처리 할 자료가 없습니다."); return false;
            }

            // A true result from the buffer reader ends processing, the same signal run uses to
            // leave its loop.
            if (ExcelComm.getRowData_Buffer_Count(in_dCfg._Worksheet_data, stringData, ExcelComm._Def_GetType_Value, in_pos, passMax, columnNames.Length))
            {
                return false;
            }

            for (int i = 0; i < columnNames.Length; i++)
            {
                setDataTo_DesignPosition(in_dCfg, columnNames, i, stringData);
            }
            return true;
        }

        /// <summary>
        /// Runs the full batch, one pass per page: each pass is filled into the design sheet and
        /// then printed, exported as its own PDF or appended to a merged PDF, depending on
        /// _outputType. Returns false when data is missing or the unlicensed row limit is exceeded;
        /// a cancelled run still returns true.
        /// </summary>
        public static bool run(DesignPrint_Config in_dCfg, evneZo.Form_process in_process)
        {
            toPdfMerge pdfMerge = null;
            // The merge target is opened before any pass so each exported page can be appended as
            // soon as it is produced.
            if (in_dCfg._outputType == DesignPrint_Config._Def_Output_Type_PDF && in_dCfg._PDF_Merge == true)
            {
                pdfMerge = new toPdfMerge();
                string mergeFileName = DiskControl.makePath(in_dCfg._PDF_SavePath, in_dCfg._PDF_MergeFileName + ".pdf");
                try
                {
                    // An old merged file with the same name is removed first, and a failed delete
                    // is ignored; setTargetFile then opens the target with FileMode.Create.
                    if (System.IO.File.Exists(mergeFileName) == true) System.IO.File.Delete(mergeFileName);
                }
                catch
                {
                }
                pdfMerge.setTargetFile(mergeFileName);
            }

            if (in_process != null) in_process.Name = " 가변 디자인 처리";
            if (in_process != null) in_process.processMessage = " 가변 디자인 처리를 시작 합니다.";

            if (in_dCfg._Worksheet_data == null ||
                in_dCfg._Worksheet_design == null)
            {
                MessageBox.Show("처리 할 자료가 없습니다.");
                return false;
            }

            string[] columnNames = ExcelComm.getColumns(in_dCfg._Worksheet_data, ExcelComm._Def_GetType_Value, 1);

            if (columnNames.Length < 2)
            {
                MessageBox.Show("처리 할 자료가 없습니다.");
                return false;
            }

            int passMax = in_dCfg.getDirectionMax();

            string[,] stringData = new string[passMax, columnNames.Length];

            if (in_process != null) in_process.processMessage = " 변환 자료의 수를 계산 중 입니다.";
            // rowCount feeds both the license check and the progress bar maximum.
            int rowCount = ExcelComm.getRowCount(in_dCfg._Worksheet_data);

            // Without a license only up to _Def_NoLicenseProcessItemCount rows may be processed; a
            // larger sheet opens the order form and nothing is output.
            if (license.isLicense() == false && rowCount > license._Def_NoLicenseProcessItemCount)
            {
                if (in_process != null) in_process._isWinClose = true;
                if (in_process != null) in_process.processMessage = "This license has expired.";
                new SydaVia.Forms.Form_Order().ShowDialog();
                return false;
            }
            if (stringData.Length < 2)
            {
                MessageBox.Show("처리 할 자료가 없습니다.");
                return false;
            }

            if (in_process != null) in_process.processMessage = " 데이터를 변환 중 입니다.";
            if (in_process != null) in_process.set_progress(rowCount, 0);

            // idx counts finished passes for the OK message; sunbun is the 1-based sequence number
            // used as a PDF file name.
            int idx = 0;   //진행 카운트.
            int ngNum = 0; //오류 줄수.
            int sunbun = 0;//순번.
            bool _setPassError = false;
            string _directionStr = "";
            // Row 1 holds the column names, so data starts at row 2 and the start advances by
            // passMax each pass, e.g. 2, 5, 8 with a pass size of 3.
            int beginPos = 2;
            while (true)
            {
                // Cancellation is polled once per pass, so the pass in progress always completes
                // its output.
                if (in_process != null && in_process._isCalcel == true) break;

                // The loop ends when the buffer reader returns true.
                if (ExcelComm.getRowData_Buffer_Count(in_dCfg._Worksheet_data, stringData, ExcelComm._Def_GetType_Value,
                                                        beginPos, passMax, columnNames.Length) == true)
                {
                    break;
                }

                for (int i = 0; i < columnNames.Length; i++)
                {
                    setDataTo_DesignPosition(in_dCfg, columnNames, i, stringData);
                }

                // sunbun is incremented before output, so the first pass is numbered 1.
                idx++;
                sunbun++;
                beginPos += passMax;

                if (in_process != null)
                {
                    // The list entry is labelled with the first column of the first buffered
                    // record.
                    if (_setPassError == true)
                        in_process.addList(stringData[0, 0], "Error", _directionStr, System.Drawing.Color.Red);
                    else
                        in_process.addList(stringData[0, 0], "OK", _directionStr, System.Drawing.Color.Black);
                }
                if (in_process != null) in_process.okMessage = "OK : " + idx.ToString();
                // Progress is reported as the next start row against rowCount.
                if (in_process != null) in_process.set_progress(rowCount, beginPos);

                // Print 
                if (in_dCfg._outputType == DesignPrint_Config._Def_Output_Type_Print)
                {
                    try
                    {
                        // With no printer name, the sheet is printed from page 1 to page 1, one
                        // copy, without preview; otherwise it goes to the named printer with
                        // Excel's defaults. Print errors are swallowed, so one failed page does
                        // not stop the batch.
                        if (in_dCfg._PrinterName == "")
                            ((Excel._Worksheet)in_dCfg._Worksheet_design).PrintOut(1, 1, 1, false, false, false, false);
                        else
                            ((Excel._Worksheet)in_dCfg._Worksheet_design).PrintOut(Type.Missing, Type.Missing, Type.Missing, Type.Missing, in_dCfg._PrinterName, Type.Missing, Type.Missing, Type.Missing);
                    }
                    catch
                    {
                    }
                }
                else if (in_dCfg._outputType == DesignPrint_Config._Def_Output_Type_PDF)
                {
                    if (in_dCfg._PDF_Merge == true)
                    {
                        // Every pass exports to the same temporary preview.pdf and overwrites it,
                        // so it has to be added to the merger before the next export; Add reads it
                        // straight away.
                        string outFileName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "preview.pdf");
                        ((Excel._Worksheet)in_dCfg._Worksheet_design).ExportAsFixedFormat(Microsoft.Office.Interop.Excel.XlFixedFormatType.xlTypePDF, outFileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                        pdfMerge.Add(outFileName);
                    }
                    else
                    {
                        // The name is the sequence number when _FileName_Column is _Def_sunbun;
                        // otherwise it is the first buffered record's value in the column whose
                        // header matches.
                        string outFileName = DiskControl.makePath(in_dCfg._PDF_SavePath, in_dCfg._PDF_MergeFileName);
                        if (in_dCfg._FileName_Column == DesignPrint_Config._Def_sunbun)
                        {
                            outFileName = sunbun.ToString();
                        }
                        else
                        {
                            for (int i = 0; i < columnNames.Length; i++)
                            {
                                if (columnNames[i] == in_dCfg._FileName_Column)
                                {
                                    outFileName = stringData[0, i];
                                    // An empty cell falls back to the sequence number, e.g. the
                                    // third pass with a blank name cell gives 3.
                                    if (string.IsNullOrEmpty(outFileName)) outFileName = sunbun.ToString();
                                }
                            }
                        }
                        // .pdf is appended only at export, so a cell value already ending in .pdf
                        // produces a name ending in .pdf.pdf.
                        outFileName = DiskControl.makePath(in_dCfg._PDF_SavePath, outFileName);
                        ((Excel._Worksheet)in_dCfg._Worksheet_design).ExportAsFixedFormat(Microsoft.Office.Interop.Excel.XlFixedFormatType.xlTypePDF, outFileName + ".pdf", Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    }
                }
                // The short sleep and DoEvents run only when a progress window is shown, letting
                // it repaint and register a cancel click between passes.
                if (in_process != null)
                {
                    System.Threading.Thread.Sleep(10);
                    Application.DoEvents();
                }
            }
            // Finish on the merger writes the combined PDF; this also runs after a cancel, so
            // pages already exported are kept.
            if (pdfMerge != null) pdfMerge.Close();
            if (in_process != null)
            {
                if (ngNum > 0) in_process.errorMessage = "Error : " + ngNum.ToString();
                // The progress window becomes closable, gets a confirm button and a summary naming
                // the data and design sheets.
                in_process._isWinClose = true;
                in_process.setButtonTitle("확인");
                string _lastMessage = "";
                if (in_dCfg._Worksheet_data_name.Length > 0)
                    _lastMessage += "데이터 Sheet : " + in_dCfg._Worksheet_data_name + "<br/>";
                if (in_dCfg._Worksheet_design_name.Length > 0)
                    _lastMessage += "디자인 Sheet : " + in_dCfg._Worksheet_design_name + "<br/>";
                in_process.lastMessage = _lastMessage;

                // Cancellation is reported as a message, not as a false result.
                if (in_process._isCalcel == true)
                    in_process.processMessage = " 작업을 취소 하였습니다.";
                else
                    in_process.processMessage = " 작업 완료";
            }
            return true;
        }

        /// <summary>
        /// For the data column at in_columnIdx, writes that column's buffered values to every
        /// design item bound to that column name; items with a blank designSetPosition are skipped.
        /// An item's k-th position gets buffered row k, and if an item has more positions than
        /// buffered rows, the out-of-range read throws and that item's remaining positions keep
        /// their old content.
        /// </summary>
        public static void setDataTo_DesignPosition(DesignPrint_Config in_dCfg, string[] in_dataColumnName, int in_columnIdx, string[,] in_rowValues)
        {
            foreach (DesignPrintListItem_Customer dcd in in_dCfg._designConfigList)
            {
                if (dcd._columnName.Equals(in_dataColumnName[in_columnIdx]) && dcd.designSetPosition.Trim().Length > 0)
                {
                    if (dcd._Type == comm._Def_Image_Eng)
                    {
                        // An exception ends only this item's loop silently; later items in
                        // _designConfigList are still processed.
                        try
                        {
                            string text_string = "";
                            int pos_row = 0;
                            for (int jj = 0; jj < dcd._designSetPositions.Length; jj++)
                            {
                                text_string = in_rowValues[pos_row, in_columnIdx];

                                // With _Path set, only the file name part of the cell's path is
                                // kept and passed with _Path to DiskControl.makePath, so pictures
                                // can be taken from another folder.
                                if (dcd._Path != "")
                                {
                                    string csFilename = System.IO.Path.GetFileName(in_rowValues[pos_row, in_columnIdx]);
                                    text_string = DiskControl.makePath(dcd._Path, csFilename);
                                }

                                setShape(in_dCfg._Worksheet_design, dcd._Type, dcd._designSetPositions[jj], text_string);
                                pos_row++;
                            }
                        }
                        catch
                        {
                        }
                    }
                    else if (dcd._Type == comm._Def_TextBox_Eng)
                    {
                        try
                        {
                            string text_string = "";
                            int pos_row = 0;
                            for (int jj = 0; jj < dcd._designSetPositions.Length; jj++)
                            {
                                // Text items put the raw cell value into the named shape.
                                text_string = in_rowValues[pos_row, in_columnIdx];
                                setShape(in_dCfg._Worksheet_design, dcd._Type, dcd._designSetPositions[jj], text_string);
                                pos_row++;
                            }
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        // Any other type treats each position as a cell reference and writes the
                        // value into that cell.
                        try
                        {
                            string text_string = "";
                            int pos_row = 0;
                            for (int jj = 0; jj < dcd._designSetPositions.Length; jj++)
                            {
                                text_string = in_rowValues[pos_row, in_columnIdx];
                                Excel.Range oRng = ((Excel._Worksheet)in_dCfg._Worksheet_design).get_Range(dcd._designSetPositions[jj], dcd._designSetPositions[jj]);
                                if (oRng != null) oRng.Value = text_string;
                                pos_row++;
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets every shape named in_SetOnjName on in_sheet according to in_dataType; there is no
        /// break, so all shapes sharing the name are updated. Text boxes and auto shapes accept a
        /// picture or text, picture shapes accept only an image, and other shape types are left
        /// alone. Returns true whether or not an error occurred.
        /// </summary>
        public static bool setShape(Excel.Worksheet in_sheet, string in_dataType, string in_SetOnjName, string in_dataString)
        {
            try
            {
                foreach (Excel.Shape osp in in_sheet.Shapes)
                {
                    if (osp.Name == in_SetOnjName)
                    {
                        if (osp.Type == Microsoft.Office.Core.MsoShapeType.msoTextBox)
                        {
                            // An image clears the shape's text so only the picture fill shows; a
                            // null path uses comm._NoImageFileName instead.
                            if (in_dataType == comm._Def_Image_Eng)
                            {
                                if (in_dataString != null)
                                {
                                    osp.Fill.UserPicture(in_dataString);
                                    osp.TextFrame.Characters(Type.Missing, Type.Missing).Text = "";
                                }
                                else
                                {
                                    osp.Fill.UserPicture(comm._NoImageFileName);
                                    osp.TextFrame.Characters(Type.Missing, Type.Missing).Text = "";
                                }
                            }
                            else if (in_dataType == comm._Def_TextBox_Eng)
                            {
                                // A null value clears the text, so the previous pass's text does
                                // not remain on the sheet.
                                if (in_dataString != null)
                                {
                                    osp.TextFrame.Characters(Type.Missing, Type.Missing).Text = in_dataString;
                                }
                                else
                                {
                                    osp.TextFrame.Characters(Type.Missing, Type.Missing).Text = "";
                                }
                            }
                        }
                        else if (osp.Type == Microsoft.Office.Core.MsoShapeType.msoAutoShape)
                        {
                            if (in_dataType == comm._Def_Image_Eng)
                            {
                                if (in_dataString != null)
                                {
                                    osp.Fill.UserPicture(in_dataString);
                                    osp.TextFrame.Characters(Type.Missing, Type.Missing).Text = "";
                                }
                                else
                                {
                                    osp.Fill.UserPicture(comm._NoImageFileName);
                                    osp.TextFrame.Characters(Type.Missing, Type.Missing).Text = "";
                                }
                            }
                            else if (in_dataType == comm._Def_TextBox_Eng)
                            {
                                if (in_dataString != null)
                                {
                                    osp.TextFrame.Characters(Type.Missing, Type.Missing).Text = in_dataString;
                                }
                                else
                                {
                                    osp.TextFrame.Characters(Type.Missing, Type.Missing).Text = "";
                                }
                            }
                        }
                        else if (osp.Type == Microsoft.Office.Core.MsoShapeType.msoPicture)
                        {
                            if (in_dataType == comm._Def_Image_Eng)
                            {
                                // For picture shapes the new image is applied as a fill of the
                                // existing shape rather than by replacing the shape.
                                if (in_dataString != null)
                                {
                                    ((Excel._Worksheet)in_sheet).Pictures(osp.Name);
                                    osp.Fill.UserPicture(in_dataString);
                                }
                                else
                                {
                                    osp.Fill.UserPicture(comm._NoImageFileName);
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            return true;
        }
    }
}
