/*
 * Converts the rows of an Excel worksheet into an Illustrator variable-library XML file and an
 * InDesign data-merge CSV, as the configuration selects. It can also write layout XML files that
 * group the first-column file names into multi-image data sets. run drives the whole process: it
 * checks the license row limit and reads the header row to name the variables. It then opens the
 * outputs through the GetFileName_* and writeHeader_* methods, writes each data row with
 * writeItem_AiXML and writeItem_csv, and ends each file with the writeTail_* methods. The open
 * streams and their file names are kept on the aixmlConvConfig object, which the file-splitting
 * branch and closeOutputFile both read and reset. The optional Form_process receives progress,
 * per-row results and the final messages, and run polls its cancel flag once per row.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.Office.Interop.Excel;
using Application = System.Windows.Forms.Application;
using evneZo;
using System.Windows.Forms;
using SydaVia.AiXML;
using evneZo.License;
using System.IO;

namespace evneZo
{
    /// <summary>
    /// Has only static members; all per-run state is held on the aixmlConvConfig passed in.
    /// </summary>
    public class toAiXML_Copnv
    {

        /* Excel 데이터를 Aixml로 변환 작업;
         */
        public static bool run( Workbook in_Workbook, Worksheet in_sheet, aixmlConvConfig in_Config, Form_process in_process)
        {

            // Collects the output file names, each followed by <br/>; it is handed to the progress
            // form as lastMessage at the end.
            string lstrMessage = "";
            // Every output name below is built as _savePath plus this value, the workbook's
            // FullName, plus a suffix.
            in_Config.excelFileName = in_Workbook.FullName;

            if (in_process != null)
            {
                in_process.processMessage = "Conversion ......";
            }

            int iRow;

            // iRow counts the sheet rows including header row 1, so the data rows are 2..iRow.
            iRow = ExcelComm.getRowCount(in_sheet);
            //무료 License 검사
            if (!license.isLicense() && iRow > license._Def_NoLicenseProcessItemCount)
            {
                // Over the free row limit without a license, the form is told to close, the order
                // dialog is shown modally, and nothing is written.
                if (in_process != null)
                {
                    in_process._isWinClose = true;
                    in_process.processMessage = "This license has expired.";
                }
                new SydaVia.Forms.Form_Order().ShowDialog();
                return false;
            }


            // One slot per sheet row, indexed by data-row position (fcount). There are only iRow -
            // 1 data rows, so the last slot is never filled, and the layout loop stops at Length -
            // 1 to skip it.
            string[] file_name = new string[iRow];

            // Row 1 holds the headers; they name the variables and CSV fields, and
            // column_text.Length fixes how many cells are read per row.
            string[] column_text = ExcelComm.getColumns(in_sheet, ExcelComm._Def_GetType_Value, 1);

            // A sheet needs at least two header columns and one row to be converted.
            if (column_text.Length < 2 || iRow < 1)
            {
                MessageBox.Show("There is no material to process.");
                return false;
            }
            string[] val;
            int jRow;       /* 엑셀의 시작 Row */
            int item;       /* 저장된 갯수 */
            int err;
            bool isErr;
            string strErr;
#region  파일 오픈

            // The streams are opened before the row loop and stored on in_Config, so the splitting
            // branch and closeOutputFile can finish and replace them.
            try
            {
                if (in_Config._outputFile_Adobe_Illustrator)
                {
                    in_Config._o_Illustrator_FileName = GetFileName_Illustrator(in_Config);
                    lstrMessage += "Adobe Illustrator(AiXML File) : " + in_Config._o_Illustrator_FileName + "<br/>";
                    System.IO.FileStream fs0 = new System.IO.FileStream(in_Config._o_Illustrator_FileName, System.IO.FileMode.Create);
                    // The XML is written as UTF-8, matching the encoding named in its declaration.
                    in_Config._o_Illustrator_Stream = new System.IO.StreamWriter(fs0, Encoding.UTF8);
                    writeHeader_Illustrator_xml(in_Config._o_Illustrator_Stream, column_text, in_Config);
                }
                if (in_Config._outputFile_Adobe_InDesign)
                {
                    in_Config._o_InDesign_FileName = GetFileName_InDesign(in_Config);
                    lstrMessage += "Adobe InDesign(CSV File) : " + in_Config._o_InDesign_FileName + "<br/>";
                    System.IO.FileStream fs1 = new System.IO.FileStream(in_Config._o_InDesign_FileName, System.IO.FileMode.Create);
                    // Encoding.Unicode writes UTF-16 little-endian with a byte order mark.
                    in_Config._o_InDesign_Stream = new System.IO.StreamWriter(fs1, System.Text.Encoding.Unicode);
                    writeHeader_InDesign_csv(in_Config._o_InDesign_Stream, column_text, in_Config);
                }
            }
            catch (IOException)
            {
                // On an open failure nothing more is written; the form shows the names collected
                // so far.
                if (in_process != null)
                {
                    in_process._isWinClose = true;
                    in_process.processMessage = "Open Error : " + lstrMessage;
                }
                return false;
            }
#endregion


            // A buffer reused for every row and refilled by getRowData_Buffer.
            val = new string[column_text.Length];

#region Data Read 및 File 변환
            if (in_process != null)
            {
                in_process.processMessage = " Converting.";
            }

            if (in_process != null)
            {
                in_process.set_progress(iRow, 0);
            }

            // jRow is the sheet row, starting after the header; fcount is the zero-based data-row
            // index used for splitting and file_name; item is the count reported as OK.
            jRow = 2;
            item= 0;
            err = 0;
            isErr = false;
            strErr = "";
            int fcount = 0;
            while (true)
            {
                isErr = false;
                strErr = "";

                // Past the last row the outputs get their tails and are closed here. The second
                // close after the loop then does nothing, because closeOutputFile nulls the
                // streams.
                if (jRow > iRow)
                {
                    closeOutputFile(in_Config);
                    break;
                }

                // Splitting starts a new file every _outputFileSeparationCount rows, and this
                // includes fcount 0, where the file opened above is finished and recreated under
                // the same name. With a count of 100, fcount 0 gives suffix 1-100 and fcount 100
                // gives 101-200. The suffix shows the planned range, so a last file holding 30
                // rows is still named with the full range.
                if (in_Config._foutputFileSeparation && in_Config._outputFileSeparationCount > 0 &&
                    fcount % in_Config._outputFileSeparationCount == 0)
                {
                    //파일 닫고
                    if (in_Config._outputFile_Adobe_Illustrator)
                    {
                        // The old file gets its closing tags before Close, and the stream is
                        // nulled so closeOutputFile does not write them twice.
                        if (in_Config._o_Illustrator_Stream != null)
                        {
                            writeTail_Illustrator_xml(in_Config._o_Illustrator_Stream);
                            in_Config._o_Illustrator_Stream.Close();
                            in_Config._o_Illustrator_Stream = null;
                        }

                        //파일명 변경
                        string ss = getSeparationFileName(fcount, in_Config._outputFileSeparationCount);
                        // The name is built the same way as GetFileName_Illustrator, with the new
                        // range suffix.
                        in_Config._o_Illustrator_FileName = in_Config._savePath + in_Config.excelFileName + ss + ".xml";

                        //파일 열고
                        try
                        {
                            System.IO.FileStream fs = new System.IO.FileStream(in_Config._o_Illustrator_FileName, System.IO.FileMode.Create);
                            in_Config._o_Illustrator_Stream = new System.IO.StreamWriter(fs, Encoding.UTF8);
                        }
                        catch (IOException)
                        {
                            if (in_process != null)
                            {
                                in_process._isWinClose = true;
                                in_process.processMessage = "Open Error : " + in_Config._o_Illustrator_FileName;
                            }
                            return false;
                        }

                        if (in_process != null)
                        {
                            in_process.processMessage = "Save to " + in_Config._o_Illustrator_FileName;
                        }

                        //파일 Header 쓰고
                        writeHeader_Illustrator_xml(in_Config._o_Illustrator_Stream, column_text, in_Config);
                    }

                    if (in_Config._outputFile_Adobe_InDesign)
                    {

                        // Same switch for the CSV; its tail method writes nothing, so the old file
                        // simply ends at its last row.
                        if (in_Config._o_InDesign_Stream != null)
                        {
                            //파일 Tail 쓰고
                            writeTail_InDesign_csv(in_Config._o_InDesign_Stream);
                            //파일 닫고
                            in_Config._o_InDesign_Stream.Close();
                            in_Config._o_InDesign_Stream = null;
                        }

                        //파일명 변경
                        string ss = getSeparationFileName(fcount, in_Config._outputFileSeparationCount);
                        in_Config._o_InDesign_FileName = in_Config._savePath + in_Config.excelFileName + ss + ".csv";
                        //파일 열고
                        try
                        {
                            System.IO.FileStream fs1 = new System.IO.FileStream(in_Config._o_InDesign_FileName, System.IO.FileMode.Create);
                            in_Config._o_InDesign_Stream = new System.IO.StreamWriter(fs1, System.Text.Encoding.Unicode);
                        }
                        catch (IOException)
                        {
                            if (in_process != null)
                            {
                                in_process._isWinClose = true;
                                in_process.processMessage = "Open Error : " + in_Config._o_InDesign_FileName;
                            }
                            return false;
                        }

                        if (in_process != null)
                        {
                            in_process.processMessage = "Save to " + in_Config._o_InDesign_FileName;
                        }

                        //파일 Header 쓰고
                        writeHeader_InDesign_csv(in_Config._o_InDesign_Stream, column_text, in_Config);

                    }

                }

                //Cancel 처리
                if (in_process != null)
                {
                    // Cancel is checked after any file switch and before the row is read, so the
                    // current row is not written. The outputs are closed with their closing tags
                    // and hold the rows finished so far.
                    if (in_process._isCalcel)
                    {
                        closeOutputFile(in_Config);
                        break;
                    }
                }

                //Cell Data 읽기
                ExcelComm.getRowData_Buffer(in_sheet, val, ExcelComm._Def_GetType_Value, jRow);

                //File Name 결정
                if (in_Config._LayoutFileMake)
                {
                    // The first column is used as the layout image file name. The extension gets a
                    // dot only when it lacks one, so A001 with ai or with .ai both give A001.ai.
                    // An empty or null first cell is stored as it is, and the layout step later
                    // skips it or uses the placeholder.
                    if (in_Config._LayoutFileExt.Length > 0 && val[0] != "" && val[0] != null)
                    {
                        if (in_Config._LayoutFileExt[0] == '.')
                        {
                            file_name[fcount] = val[0] + in_Config._LayoutFileExt;
                        }
                        else
                        {
                            file_name[fcount] = val[0] + "." + in_Config._LayoutFileExt;
                        }
                    }
                    else
                    {
                        file_name[fcount] = val[0];
                    }
                }

                // Any exception while writing this row is caught, and the counters and per-row
                // report below still run for it.
                try
                {

                    if (in_Config._outputFile_Adobe_Illustrator)
                    {
                        // The first column's value becomes the dataSetName attribute, escaped as the
                        // values are.
                        in_Config._o_Illustrator_Stream.Write("\t\t\t\t<v:sampleDataSet dataSetName=\"" + comm.ReplaceSpecialString(val[0] ?? "") + "\">");
                    }

                    // Collects this row's quoted CSV fields in column order; it is filled even
                    // when only the XML output is on.
                    List<string> strList = new List<string>();
                    for (var kRow = 0; kRow < val.Length; kRow++)
                    {
                        string sValue = val[kRow];
                        string sColumnStr = column_text[kRow];

                        // Only the columns the configuration selects are written. The header
                        // methods apply the same test, so the XML elements and CSV fields line up
                        // with the declared variables.
                        if (in_Config.isProcessColumn(sColumnStr) != -1)
                        {
                            if (sValue == null || sValue == "")
                            {
                                sValue = "";
                            }

                            // A blank header still gets an element name from its position; for
                            // example, the fourth column becomes NoColumn3.
                            if (sColumnStr == null || sColumnStr == "")
                            {
                                sColumnStr = "NoColumn" + kRow.ToString();
                            }

                            sValue = sValue.Trim();
                            sColumnStr = sColumnStr.Trim();

                            //input file Format , Path 처리.
                            int findRet = in_Config.isImageFieldPath(sColumnStr);
                            if (findRet > -1)
                            {
                                //Path가 있으면 붙인다.
                                string sPath = in_Config.processFields[findRet]._path;
                                string totalPath = sValue;
                                if (sPath != "")
                                {
                                    totalPath = DiskControl.makePath(sPath, sValue);
                                }

                                if (in_Config._outputFile_Adobe_Illustrator)
                                {
                                    writeItem_AiXML(in_Config._o_Illustrator_Stream, sColumnStr, "file:///" + totalPath, false, false);
                                }
                                writeItem_csv(strList, sColumnStr, totalPath);
                            }
                            else
                            {
                                // Other columns are written as text, and each line of the cell
                                // becomes its own paragraph.
                                if (in_Config._outputFile_Adobe_Illustrator)
                                {
                                    writeItem_AiXML(in_Config._o_Illustrator_Stream, sColumnStr, sValue, true, false);
                                }
                                writeItem_csv(strList, sColumnStr, sValue);
                            }

                        }
                    }
                    if (in_Config._outputFile_Adobe_Illustrator)
                    {
                        // Closes the data set opened before the column loop.
                        in_Config._o_Illustrator_Stream.WriteLine("\t\t\t\t\t</v:sampleDataSet>");
                    }

                    if (in_Config._outputFile_Adobe_InDesign)
                    {
                        string ss = "";
                        // Joins the fields with commas; for example, "A" and "B" give "A","B".
                        foreach (string s in strList)
                        {
                            ss += s + ",";
                        }
                        // Removes the trailing comma.
                        ss = DiskControl.isLastCharCut(ss, ',');
                        in_Config._o_InDesign_Stream.WriteLine(ss);
                    }
                }
                catch
                {

                }

                item++;
                jRow++;
                fcount++;
                if (in_process != null)
                {
                    // The per-row report is labelled with the first column's value.
                    if (isErr)
                    {
                        in_process.addList(val[0], "Error", strErr, System.Drawing.Color.Red);
                    }
                    else
                    {
                        in_process.addList(val[0], "OK", strErr, System.Drawing.Color.Black);
                    }
                    in_process.okMessage = "OK : " + item.ToString();
                    // Progress is reported as the next sheet row out of iRow.
                    in_process.set_progress(iRow, jRow);
                }
                // Sleep and DoEvents let the window process pending messages between rows, because
                // the loop runs on the calling thread.
                System.Threading.Thread.Sleep(10);
                Application.DoEvents();
            }
#endregion


#region layout.xml파일
            // Makes sure both outputs are closed before the layout step; it does nothing if the
            // loop already closed them.
            closeOutputFile(in_Config);

            //Layout.xml 만들기
            if (in_Config._LayoutFileMake)
            {

                // This path stands in for an image in layout slots that have no file name.
                string strNonImagePath = comm.make_non_image_AixmlFolder();
                System.IO.StreamWriter o_LayoutStream = null;

                string strFileName = in_Config._savePath + in_Config.excelFileName + ".mult.xml";
                int fileCount = 0;

                string path = in_Config._savePath;
                // path must end in a backslash so file names can be appended to it directly.
                if (!DiskControl.isLastStringSlash(in_Config._savePath))
                {
                    path += "\\";
                }

                //version에 따른 system변수명
                string variable = "";
                // The variable name prefix follows the configured Illustrator language version.
                // Variables are named prefix1 to prefixN for N = _LayoutCount, matching
                // writeHeaderLayout_xml.
                if (in_Config._outputFile_Adobe_IllustratorVersion == comm._Def_Adobe_IllustratorVersion_KOR)
                {
                    variable = comm._Def_Adobe_IllustratorVersion_Variable_KOR;
                }
                else
                {
                    variable = comm._Def_Adobe_IllustratorVersion_Variable_ENG;
                }


                //파일을 하나만 만든다.
                if (!in_Config._MultiFileMake || in_Config._MultiCount <= 0)
                {
                    // Without multi-file splitting, one layout file is opened before the loop;
                    // with splitting, the loop opens each file itself.
                    strFileName = in_Config._savePath + in_Config.excelFileName + ".mult.xml";
                    try
                    {
                        System.IO.FileStream fs = new System.IO.FileStream(strFileName, System.IO.FileMode.Create);
                        o_LayoutStream = new System.IO.StreamWriter(fs, Encoding.UTF8);
                        writeHeaderLayout_xml(o_LayoutStream, in_Config);
                    }
                    catch (IOException)
                    {
                        if (in_process != null)
                        {
                            in_process._isWinClose = true;
                            in_process.processMessage = "Open Error : " + strFileName;
                        }
                        return false;
                    }
                }

                // icount numbers the data sets from 1, and skipped empty names are counted too;
                // fileCount is the number of the next .mult_N file.
                int icount = 1;
                fileCount = 1;
                // i moves forward inside the loop: by one per slot of a data set, or by one for a
                // skipped name.
                for (int i = 0; i < (file_name.Length - 1); )
                {
                    //파일구분을 한다.
                    if (in_Config._MultiFileMake && in_Config._MultiCount > 0 &&
                        (icount - 1) % in_Config._MultiCount == 0)
                    {
                        // With _MultiCount 2, icount 1 opens .mult_1.xml and icount 3 opens
                        // .mult_2.xml, so each file holds at most two data sets.
                        if (o_LayoutStream != null)
                        {
                            writeTailLayout_xml(o_LayoutStream);
                            o_LayoutStream.Close();
                            o_LayoutStream = null;
                        }

                        //파일명 변경
                        strFileName = in_Config._savePath + in_Config.excelFileName + ".mult_" + fileCount.ToString() + ".xml";
                        //파일 열고
                        try
                        {
                            System.IO.FileStream fs = new System.IO.FileStream(strFileName, System.IO.FileMode.Create);
                            o_LayoutStream = new System.IO.StreamWriter(fs, Encoding.UTF8);
                            fileCount++;
                            writeHeaderLayout_xml(o_LayoutStream, in_Config);
                        }
                        catch (IOException)
                        {
                            if (in_process != null)
                            {
                                in_process._isWinClose = true;
                                in_process.processMessage = "Open Error : " + strFileName;
                            }
                            return false;
                        }
                    }

                    // A data set starts only at a non-empty name and then takes _LayoutCount names
                    // in a row, even if some of them are empty. With _LayoutCount 4 and ten names,
                    // the sets take names 1-4, 5-8, and 9-10 plus two placeholder slots.
                    if (file_name[i] != null && file_name[i].Length > 0)
                    {
                        o_LayoutStream.WriteLine("\t\t\t\t<v:sampleDataSet dataSetName = \"mult_" + icount.ToString() + "\">");
                        for (int j = 1; j <= in_Config._LayoutCount; j++)
                        {
                            // A slot past the end of file_name, or on a null name, gets the
                            // placeholder path.
                            if (i >= file_name.Length)
                            {
                                writeItemLayout_AiXML(o_LayoutStream, variable + j.ToString(), strNonImagePath, false, false);
                            }
                            else if (file_name[i] == null)
                            {
                                writeItemLayout_AiXML(o_LayoutStream, variable + j.ToString(), strNonImagePath, false, false);
                            }
                            else
                            {
                                writeItemLayout_AiXML(o_LayoutStream, variable + j.ToString(), "file:///" + path + file_name[i], false, false);
                            }

                            i++;
                        }
                        o_LayoutStream.WriteLine("\t\t\t\t</v:sampleDataSet>");
                    }
                    else
                    {
                        // An empty name at the start of a set is skipped, but icount still
                        // advances, so the set numbering and the multi-file splits count it.
                        i++;
                    }
                    icount++;
                }

                try
                {
                    // Writes the closing tags of the last open layout file; an IOException here is
                    // ignored.
                    writeTailLayout_xml(o_LayoutStream);
                    o_LayoutStream.Close();
                }
                catch (IOException)
                {
                    
                }
                // Only the last layout file name is reported.
                lstrMessage += "LayoutMulti File : " + strFileName + "<br/>";
            }

                #endregion

            if (err > 0 && in_process != null)
            {
                in_process.errorMessage = "Error : " + err.ToString();
            }

            if (in_process != null)
            {
                // The form is set for closing either way, and the method returns true even after a
                // cancel.
                in_process._isWinClose = true;
                in_process.setButtonTitle("OK");

                in_process.lastMessage = lstrMessage;

                if (in_process._isCalcel)
                {
                    in_process.processMessage = "You canceled the operation.";
                }
                else
                {
                    in_process.processMessage = "Conversion Complete";
                }
            }
            return true;
        }




        /// <summary>
        /// Builds the one-based, inclusive row range of a split file: start 0 with count 100 gives
        /// 1-100, and start 200 gives 201-300.
        /// </summary>
        static string getSeparationFileName( int in_Start, int in_count )
        {
            int ss = in_Start + 1;
            int ee = in_Start + in_count;
            string s = ss.ToString() + "-" + ee.ToString();
            return s;

        }
#region fileName
            /// <summary>
            /// Writes the opening of an Illustrator variable library: the XML declaration, a
            /// DOCTYPE defining the namespace entities used below, then svg, variableSets, the
            /// binding1 variableSet and its variables. Each selected column becomes a variable, as
            /// fileref in ns_vars for image columns and textcontent in ns_flows otherwise. It
            /// leaves sampleDataSets open for the rows, and writeTail_Illustrator_xml closes all of
            /// these elements.
            /// </summary>
            private static bool writeHeader_Illustrator_xml(System.IO.StreamWriter in_wf, string[] in_columns, aixmlConvConfig in_Config)
        {
            in_wf.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            in_wf.WriteLine("<!DOCTYPE svg PUBLIC \"-//W3C//DTD SVG 20001102//EN\"    \"http://www.w3.org/TR/2000/CR-SVG-20001102/DTD/svg-20001102.dtd\" [");
            in_wf.WriteLine("<!ENTITY ns_graphs \"http://ns.adobe.com/Graphs/1.0/\">");
            in_wf.WriteLine("<!ENTITY ns_vars \"http://ns.adobe.com/Variables/1.0/\">");
            in_wf.WriteLine("<!ENTITY ns_imrep \"http://ns.adobe.com/ImageReplacement/1.0/\">");
            in_wf.WriteLine("<!ENTITY ns_custom \"http://ns.adobe.com/GenericCustomNamespace/1.0/\">");
            in_wf.WriteLine("<!ENTITY ns_flows \"http://ns.adobe.com/Flows/1.0/\">");
            in_wf.WriteLine("<!ENTITY ns_extend \"http://ns.adobe.com/Extensibility/1.0/\">");
            in_wf.WriteLine("]>");

            in_wf.WriteLine("<svg>");

            in_wf.WriteLine("\t<variableSets  xmlns=\"&ns_vars;\">");
            in_wf.WriteLine("\t\t<variableSet  varSetName=\"binding1\" locked=\"none\">");
            in_wf.WriteLine("\t\t\t<variables>");
            for (int iCount = 0; iCount < in_columns.Length; iCount++)
            {
                string sColumnStr = in_columns[iCount];
                //설정된 값
                if (in_Config.isProcessColumn(sColumnStr) != -1)
                {

                    // A null header ends the declarations for all remaining columns.
                    if (sColumnStr == null)
                    {
                        break;
                    }

                    //ns_vars로 처리되어야 할것
                    if (isKey_ns_vars(in_Config, sColumnStr))
                    {
                        in_wf.WriteLine("\t\t\t\t<variable varName=\"" + sColumnStr + "\" trait=\"fileref\" category=\"&ns_vars;\"></variable>");
                    }
                    else
                    {
                        in_wf.WriteLine("\t\t\t\t<variable varName=\"" + sColumnStr + "\" trait=\"textcontent\" category=\"&ns_flows;\"></variable>");
                    }
                }
            }
            in_wf.WriteLine("\t\t\t</variables>");
            in_wf.WriteLine("\t\t\t<v:sampleDataSets  xmlns:v=\"http://ns.adobe.com/Variables/1.0/\" " +
                                "xmlns=\"http://ns.adobe.com/GenericCustomNamespace/1.0/\">");
            return true;
        }


        private static bool writeHeader_InDesign_csv(System.IO.StreamWriter in_wf, string[] in_columns, aixmlConvConfig in_Config)
        {
            string f = "";
            for (int iCount = 0; iCount < in_columns.Length; iCount++)
            {
                string sColumnStr = in_columns[iCount];
                //설정된 값
                if (in_Config.isProcessColumn(sColumnStr) != -1)
                {

                    if (sColumnStr == null)
                    {
                        break;
                    }

                    //ns_vars로 처리되어야 할것
                    if (isKey_ns_vars(in_Config, sColumnStr))
                    {
                        f += "@" + sColumnStr + ",";
                    }
                    else
                    {
                        f += sColumnStr + ",";
                    }
                }
            }
            f = f.Trim();
            if (DiskControl.isLastChar(f, ','))
            {
                f = DiskControl.isLastCharCut(f);
            }
            in_wf.WriteLine(f);

            return true;
        }

        /// <summary>
        /// Writes the same opening as the Illustrator header, but declares _LayoutCount fileref
        /// variables named prefix1 to prefixN instead of the sheet columns. writeTailLayout_xml
        /// closes it.
        /// </summary>
        private static bool writeHeaderLayout_xml(System.IO.StreamWriter in_wf, aixmlConvConfig in_Config)
        {
            in_wf.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            in_wf.WriteLine("<!DOCTYPE svg PUBLIC \"-//W3C//DTD SVG 20001102//EN\"    \"http://www.w3.org/TR/2000/CR-SVG-20001102/DTD/svg-20001102.dtd\" [");
            in_wf.WriteLine("<!ENTITY ns_graphs \"http://ns.adobe.com/Graphs/1.0/\">");
            in_wf.WriteLine("<!ENTITY ns_vars \"http://ns.adobe.com/Variables/1.0/\">");
            in_wf.WriteLine("<!ENTITY ns_imrep \"http://ns.adobe.com/ImageReplacement/1.0/\">");
            in_wf.WriteLine("<!ENTITY ns_custom \"http://ns.adobe.com/GenericCustomNamespace/1.0/\">");
            in_wf.WriteLine("<!ENTITY ns_flows \"http://ns.adobe.com/Flows/1.0/\">");
            in_wf.WriteLine("<!ENTITY ns_extend \"http://ns.adobe.com/Extensibility/1.0/\">");
            in_wf.WriteLine("]>");

            in_wf.WriteLine("<svg>");

            in_wf.WriteLine("\t<variableSets  xmlns=\"&ns_vars;\">");
            in_wf.WriteLine("\t\t<variableSet  varSetName=\"binding1\" locked=\"none\">");
            in_wf.WriteLine("\t\t\t<variables>");


            //version에 따른 system변수명
            string variable = "";
            if (in_Config._outputFile_Adobe_IllustratorVersion == comm._Def_Adobe_IllustratorVersion_KOR)
            {
                variable = comm._Def_Adobe_IllustratorVersion_Variable_KOR;
            }
            else
            {
                variable = comm._Def_Adobe_IllustratorVersion_Variable_ENG;
            }

           
            for (int i = 1; i <= in_Config._LayoutCount; i++)
            {
                in_wf.WriteLine("\t\t\t\t<variable varName=\"" + variable + i.ToString() + "\" trait=\"fileref\" category=\"&ns_vars;\"></variable>");
            }

            in_wf.WriteLine("\t\t\t</variables>");
            in_wf.WriteLine("\t\t\t<v:sampleDataSets  xmlns:v=\"http://ns.adobe.com/Variables/1.0/\" " +
                                "xmlns=\"http://ns.adobe.com/GenericCustomNamespace/1.0/\">");
            return true;
        }

        /// <summary>
        /// Image File으로 처리할것인가를 판단한다.
        /// </summary>
        private static bool isKey_ns_vars(aixmlConvConfig in_Config, string in_value)
        {
            //Image파일 처리
            if (in_Config.isImageFieldPath(in_value) > -1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes one value as an element named after the column, with no line break, so a row's
        /// elements stay on one line inside its data set. An empty value becomes a paragraph
        /// holding a single space: &lt;Name&gt;&lt;p&gt; &lt;/p&gt;&lt;/Name&gt;.
        /// </summary>
        private static void writeItem_AiXML(System.IO.StreamWriter in_f, string in_columnName, string in_writeData
            , bool in_fPtag, bool in_fCdata)
        {
            string sData = "";

            if (in_writeData == null || in_writeData.Length <= 0)
            {
                in_f.Write("<" + in_columnName + "><p> </p></" + in_columnName + ">");
                return;
            }

            if (in_writeData.Length > 0)
            {
                // For example, C:\a\b.jpg becomes C:/a/b.jpg.
                sData = in_writeData.Replace('\\', '/');
            }

            // Special characters are replaced first (not inside CDATA), so the inserted tags stay intact.
            if (!in_fCdata) sData = comm.ReplaceSpecialString(sData);
            if (in_fPtag)
            {
                // Each newline in a text value starts a new paragraph.
                sData = sData.Replace("\n", "</p><p>");
                // With a value of a, a newline, then b, this gives <p>a</p><p>b</p>.
                sData = "<p>" + sData + "</p>";
            }

            if (in_fCdata)
            {
                // Wraps the text already built; run always passes false here.
                sData = "<![CDATA[" + sData + "]]>";
            }

            in_f.Write("<" + in_columnName + ">");
            in_f.Write(sData);
            in_f.Write("</" + in_columnName + ">");

        }
        /// <summary>
        /// Appends one CSV field to in_wList, always wrapped in double quotes; run joins the list
        /// with commas.
        /// </summary>
        private static void writeItem_csv(List<string> in_wList, string in_columnName, string in_writeData)
        {
            // With no list, nothing is recorded.
            if (in_wList == null)
            {
                return;
            }
            string sData = "";

            // An empty value is written as an empty field, so later values keep their columns.
            if (in_writeData != null && in_writeData.Length > 0)
            {
                // Backslashes become slashes and quotes are doubled. For example, a"b becomes "a""b".
                sData = in_writeData.Replace('\\', '/');
                sData = sData.Replace("\"", "\"\"");
            }
            in_wList.Add("\"" + sData + "\"");
        }

        /// <summary>
        /// Layout version of writeItem_AiXML: each element goes on its own indented line, and an
        /// empty value becomes a single space with no paragraph tags. run passes false for both
        /// flags, so values are only converted and escaped.
        /// </summary>
        private static void writeItemLayout_AiXML(System.IO.StreamWriter in_f, string in_columnName, string in_writeData
            , bool in_fPtag, bool in_fCdata)
        {
            string sData = "";

            if (in_writeData == null || in_writeData.Length <= 0)
            {
                in_f.Write("<" + in_columnName + "> </" + in_columnName + ">");
                return;
            }

            if (in_writeData.Length > 0)
            {
                sData = in_writeData.Replace('\\', '/');
            }

            if (!in_fCdata) sData = comm.ReplaceSpecialString(sData);
            if (in_fPtag)
            {
                sData = sData.Replace("\n", "</p><p>");
                sData = "<p>" + sData + "</p>";
            }

            if (in_fCdata)
            {
                sData = "<![CDATA[" + sData + "]]>";
            }

            in_f.Write("\t\t\t\t<" + in_columnName + ">");
            in_f.Write(sData);
            in_f.Write("</" + in_columnName + ">\n");

        }


        /// <summary>
        /// 지정된 모든 처리가 끝나고 파일 맺기에 대한 처리
        /// </summary>
        /// <param name="in_wf"></param>
        private static void writeTail_Illustrator_xml(System.IO.StreamWriter in_wf)
        {
            // Closes sampleDataSets, variableSet, variableSets and svg in the reverse order of
            // their opening. It must run once per file, before Close.
            in_wf.WriteLine("\t\t\t</v:sampleDataSets>");
            in_wf.WriteLine("\t\t</variableSet>");
            in_wf.WriteLine("\t</variableSets>");

            in_wf.WriteLine("</svg>");

        }
        /// <summary>
        /// CSV output has no closing lines, so this writes nothing; it is still called wherever the
        /// Illustrator tail is written.
        /// </summary>
        private static void writeTail_InDesign_csv(System.IO.StreamWriter in_wf)
        {
        }

        /// <summary>
        /// Closes the elements opened by writeHeaderLayout_xml, in reverse order.
        /// </summary>
        private static void writeTailLayout_xml(System.IO.StreamWriter in_wf)
        {
            in_wf.WriteLine("\t\t\t</v:sampleDataSets>");
            in_wf.WriteLine("\t\t</variableSet>");
            in_wf.WriteLine("\t</variableSets>");

            in_wf.WriteLine("</svg>");

        }



        /// <summary>
        /// Returns the first Illustrator output name: _savePath, excelFileName, the 1-N range
        /// suffix when splitting is on, then .xml. It is an empty string when this output is off.
        /// With splitting on, this matches the name the row loop gives its first file.
        /// </summary>
        public static string GetFileName_Illustrator(aixmlConvConfig in_Config)
        {
            string s = "";
            if (in_Config._outputFile_Adobe_Illustrator)
            {
                if (in_Config._foutputFileSeparation && in_Config._outputFileSeparationCount > 0)
                {
                    string ss = getSeparationFileName(0, in_Config._outputFileSeparationCount);
                    s = in_Config._savePath + in_Config.excelFileName + ss + ".xml";
                }
                else
                {
                    s = in_Config._savePath + in_Config.excelFileName + ".xml";
                }
            }
            return s;

        }
        /// <summary>
        /// Same naming for the CSV output with .csv; any exception leaves the result empty.
        /// </summary>
        public static string GetFileName_InDesign(aixmlConvConfig in_Config)
        {
            string s = "";
            try
            {

                if (in_Config._outputFile_Adobe_InDesign)
                {
                    if (in_Config._foutputFileSeparation && in_Config._outputFileSeparationCount > 0)
                    {
                        string ss = getSeparationFileName(0, in_Config._outputFileSeparationCount);
                        s = in_Config._savePath + in_Config.excelFileName + ss + ".csv";
                    }
                    else
                    {
                        s = in_Config._savePath + in_Config.excelFileName + ".csv";
                    }
                }
            }
            catch{}
            return s;
        }


        /// <summary>
        /// Writes the tails, closes whichever output streams are open, and nulls them, so repeated
        /// calls do nothing further; exceptions during closing are ignored.
        /// </summary>
        public static void closeOutputFile(aixmlConvConfig in_Config)
        {
            //파일 닫고
            try
            {
                if (in_Config._o_Illustrator_Stream != null)
                {
                    writeTail_Illustrator_xml(in_Config._o_Illustrator_Stream);
                    in_Config._o_Illustrator_Stream.Close();
                    in_Config._o_Illustrator_Stream = null;
                }

                if (in_Config._o_InDesign_Stream != null)
                {
                    writeTail_InDesign_csv(in_Config._o_InDesign_Stream);
                    in_Config._o_InDesign_Stream.Close();
                    in_Config._o_InDesign_Stream = null;
                }
            }
            catch {}
            
        }
#endregion
    }
}
