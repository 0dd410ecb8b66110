/*
 * Converts the rows of an Excel worksheet into variable-data files. The main output is an XML
 * data-set file whose variables match the header row. Beside it goes a UTF-16 CSV file with the
 * same fields, and optionally a layout file that puts per-row entries into fixed-size groups. run
 * takes the header row as column names and writes each file's header. It then reads data rows from
 * position 2 onward, sending each cell through one step: image copy, move or fixed path, barcode,
 * QR or vCard generation, or plain text. check walks the same rows first and counts conflicts
 * without writing anything, while toLayout reads a single key column and writes only a grouped
 * layout file. All three report through an optional progress form and pump the message loop after
 * each row, so a cancel request is seen between rows.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;


using evneZo.License;

using SydaVia;
using SydaVia.Forms;
using SydaVia.AiXML;

using evneZo.images;
using Microsoft.Office.Interop.Excel;
using Application = System.Windows.Forms.Application;

namespace evneZo
{
    /// <summary>
    /// Has only static members and no fields. Each call builds its own writers, buffers and
    /// counters, so calls share no state beyond what the progress form and the files on disk carry.
    /// </summary>
    public class toXML_Pro
    {

        /// <summary>
        /// Returns false only on an early stop: too few columns, the license row limit, or a file
        /// that cannot be opened. Otherwise it returns true, even when single rows failed. Row
        /// failures are counted in ErrorCnt, shown as "Error : n" and listed in red with a memo of
        /// the failed steps, and the loop goes on to the next row.
        /// </summary>
        public static bool run(Worksheet in_sheet,
                                string in_FileFullPath,
                                aixmlConfig in_Config,
                                Form_process in_process)
        {
            // Builds up the summary shown at the end through lastMessage. Each entry ends in
            // "<br/>", so the progress form gets one line per output file or folder.
            string OutputFile_HTML = "";

            // The six folder holders stay empty unless a column of that kind is reached at least
            // once. At the end only the nonempty ones are added to the summary under the
            // extra-paths heading.
            string strFileName_BarCode = "";
            string strFileName_QRCode = "";
            string strFileName_Vcard = "";
            string strFileName_imgFixed = "";
            string strFileName_imgMove = "";
            string strFileName_imgCopy = "";

            // Progress messages are set only when a form was passed in. Every use of in_process in
            // run and toLayout is guarded by a null test, so both can run without a form.
            if (in_process != null) in_process.processMessage = " 데이터 변환을 시작 합니다.";

            // A single vCard settings object is made here and handed to run_CreateVcard for every
            // vCard column of every row.
            qrcodeConfig vcardconfig = new SydaVia.AiXML.qrcodeConfig();


            // Column names come from sheet row 1. Their order matches the buffer filled for each
            // data row, so ColArr[ci] always names RowData_Buffer[ci].
            string[] ColArr = ExcelComm.getColumns(in_sheet, ExcelComm._Def_GetType_Value, 1);

            // A sheet with fewer than two header columns stops here with a message box, before any
            // output file is created.
            if (ColArr.Length < 2)
            {
                MessageBox.Show("처리 할 자료가 없습니다.");
                return false;
            }

            // nPos is the sheet row position read next and starts at 2, just below the header row.
            // scnt counts the rows handled so far and also indexes fileNameArr.
            int nPos = 2;
            int scnt = 0;

            // ErrorCnt adds one for each failed step, not for each failed row. A row whose image
            // copy and QR code both fail adds 2.
            int ErrorCnt = 0;
            if (in_process != null) in_process.processMessage = " 변환 자료의 수를 계산 중 입니다.";

            // nRowCnt is the last row position to read. The loop stops as soon as nPos passes it.
            int nRowCnt = ExcelComm.getRowCount(in_sheet);

            // Without a license, a sheet with more rows than the allowed count opens the order
            // dialog and returns false. The close flag is set first and nothing is written.
            if (!license.isLicense() && nRowCnt > license._Def_NoLicenseProcessItemCount)
            {
                if (in_process != null) in_process._isWinClose = true;
                if (in_process != null) in_process.processMessage = "This license has expired.";

                Form_Order fo = new Form_Order();
                fo.ShowDialog();
                return false;
            }


            // The workbook's folder. Copy, move and fixed steps pass it to comm.getLocalFullPath
            // together with each cell value to find the source image.
            string pathName = Path.GetDirectoryName(in_FileFullPath);

            string outputFileName = "";
            string outputFileName_InDesgin = "";
            StreamWriter outputFile_Adobe_Illustrator = null;
            StreamWriter outputFile_Adobe_InDesign = null;
            if (in_Config._outputFile_Adobe_Illustrator)
            {
                // The batch suffix is appended to the full workbook path, extension included. With
                // a batch size of 100, "list.xlsx" gives "list.xlsx1-100.xml" for the first file.
                if (in_Config._foutputFileSeparation && in_Config._outputFileSeparationCount > 0)
                {
                    string fixName = getSeparationFileName(0, in_Config._outputFileSeparationCount);
                    outputFileName = in_FileFullPath + fixName + ".xml";
                }
                else
                {
                    // Without batches the XML name is the workbook path plus ".xml", so
                    // "list.xlsx" becomes "list.xlsx.xml".
                    outputFileName = in_FileFullPath + ".xml";
                }
                OutputFile_HTML += "Adobe Illustrator(AiXML File) : " + outputFileName + "<br/>";
            }
            // The CSV name follows the same rules as the XML name but ends in ".csv". Its summary
            // line is added only when CSV output is turned on.
            if (in_Config._outputFile_Adobe_InDesign)
            {
                if (in_Config._foutputFileSeparation && in_Config._outputFileSeparationCount > 0)
                {
                    string fixName = getSeparationFileName(0, in_Config._outputFileSeparationCount);
                    outputFileName_InDesgin = in_FileFullPath + fixName + ".csv";
                }
                else
                {
                    outputFileName_InDesgin = in_FileFullPath + ".csv";
                }
                OutputFile_HTML += "Adobe InDesign(CSV File) : " + outputFileName_InDesgin + "<br/>";
            }


            // One slot per counted row, used only when a layout file is wanted. Slots that are
            // never filled stay null and become no-image entries when the layout file is written.
            string[] fileNameArr = new string[nRowCnt];

            // FileMode.Create replaces any file already there. The XML writer uses UTF-8, and the
            // CSV writer uses UnicodeEncoding, which is UTF-16 little-endian with a byte-order
            // mark.
            try
            {
                if (in_Config._outputFile_Adobe_Illustrator)
                    outputFile_Adobe_Illustrator = new StreamWriter(
                        new FileStream(outputFileName, FileMode.Create), Encoding.UTF8);

                if (in_Config._outputFile_Adobe_InDesign)
                    outputFile_Adobe_InDesign = new StreamWriter(
                        new FileStream(outputFileName_InDesgin, FileMode.Create), new UnicodeEncoding());
            }
            catch (IOException)
            {
                // If either file cannot be opened, the form is told to close, the workbook path
                // goes in the message, and run returns false.
                if (in_process != null) in_process._isWinClose = true;
                if (in_process != null) in_process.processMessage = "Open Error : " + in_FileFullPath;

                return false;
            }

            //output_Adobe_Illustrator

            if (in_Config._outputFile_Adobe_Illustrator)
                writeHeader_Illustrator_xml(outputFile_Adobe_Illustrator, ColArr, in_Config);

            // These headers are written once before the loop. When batches are on, the batch
            // switch inside the loop writes fresh headers into each new file. The XML header
            // leaves its container elements open, so every XML file needs
            // writeTail_Illustrator_xml before it is closed.
            if (in_Config._outputFile_Adobe_InDesign)
                writeHeader_InDesign_csv(outputFile_Adobe_InDesign, ColArr, in_Config);


            // The buffer is reused for every row and is sized to the column count, so index ci
            // lines up with ColArr.
            string[] RowData_Buffer = new string[ColArr.Length];
            if (RowData_Buffer.Length < 2)
            {
                MessageBox.Show("처리 할 자료가 없습니다.");
                return false;
            }

            if (in_process != null) in_process.processMessage = " 데이터를 변환 중 입니다.";
            // Sets the progress range to nRowCnt and starts the bar at 0. It is moved after each
            // row to the new nPos.
            if (in_process != null) in_process.set_progress(nRowCnt, 0);


            // Both values are reset at the start of each row. errorMemo gathers comma-ended step
            // names such as "image copy,QRcode make," for that row's list entry.
            bool isError = false;

            string errorMemo = "";

            List<string> lst_outputFile_Adobe_InDesign = new List<string>();
            // Counts rows written since the run began. The batch switch uses it modulo the batch
            // size to decide when to start a new pair of files.
            int n_Pici = 0;

            // The loop bound is never reached. The loop ends only through a break: either every
            // row up to nRowCnt is done, or the form's cancel flag is set.
            for (int i = 0; i < 10000000000; i++)
            {

                isError = false;
                errorMemo = "";

                // Once all rows are done, each open file gets its tail and is closed. The writers
                // are set to null so the clean-up block after the loop does not write a second
                // tail.
                if (nPos > nRowCnt)
                {

                    if (in_Config._outputFile_Adobe_Illustrator)
                        if (outputFile_Adobe_Illustrator != null)
                        {
                            writeTail_Illustrator_xml(outputFile_Adobe_Illustrator);
                            outputFile_Adobe_Illustrator.Close();
                            outputFile_Adobe_Illustrator = null;
                        }

                    if (in_Config._outputFile_Adobe_InDesign)
                        if (outputFile_Adobe_InDesign != null)
                        {
                            writeTail_InDesign_csv(outputFile_Adobe_InDesign);
                            outputFile_Adobe_InDesign.Close();
                            outputFile_Adobe_InDesign = null;
                        }


                    break;
                }

                // A new batch starts whenever n_Pici is a multiple of the batch size. With size
                // 100, rows 0 to 99 go to "1-100" and row 100 switches to "101-200". At n_Pici 0
                // the file opened before the loop is closed and reopened under the same name, and
                // FileMode.Create empties it.
                if (in_Config._foutputFileSeparation && in_Config._outputFileSeparationCount > 0
                    && n_Pici % in_Config._outputFileSeparationCount == 0)
                {


                    if (in_Config._outputFile_Adobe_Illustrator)
                    {
                        if (outputFile_Adobe_Illustrator != null)
                        {
                            writeTail_Illustrator_xml(outputFile_Adobe_Illustrator);
                            outputFile_Adobe_Illustrator.Close();
                            outputFile_Adobe_Illustrator = null;
                        }


                        // getSeparationFileName(100, 100) gives "101-200". The name always shows a
                        // full batch range, even when fewer rows are left.
                        string fixName = getSeparationFileName(n_Pici, in_Config._outputFileSeparationCount);
                        outputFileName = in_FileFullPath + fixName + ".xml";
                        try
                        {
                            // If a batch file cannot be opened, run returns false at once. Earlier
                            // batch files were already given tails and closed, so they stay
                            // complete.
                            outputFile_Adobe_Illustrator = new StreamWriter(
                                new FileStream(outputFileName, FileMode.Create), Encoding.UTF8);
                        }
                        catch (IOException)
                        {
                            if (in_process != null) in_process._isWinClose = true;
                            if (in_process != null)
                                in_process.processMessage = "Open Error : " + in_FileFullPath;

                            return false;
                        }

                        if (in_process != null) in_process.processMessage = "Save to " + outputFileName;

                        writeHeader_Illustrator_xml(outputFile_Adobe_Illustrator, ColArr, in_Config);
                    }

                    // The CSV batch file follows the XML one. It gets its own name with ".csv" and
                    // its own header, so each CSV part can be opened on its own.
                    if (in_Config._outputFile_Adobe_InDesign)
                    {
                        if (outputFile_Adobe_InDesign != null)
                        {
                            writeTail_InDesign_csv(outputFile_Adobe_InDesign);
                            outputFile_Adobe_InDesign.Close();
                            outputFile_Adobe_InDesign = null;
                        }

                        string fixName = getSeparationFileName(n_Pici, in_Config._outputFileSeparationCount);
                        outputFileName = in_FileFullPath + fixName + ".csv";
                        try
                        {
                            outputFile_Adobe_InDesign = new StreamWriter(
                                new FileStream(outputFileName, FileMode.Create), new UnicodeEncoding());
                        }
                        catch (IOException)
                        {
                            if (in_process != null) in_process._isWinClose = true;
                            if (in_process != null)
                                in_process.processMessage = "Open Error : " + in_FileFullPath;

                            return false;
                        }

                        if (in_process != null) in_process.processMessage = "Save to " + outputFileName_InDesgin;

                        writeHeader_InDesign_csv(outputFile_Adobe_InDesign, ColArr, in_Config);
                    }
                }



                // Cancel is checked before the row is read. Open files get their tails so the rows
                // already written form complete files. The layout file is still built afterwards
                // from the rows handled so far.
                if (in_process != null)
                    if (in_process._isCalcel)
                    {
                        if (in_Config._outputFile_Adobe_Illustrator)
                            if (outputFile_Adobe_Illustrator != null)
                            {
                                writeTail_Illustrator_xml(outputFile_Adobe_Illustrator);
                                outputFile_Adobe_Illustrator.Close();
                            }

                        if (in_Config._outputFile_Adobe_InDesign)
                            if (outputFile_Adobe_InDesign != null)
                            {
                                writeTail_InDesign_csv(outputFile_Adobe_InDesign);
                                outputFile_Adobe_InDesign.Close();
                            }

                        break;
                    }

                // Fills RowData_Buffer with the cells of row nPos, in column order.
                ExcelComm.getRowData_Buffer(in_sheet, RowData_Buffer, ExcelComm._Def_GetType_Value, nPos);

                // Layout 자료 생성
                if (in_Config._LayoutFileMake)
                {

                    // The layout entry is the first column's value plus the layout extension. A
                    // dot is added only when the extension lacks one, so "M1233" with "png" or
                    // with ".png" both give "M1233.png".
                    if (in_Config._LayoutFileExt.Length > 0 && RowData_Buffer[0] != "" && RowData_Buffer[0] != null)
                    {
                        if (in_Config._LayoutFileExt[0] == '.')
                        {
                            fileNameArr[scnt] = RowData_Buffer[0] + in_Config._LayoutFileExt;
                        }
                        else
                        {
                            fileNameArr[scnt] = RowData_Buffer[0] + "." + in_Config._LayoutFileExt;
                        }
                    }
                    else
                    {
                        // When the extension is empty or the first cell is blank, the first cell
                        // is stored as it is. A null or empty entry is later skipped or filled
                        // with the no-image placeholder.
                        fileNameArr[scnt] = RowData_Buffer[0];
                    }
                }





                // Covers a single row. The data-set opening tag takes the first column,
                // XML-escaped by SecurityElement.Escape, as its name. Any exception the step
                // helpers do not catch themselves lands in the catch below, marks the row with
                // "write," and lets the loop go on.
                try
                {

                    //<v:sampleDataSet dataSetName="ID"><p>M1233</p></v:sampleDataSet>
                    if (in_Config._outputFile_Adobe_Illustrator)
                        outputFile_Adobe_Illustrator.Write("\t\t\t\t" + "<v:sampleDataSet dataSetName=\"" + System.Security.SecurityElement.Escape(RowData_Buffer[0])
                                              + "\">");


                    // Collects this row's quoted CSV fields in column order. The helpers and
                    // writeItem_csv append to it, and it is joined into one CSV line after the
                    // columns are done.
                    List<string> index_wList = new List<string>();

                    for (int ci = 0; ci < RowData_Buffer.Length; ci++)
                    {

                        string itemData = RowData_Buffer[ci];
                        string itemName = ColArr[ci];

                        // A null cell becomes an empty string, and every check below sees the
                        // trimmed text.
                        if (itemData == null) itemData = "";
                        itemData = itemData.Trim();

                        // Marks columns listed as source images. Such a column is written as a
                        // file reference only if none of the image, barcode or QR branches below
                        // claims it.
                        bool isWritePass = false;




                        #region 원본이미지 경로 변경 
                        // 원본이미지 경로 변경
                        if (in_Config._imageSource
                            && Array.IndexOf(in_Config._imgSourceKeys, itemName) > -1)
                        {
                            // Only the file name is kept and placed under _imgSourcePath. A cell
                            // "D:\old\a.png" keeps "a.png", which DiskControl.makePath joins with
                            // the source folder. The rewritten value is what the image branches
                            // below receive.
                            if (itemData.Length > 0)
                            {
                                string itsfileName = Path.GetFileName(itemData);

                                itemData = DiskControl.makePath(in_Config._imgSourcePath, itsfileName);
                            }
                            isWritePass = true;
                        }
                        #endregion
                        #region 이미지 복사
                        // The copy, move, fixed, barcode and QR branches form one else-if chain,
                        // so the first matching key list wins. A column listed for both copy and
                        // move is only copied. Each helper writes the column to both outputs
                        // itself, and on false it has written nothing for that column.
                        if (in_Config._imageMake && in_Config._imageCopy &&
                             Array.IndexOf(in_Config._imgCopyKeys, itemName) > -1)
                        {
                            // Records the copy folder for the summary. It is set each time a copy
                            // column is reached, whether or not the copy works.
                            strFileName_imgCopy = in_Config._imgCopyPath;
                            if (!run_ImageCopy(pathName, itemName, itemData, in_Config, outputFile_Adobe_Illustrator, index_wList, in_process))
                            {
                                ErrorCnt++;
                                isError = true;
                                if (in_process != null) in_process.errorMessage = "Error : " + ErrorCnt;

                                errorMemo += "image copy,";
                            }
                        }
                        #endregion
                        #region 이미지 옮기기
                        else if (in_Config._imageMake && in_Config._imageMove &&
                                 Array.IndexOf(in_Config._imgMoveKeys, itemName) > -1)
                        {
                            strFileName_imgMove = in_Config._imgMovePath;
                            if (!run_ImageMove(pathName, itemName, itemData, in_Config, outputFile_Adobe_Illustrator, index_wList, in_process))
                            {
                                ErrorCnt++;
                                isError = true;
                                if (in_process != null) in_process.errorMessage = "Error : " + ErrorCnt;

                                errorMemo += "image move,";
                            }
                        }
                        #endregion
                        #region 이미지 고정
                        else if (in_Config._imageMake && in_Config._imageFixed &&
                                 Array.IndexOf(in_Config._imgFixedKeys, itemName) > -1)
                        {
                            strFileName_imgFixed = in_Config._imgFixedPath;
                            if (!run_ImageFixed(pathName, itemName, itemData, in_Config, outputFile_Adobe_Illustrator, index_wList, in_process))
                            {
                                ErrorCnt++;
                                isError = true;
                                if (in_process != null) in_process.errorMessage = "Error : " + ErrorCnt;

                                errorMemo += "image fixed,";
                            }
                        }

                        #endregion
                        #region 바코드

                        else if (in_Config._barcodeMake &&
                                 Array.IndexOf(in_Config._barcodeKeys, itemName) > -1)
                        {
                            strFileName_BarCode = in_Config._BarcodePath;
                            // The barcode file is named from the row's first column, not from this
                            // cell, so each row gets at most one barcode file name.
                            if (!run_CreateBarcode_PDF(pathName, itemName, itemData, RowData_Buffer[0], in_Config, outputFile_Adobe_Illustrator, index_wList, in_process))
                            {
                                ErrorCnt++;
                                isError = true;
                                if (in_process != null) in_process.errorMessage = "Error : " + ErrorCnt;

                                errorMemo += "Barcode make,";
                            }
                        }
                        #endregion
                        #region Vcard

                        else if (in_Config._QRcodeMake &&
                                 Array.IndexOf(in_Config._QRcodeKeys, itemName) > -1)
                        {
                            // With vCard mode on, the QR content is built from the whole row
                            // through ColArr and RowData_Buffer, not from this cell alone, and a
                            // blank cell still makes a code.
                            if (in_Config._VcardMake)
                            {
                                strFileName_Vcard = in_Config._QRcodePath;
                                if (!run_CreateVcard(pathName, itemName, ColArr, RowData_Buffer, RowData_Buffer[0], in_Config, vcardconfig, outputFile_Adobe_Illustrator, index_wList, in_process))
                                {
                                    ErrorCnt++;
                                    isError = true;
                                    if (in_process != null) in_process.errorMessage = "Error : " + ErrorCnt;

                                    errorMemo += "Vcard make,";
                                }
                            }
                            else
                            {
                                strFileName_QRCode = in_Config._QRcodePath;
                                // A plain QR code encodes only this cell. The TIFF file is named
                                // from the row's first column, as with barcodes.
                                if (!run_CreateQRcode(pathName, itemName, itemData, RowData_Buffer[0], in_Config, outputFile_Adobe_Illustrator, index_wList, in_process))
                                {
                                    ErrorCnt++;
                                    isError = true;
                                    if (in_process != null) in_process.errorMessage = "Error : " + ErrorCnt;

                                    errorMemo += "QRcode make,";
                                }
                            }
                        }
                        #endregion

                        else if (isWritePass)
                        {

                            // 공백으로 채우기
                            if (itemData.Trim().Length < 1)
                            {
                                string strDefaultNoImage = comm.make_non_image_AixmlFolder();


                                if (in_Config._outputFile_Adobe_Illustrator)
                                    writeItem_AiXML(outputFile_Adobe_Illustrator, itemName, "file:///" + strDefaultNoImage, false, false);
                                // inDesign data
                                writeItem_csv(index_wList, itemName, strDefaultNoImage);
                            }
                            else
                            {
                                // A filled source-image cell is written as a file reference to the
                                // rewritten path, with no paragraph tags.
                                if (in_Config._outputFile_Adobe_Illustrator)
                                    writeItem_AiXML(outputFile_Adobe_Illustrator, itemName, "file:///" + itemData, false, false);
                                // inDesign data
                                writeItem_csv(index_wList, itemName, itemData);
                            }


                        }
                        else
                        {
                            // Plain columns are written as text with paragraph tags, so line
                            // breaks inside a cell become separate paragraphs in the XML.
                            if (in_Config._outputFile_Adobe_Illustrator)
                                writeItem_AiXML(outputFile_Adobe_Illustrator, itemName, itemData, true, false);
                            // inDesign data
                            writeItem_csv(index_wList, itemName, itemData);
                        }




                    }
                    // data close
                    if (in_Config._outputFile_Adobe_Illustrator) outputFile_Adobe_Illustrator.WriteLine("\t\t\t\t\t</v:sampleDataSet>"); ;
                    // inDesign data
                    if (in_Config._outputFile_Adobe_InDesign)
                    {
                        // Each field is followed by a comma before isLastCharCut is applied.
                        // Fields "\"M1\"" and "\"x\"" give "\"M1\",\"x\"," at this point.
                        string buf_csv = "";

                        foreach (string sv in index_wList)
                        {
                            buf_csv += sv + ",";
                        }
                        buf_csv = DiskControl.isLastCharCut(buf_csv, ',');

                        outputFile_Adobe_InDesign.WriteLine(buf_csv);
                    }




                }
                catch
                {
                    // An uncaught failure anywhere in the row counts as one error and adds
                    // "write," to the memo. Whatever part of the row was already written stays in
                    // the files.
                    ErrorCnt++;
                    isError = true;
                    if (in_process != null) in_process.errorMessage = "Error : " + ErrorCnt;

                    errorMemo += "write,";
                }
                // All three counters move on even for failed rows, so the next sheet row, the
                // fileNameArr slot and the batch count stay in step.
                scnt++;
                nPos++;
                n_Pici++;


                // Each row is listed under its first column value, in red with the memo of failed
                // steps or in black with an empty memo.
                if (in_process != null)
                {
                    if (isError)
                        in_process.addList(RowData_Buffer[0], "Error", errorMemo, Color.Red);
                    else
                        in_process.addList(RowData_Buffer[0], "OK", errorMemo, Color.Black);
                }
                if (in_process != null) in_process.okMessage = "OK : " + scnt;
                
                if (in_process != null) in_process.set_progress(nRowCnt, nPos);
               
                // The 10 ms pause per row adds about 10 seconds per 1000 rows. DoEvents lets the
                // progress form repaint and register a cancel click before the next row.
                Thread.Sleep(10);
                Application.DoEvents();


            }
            try
            {
                // Without batches, the tails are written here if the end-of-rows branch has not
                // already done so. Any exception while closing is swallowed so the layout step and
                // the summary still run.
                if (!in_Config._foutputFileSeparation)
                {
                    if (in_Config._outputFile_Adobe_Illustrator)
                        if (outputFile_Adobe_Illustrator != null)
                        {
                            writeTail_Illustrator_xml(outputFile_Adobe_Illustrator);
                            outputFile_Adobe_Illustrator.Close();
                            outputFile_Adobe_Illustrator = null;
                        }

                    if (in_Config._outputFile_Adobe_InDesign)
                        if (outputFile_Adobe_InDesign != null)
                        {
                            writeTail_InDesign_csv(outputFile_Adobe_InDesign);
                            outputFile_Adobe_InDesign.Close();
                            outputFile_Adobe_InDesign = null;
                        }
                }

                if (outputFile_Adobe_Illustrator != null) outputFile_Adobe_Illustrator.Close();
                if (outputFile_Adobe_InDesign != null) outputFile_Adobe_InDesign.Close();

            }
            catch
            {

            }

            //인덱스용 데이터 저장......
            if (in_Config._LayoutFileMake)
            {

                // The layout part runs after the data files are finished and uses the names
                // gathered in fileNameArr, including after a cancel.
                string noimage_filename2 = comm.make_non_image_AixmlFolder();

                StreamWriter outputFile_Adobe_Illustrator2 = null;

                // The layout file goes to _LayoutPath joined with the sheet file name.
                // Path.Combine adds a separator when _LayoutPath lacks one.
                string outputFileName2 = Path.Combine(in_Config._LayoutPath,
                    Path.GetFileName(in_FileFullPath) + ".mult.xml");

                if (in_Config._LayoutFileMake)
                {
                    outputFileName2 = Path.Combine(in_Config._LayoutPath,
                        Path.GetFileName(in_FileFullPath) + ".mult.xml");
                }
                try
                {
                    outputFile_Adobe_Illustrator2 = new StreamWriter(
                        new FileStream(outputFileName2, FileMode.Create), Encoding.UTF8);
                }
                catch (IOException)
                {
                    // ERROR
                    if (in_process != null) in_process._isWinClose = true;
                    if (in_process != null) in_process.processMessage = "Open Error : " + outputFileName2;

                    return false;
               
                }

                // The layout header declares _LayoutCount variables. Its type is the image
                // constant, so every variable is a file reference.
                writeHeaderLayout_xml(outputFile_Adobe_Illustrator2, in_Config._outputFile_Adobe_IllustratorVersion, comm._Def_Image_Eng, in_Config._LayoutCount);

                // A backslash is added when the layout folder lacks a trailing separator, so
                // in_LayoutPath plus an entry forms a full path.
                string in_LayoutPath = in_Config._LayoutPath;
                if (!DiskControl.isLastStringSlash(in_Config._LayoutPath))
                {
                    in_LayoutPath += "\\";
                }

                // 계열에 따른 변수 명 초기화
                string var_layout = "";
                // The variable prefix depends on the version setting. writeHeaderLayout_xml picks
                // the prefix the same way, so names such as prefix plus 1 to _LayoutCount match
                // the declared variables.
                if (in_Config._outputFile_Adobe_IllustratorVersion == comm._Def_Adobe_IllustratorVersion_KOR)
                {
                    var_layout = comm._Def_Adobe_IllustratorVersion_Variable_KOR;
                }
                else
                {
                    var_layout = comm._Def_Adobe_IllustratorVersion_Variable_ENG;
                }

                // Groups of _LayoutCount consecutive entries form one data set "mult_N". With a
                // count of 4 and entries 0 to 5 filled, set 1 takes 0 to 3. Set 2 takes 4 and 5
                // plus two slots that are null or past the end, and those get the placeholder.
                int mcloop = 1;
                for (int i = 0; i < fileNameArr.Length;)
                {
                    // An empty or null entry at the start of a group is passed over alone. mcloop
                    // still goes up for it, so set numbers can skip a value.
                    if (fileNameArr[i] != null && fileNameArr[i].Length > 0)
                    {
                        outputFile_Adobe_Illustrator2.WriteLine("\t\t\t\t" + "<v:sampleDataSet dataSetName = \"mult_" + mcloop + "\">");


                        // i moves forward once per slot, whatever the slot holds. The two checks
                        // below keep the last group from reading past the array.
                        for (int mcsub = 1; mcsub <= in_Config._LayoutCount; mcsub++)
                        {
                            // 오류 체크
                            if (i >= fileNameArr.Length)
                            {
                                writeItemLayout_AiXML(outputFile_Adobe_Illustrator2, var_layout + mcsub, noimage_filename2, false, false);
                            }
                            else if (fileNameArr[i] == null)
                            {
                                writeItemLayout_AiXML(outputFile_Adobe_Illustrator2, var_layout + mcsub, noimage_filename2, false, false);
                            }
                            else
                            {
                                writeItemLayout_AiXML(outputFile_Adobe_Illustrator2, var_layout + mcsub, in_LayoutPath + fileNameArr[i], false, false);
                            }

                            i++;
                        }
                        outputFile_Adobe_Illustrator2.WriteLine("\t\t\t\t" + "</v:sampleDataSet>");
                    }
                    else
                    {
                        i++;
                    }
                    mcloop++;
                }


                // Closes the open container elements of the layout file. The summary then adds the
                // layout file name.
                writeTailLayout_xml(outputFile_Adobe_Illustrator2);
                outputFile_Adobe_Illustrator2.Close();



                OutputFile_HTML += "LayoutMulti File : " + outputFileName2 + "<br/>";
            }

            // The error count is shown again at the end so it stays on the form after the last row
            // message.
            if (ErrorCnt > 0 && in_process != null) in_process.errorMessage = "Error : " + ErrorCnt;

            // Sets the flag that lets the form close and retitles its button, which marks the run
            // as finished.
            if (in_process != null) in_process._isWinClose = true;
            if (in_process != null) in_process.setButtonTitle("확인");


            OutputFile_HTML += "[기타경로]<br/>";
            // Only the folders of steps that were actually reached are listed, in the order QR,
            // barcode, vCard, fixed, move and copy.
            if (strFileName_QRCode.Length > 0)
            {
                OutputFile_HTML += "QRcodeFolder : " + strFileName_QRCode + "<br/>";
            }
            if (strFileName_BarCode.Length > 0)
            {
                OutputFile_HTML += "BarCodeFolder : " + strFileName_BarCode + "<br/>";
            }
            if (strFileName_Vcard.Length > 0)
            {
                OutputFile_HTML += "VcardFolder : " + strFileName_Vcard + "<br/>";
            }
            if (strFileName_imgFixed.Length > 0)
            {
                OutputFile_HTML += "ImageFixedFolder : " + strFileName_imgFixed + "<br/>";
            }
            if (strFileName_imgMove.Length > 0)
            {
                OutputFile_HTML += "ImageMoveFolder : " + strFileName_imgMove + "<br/>";
            }
            if (strFileName_imgCopy.Length > 0)
            {
                OutputFile_HTML += "ImageCopyFolder : " + strFileName_imgCopy + "<br/>";
            }


            if (in_process != null) in_process.lastMessage = OutputFile_HTML;


            // The final message tells a cancelled run from a finished one by the form's cancel
            // flag. Both paths return true.
            if (in_process != null && in_process._isCalcel)
            {
                if (in_process != null) in_process.processMessage = " 작업을 취소 하였습니다.";
            }
            else
            {
                if (in_process != null) in_process.processMessage = " 작업 완료";
            }
            return true;
        }

        /// <summary>
        /// Checks the sheet without writing anything. It reads the same rows, applies the same
        /// source-path rewrite and the same first-match order as run, and asks the run_is helpers
        /// for each matching column. The helpers list each conflict on the form and return how many
        /// they found. The method returns false when the total is above zero.
        /// </summary>
        public static bool check(Worksheet in_sheet,
                                string in_FileFullPath,
                                aixmlConfig in_Config,
                                Form_process in_process)
        {

            if (in_process != null) in_process.processMessage = " 데이터의 이상 유무를 검사 중 입니다. 다소 시간이 걸릴 수 있습니다.";

            int nPos = 2;
            int ErrorCnt = 0;

            // check has no column-count or license limit. Its row loop reads the same header and
            // row positions as run.
            string[] ColArr = ExcelComm.getColumns(in_sheet, ExcelComm._Def_GetType_Value, 1);


            int nRowCnt = ExcelComm.getRowCount(in_sheet);

            string pathName = Path.GetDirectoryName(in_FileFullPath);

            string[] RowData_Buffer = new string[ColArr.Length];

            if (in_process != null) in_process.set_progress(nRowCnt, 0);



            // Ends only through a break, once every row is done or cancel is set.
            for (int i = 0; i < 10000000000; i++)
            {

                if (nPos > nRowCnt)
                {
                    break;
                }

                if (in_process != null)
                    if (in_process._isCalcel)
                    {
                        break;
                    }

                ExcelComm.getRowData_Buffer(in_sheet, RowData_Buffer, ExcelComm._Def_GetType_Value, nPos);


                try
                {



                    for (int ci = 0; ci < RowData_Buffer.Length; ci++)
                    {

                        string itemData = RowData_Buffer[ci];
                        string itemName = ColArr[ci];

                        if (itemData == null) itemData = "";
                        itemData = itemData.Trim();

                        // Here the rewrite happens only for nonblank cells, matching run, where a
                        // blank source cell keeps its empty value.
                        if (in_Config._imageSource
                            && Array.IndexOf(in_Config._imgSourceKeys, itemName) > -1
                            && itemData.Length > 0)
                        {
                            string itsfileName = Path.GetFileName(itemData);

                            itemData = DiskControl.makePath(in_Config._imgSourcePath, itsfileName);
                        }






                        if (in_Config._imageMake && in_Config._imageCopy &&
                             Array.IndexOf(in_Config._imgCopyKeys, itemName) > -1)
                        {
                            // Every helper receives the first column as the row name used in its
                            // list entries.
                            ErrorCnt += run_isImageCopy(pathName,
                                itemName,
                                 RowData_Buffer[0],
                                itemData,
                                in_Config,
                                in_process);
                        }
                        else if (in_Config._imageMake && in_Config._imageMove &&
                             Array.IndexOf(in_Config._imgMoveKeys, itemName) > -1)
                        {
                            ErrorCnt += run_isImageMove(pathName,
                                itemName,
                                RowData_Buffer[0],
                                itemData,
                                in_Config,
                                in_process);
                        }
                        else if (in_Config._imageMake && in_Config._imageFixed &&
                             Array.IndexOf(in_Config._imgFixedKeys, itemName) > -1)
                        {
                            ErrorCnt += run_isImageFixed(pathName,
                                itemName,
                                RowData_Buffer[0],
                                itemData,
                                in_Config,
                                in_process);
                        }
                        else if (in_Config._barcodeMake &&
                             Array.IndexOf(in_Config._barcodeKeys, itemName) > -1)
                        {

                            // The first column is passed twice: once as the row name and once as
                            // the barcode file name that run_CreateBarcode_PDF would use.
                            ErrorCnt += run_isCreateBarcode_PDF(pathName,
                                itemName,
                                 RowData_Buffer[0],
                                itemData,
                                 RowData_Buffer[0],
                                in_Config,
                                in_process);

                        }
                        else if (in_Config._QRcodeMake &&
                             Array.IndexOf(in_Config._QRcodeKeys, itemName) > -1)
                        {
                            // QR columns are always checked as plain QR TIFF files named from the
                            // first column. This also covers vCard mode, which writes to the same
                            // file name.
                            ErrorCnt += run_isCreateQRcode(pathName,
                                itemName,
                                 RowData_Buffer[0],
                                itemData,
                                 RowData_Buffer[0],
                                in_Config,
                                in_process);
                        }

                    }

                }
                catch
                {

                }
                // Rows that threw are still counted as done. The empty catch above drops the
                // error, so only the conflicts the helpers found affect the result.
                nPos++;
                if (in_process != null) in_process.set_progress(nRowCnt, nPos);
               
                Application.DoEvents();

            }

            if (ErrorCnt > 0 && in_process != null) in_process.errorMessage = "Error : " + ErrorCnt;

            // Any conflict makes check return false, and the caller can then leave run unstarted.
            if (ErrorCnt > 0) return false;
            return true;

        }

        /// <summary>
        /// Builds only a grouped layout file from the one column named by _LayoutKey. Nonblank
        /// values are gathered in sheet order and padded to a whole number of groups. They are then
        /// written as data sets of _CountX times _CountY variables each. The result is true unless
        /// the sheet is too small, the license limit is hit or the output file cannot be opened.
        /// </summary>
        public static bool toLayout(Worksheet in_sheet,
                                string in_FileFullPath,
                                layoutConfig in_Config,
                                Form_process in_process)
        {


            string HtmlResultMessage = "";

            if (in_process != null) in_process.processMessage = " 데이터 변환을 시작 합니다.";


            string[] ColArr = ExcelComm.getColumns(in_sheet, ExcelComm._Def_GetType_Value, 1);

            if (ColArr.Length < 2)
            {
                MessageBox.Show("처리 할 자료가 없습니다.");
                return false;
            }

            int nPos = 2;

            if (in_process != null) in_process.processMessage = " 변환 자료의 수를 계산 중 입니다.";

            int nRowCnt = ExcelComm.getRowCount(in_sheet);

            // Same row limit as in run. Here the form's close flag is left as it is before the
            // order dialog opens.
            if (!license.isLicense() && nRowCnt > license._Def_NoLicenseProcessItemCount)
            {
                Form_Order fo = new Form_Order();
                fo.ShowDialog();
                return false;
            }

            string[] RowData_Buffer = new string[ColArr.Length];

            if (RowData_Buffer.Length < 2)
            {
                MessageBox.Show("처리 할 자료가 없습니다.");
                return false;
            }

            if (in_process != null) in_process.processMessage = " 데이터를 변환 중 입니다.";
            if (in_process != null) in_process.set_progress(nRowCnt, 0);

            bool isError = false;

            string errorMemo = "";
            // Holds one entry per nonblank key cell, in row order. This list is the only data that
            // reaches the layout file.
            List<string> index_wList = new List<string>();


            // Counts key cells, blank ones included. Five rows with two blank key cells give a
            // count of 5 but only 3 list entries.
            int LayoutWriteCount = 0;

            // Ends only through a break, once every row is read or cancel is set.
            while (true)
            {

                isError = false;
                errorMemo = "";

                if (nPos > nRowCnt)
                {
                    break;
                }



                if (in_process != null)
                    if (in_process._isCalcel)
                    {
                        break;
                    }

                ExcelComm.getRowData_Buffer(in_sheet, RowData_Buffer, ExcelComm._Def_GetType_Value, nPos);





                try
                {
                    for (int ci = 0; ci < RowData_Buffer.Length; ci++)
                    {


                        string itemData = RowData_Buffer[ci];
                        string itemName = ColArr[ci];

                        if (itemData == null) itemData = "";
                        itemData = itemData.Trim();


                        // Every column whose header equals the key is taken, so two columns with
                        // the same header name add two entries for one row.
                        if (in_Config._LayoutKey == itemName)
                        {
                            if (itemData.Trim().Length > 0)
                            {
                                // Image values get forward slashes, to match the placeholder path
                                // prepared below. Text values keep their backslashes.
                                if (in_Config._Type == comm._Def_Image_Eng)
                                {
                                    index_wList.Add(itemData.Replace('\\', '/'));
                                }
                                else
                                {
                                    index_wList.Add(itemData);
                                }
                            }
                            LayoutWriteCount++;
                        }
                    }
                }
                catch
                {

                }
                // nothing but nPos moves per row here, since no other counter or batch depends on
                // the row position.
                nPos++;


                if (in_process != null)
                {
                    // isError is never set in this method, so every row is listed as OK.
                    if (isError)
                        in_process.addList(RowData_Buffer[0], "Error", errorMemo, Color.Red);
                    else
                        in_process.addList(RowData_Buffer[0], "OK", errorMemo, Color.Black);
                }
                if (in_process != null) in_process.okMessage = "OK : " + LayoutWriteCount;
                
                if (in_process != null) in_process.set_progress(nRowCnt, nPos);
               
                Thread.Sleep(10);
                Application.DoEvents();


            }

            string pathName = Path.GetDirectoryName(in_FileFullPath);


            // non_image Default 생성
            string fname = Path.GetFileName(in_FileFullPath);
            string ext = Path.GetExtension(in_FileFullPath);

            // The placeholder path is changed to forward slashes so padding entries look like the
            // image entries taken from the sheet.
            string noimage_filename2 = comm.make_non_image_AixmlFolder();
            noimage_filename2 = noimage_filename2.Replace('\\', '/');


            StreamWriter outputFile_Adobe_Illustrator = null;
            // The file goes to _Path plus the workbook's file name and ".mult.xml". A forward
            // slash is inserted when isLastStringSlash reports no trailing separator, so "D:\out"
            // gives "D:\out/list.xlsx.mult.xml".
            string outputFileName = in_Config._Path
                    + (DiskControl.isLastStringSlash(in_Config._Path) ? "" : "/")
                + fname + ".mult.xml";
            HtmlResultMessage += "Adobe Illustrator(AiXML File) : " + outputFileName + "<br/>";
            try
            {
                outputFile_Adobe_Illustrator = new StreamWriter(
                    new FileStream(outputFileName, FileMode.Create), Encoding.UTF8);
            }
            catch (IOException)
            {
                if (in_process != null) in_process._isWinClose = true;
                if (in_process != null)
                    in_process.processMessage = "Open Error : " + in_FileFullPath;

                return false;
            }
            // 계열에 따른 변수 명 초기화
            string var_layout = "";
            // The prefix choice matches the one made inside writeHeaderLayout_xml, so the names
            // written per slot match the declared variables.
            if (in_Config._Illustrator_Version == comm._Def_Adobe_IllustratorVersion_KOR)
            {
                var_layout = comm._Def_Adobe_IllustratorVersion_Variable_KOR;
            }
            else
            {
                var_layout = comm._Def_Adobe_IllustratorVersion_Variable_ENG;
            }

            // The number of slots in each data set. It is also the number of variables declared in
            // the header.
            int mcLoopCnt = (in_Config._CountX * in_Config._CountY);
            // Pads the list up to a whole number of groups so the writing loop below never reads
            // past the end. With 10 entries and a 2x2 grid, 10 % 4 = 2, so two fillers are added
            // and the total is 12. An exact multiple such as 8 gives 8 % 4 = 0 and is not padded.
            // _CountX and _CountY must both be nonzero, or the modulo throws.
            for (int mc = (index_wList.Count % mcLoopCnt); mc > 0 && mc < mcLoopCnt; mc++)
            {
                // Text layouts pad with empty strings, which writeItemLayout_AiXML writes as an
                // element holding one space. Image layouts pad with the placeholder path.
                if (in_Config._Type == comm._Def_Text_Eng)
                {
                    index_wList.Add("");
                }
                else
                {
                    // 이미지일 경우
                    index_wList.Add(noimage_filename2);
                }
            }

            // Declares mcLoopCnt variables, as file references for the image type and as text
            // otherwise.
            writeHeaderLayout_xml(outputFile_Adobe_Illustrator, in_Config._Illustrator_Version, in_Config._Type, mcLoopCnt);

           

            int mcloop = 1;
            // After padding, the count is a multiple of mcLoopCnt, so the inner loop never reads
            // past the list. Twelve entries with a 2x2 grid give three data sets.
            for (int i = 0; i < index_wList.Count;)
            {

                outputFile_Adobe_Illustrator.WriteLine("\t\t\t\t" + "<v:sampleDataSet dataSetName = \"mult_" + mcloop + "\">");


                for (int mcsub = 1; mcsub <= mcLoopCnt; mcsub++)
                {
                    // Text values are wrapped in CDATA, so ReplaceSpecialString is not applied to
                    // them.
                    if (in_Config._Type == comm._Def_Text_Eng)
                    {
                        bool cdata = false;
                        if (in_Config._Type == comm._Def_Text_Eng)
                        {
                            cdata = true;
                        }

                        writeItemLayout_AiXML(outputFile_Adobe_Illustrator, var_layout + mcsub, index_wList[i], cdata, false);
                    }
                    else
                    {
                        // Image paths are written without CDATA and go through
                        // ReplaceSpecialString instead.
                        writeItemLayout_AiXML(outputFile_Adobe_Illustrator, var_layout + mcsub, index_wList[i], false, false);
                    }

                    i++;
                }
                // data close
                outputFile_Adobe_Illustrator.WriteLine("\t\t\t\t" + "</v:sampleDataSet>");



                mcloop++;
            }


            try
            {
                HtmlResultMessage += "LayoutMulti File : " + outputFileName + "<br/>";
                // writeTail_Illustrator_xml writes the same closing lines as writeTailLayout_xml,
                // so the file ends the same way as the layout file made by run.
                writeTail_Illustrator_xml(outputFile_Adobe_Illustrator);


                outputFile_Adobe_Illustrator.Close();



            }
            catch
            {

            }

            // Rows are not listed a second time here. Only the close flag, the button title and
            // the summary are set.
            if (in_process != null) in_process._isWinClose = true;
            if (in_process != null) in_process.setButtonTitle("확인");


            HtmlResultMessage += "[기타경로]<br/>";



            if (in_process != null) in_process.lastMessage = HtmlResultMessage;


            if (in_process != null && in_process._isCalcel)
            {
                if (in_process != null) in_process.processMessage = " 작업을 취소 하였습니다.";
            }
            else
            {
                if (in_process != null) in_process.processMessage = " 작업 완료";
            }

            return true;

        }
        /// <summary>
        /// Returns a placeholder image path inside in_Folder. An existing file is reused. Otherwise
        /// the folder is made and ImageCtrl.makeNoImage creates the file at that path.
        /// </summary>
        public static string make_non_image(string in_Folder, string in_filename)
        {
            string szNoImageFilename = in_Folder;

            if (!DiskControl.isLastStringSlash(in_Folder))
            {
                // A backslash is added only when the folder has no trailing separator, so "C:\img"
                // and "C:\img\" both lead to the same file.
                szNoImageFilename += "\\";
            }

            szNoImageFilename += in_filename;

            if (File.Exists(szNoImageFilename))
            {
                return szNoImageFilename;
            }

            // 폴더 검사
            DiskControl.MakeDirectory(in_Folder);

            // 이미지 생성
            ImageCtrl.makeNoImage(szNoImageFilename, true);

            return szNoImageFilename;
        }
        /// <summary>
        /// Builds the row range of the batch that starts at in_Start, counting from 1. (0, 100)
        /// gives "1-100" and (200, 100) gives "201-300".
        /// </summary>
        private static string getSeparationFileName(int in_Start, int in_count)
        {
            int start = in_Start + 1;
            int end = in_Start + in_count;

            return start.ToString() + "-" + end.ToString();
        }
        /// <summary>
        /// Writes the XML prologue with its entity declarations, then declares one variable per
        /// column. Image-type columns become file references and the rest become text. It stops at
        /// the first null column name. The data-set container is left open for the rows and must be
        /// closed by writeTail_Illustrator_xml.
        /// </summary>
        private static bool writeHeader_Illustrator_xml(StreamWriter in_wf, string[] in_columns, aixmlConfig in_Config)
        {
            object stringType = Type.Missing;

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
            in_wf.WriteLine("\t" +"<variableSets  xmlns=\"&ns_vars;\">");
            in_wf.WriteLine("\t\t" +"<variableSet  varSetName=\"binding1\" locked=\"none\">");


            in_wf.WriteLine("\t\t\t" + "<variables>");

            for (int ci = 0; ci < in_columns.Length; ci++)
            {
                string itemName = in_columns[ci];
                if (itemName == null)
                    break;

                if (isKey_ns_vars(in_Config, itemName))
                {
                    in_wf.WriteLine("\t\t\t\t" + "<variable varName=\"" + itemName + "\" trait=\"fileref\" category=\"&ns_vars;\"></variable>");
                }
                else
                {

                    in_wf.WriteLine("\t\t\t\t" + "<variable varName=\"" + itemName + "\" trait=\"textcontent\" category=\"&ns_flows;\"></variable>");
                }
            }

            in_wf.WriteLine("\t\t\t" + "</variables>");


            // Left open on purpose: each row's data set is written inside this element until the
            // tail closes it.
            in_wf.WriteLine("\t\t\t" + "<v:sampleDataSets  xmlns:v=\"http://ns.adobe.com/Variables/1.0/\" xmlns=\"http://ns.adobe.com/GenericCustomNamespace/1.0/\">");

            return true;
        }
        private static bool writeHeader_InDesign_csv(StreamWriter in_wf, string[] in_columns,aixmlConfig in_Config)
        {

            string buf_csv = "";
            for (int ci = 0; ci < in_columns.Length; ci++)
            {
                string itemName = in_columns[ci];
                if (itemName == null)
                    break;

                if (isKey_ns_vars(in_Config, itemName))
                {
                    buf_csv += "@" + itemName + ",";
                }
                else
                {
                    buf_csv += "" + itemName + ",";
                }
            }
            // The line is trimmed, and a trailing comma, if present, is removed before writing.
            buf_csv = buf_csv.Trim();
            if (DiskControl.isLastChar(buf_csv, ','))
            {
                buf_csv = DiskControl.isLastCharCut(buf_csv);
            }

            in_wf.WriteLine(buf_csv);
            return true;
        }
        /// <summary>
        /// Writes the same prologue as the XML header, but declares in_count numbered variables
        /// instead of sheet columns. All of them use the vars category, with file-reference type
        /// for images and text type otherwise. The data-set container is left open for the groups.
        /// </summary>
        private static bool writeHeaderLayout_xml(StreamWriter in_wf,
            string in_Adobe_IllustratorVersion,
            string in_type,
            int in_count)
        {
            object stringType = Type.Missing;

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
            in_wf.WriteLine("\t" +"<variableSets  xmlns=\"&ns_vars;\">");
            in_wf.WriteLine("\t\t" +"<variableSet  varSetName=\"binding1\" locked=\"none\">");


            in_wf.WriteLine("\t\t\t" + "<variables>");





            // 계열에 따른 변수 명 초기화
            string var_layout = "";
            if (in_Adobe_IllustratorVersion == comm._Def_Adobe_IllustratorVersion_KOR)
            {
                var_layout = comm._Def_Adobe_IllustratorVersion_Variable_KOR;
            }
            else
            {
                var_layout = comm._Def_Adobe_IllustratorVersion_Variable_ENG;
            }

            // Variables are numbered from 1, which matches mcsub in the writing loops of run and
            // toLayout.
            for (int mcsub = 1; mcsub <= in_count; mcsub++)
            {
                if (in_type == comm._Def_Image_Eng)
                {
                    in_wf.WriteLine("\t\t\t\t" + "<variable varName=\"" + var_layout + mcsub + "\" trait=\"fileref\" category=\"&ns_vars;\"></variable>");
                }
                else
                {
                    in_wf.WriteLine("\t\t\t\t" + "<variable varName=\"" + var_layout + mcsub + "\" trait=\"textcontent\" category=\"&ns_vars;\"></variable>");
                }
            }

            in_wf.WriteLine("\t\t\t" + "</variables>");


            in_wf.WriteLine("\t\t\t" + "<v:sampleDataSets  xmlns:v=\"http://ns.adobe.com/Variables/1.0/\" xmlns=\"http://ns.adobe.com/GenericCustomNamespace/1.0/\">");

            return true;
        }


        /// <summary>
        /// Tells which columns are written as image file references rather than text. Copy, move
        /// and fixed key lists are checked for every enabled mode, since run writes a file path for
        /// a column matched by any of them, so a column's header type agrees with how its cells
        /// are written.
        /// </summary>
        private static bool isKey_ns_vars(aixmlConfig in_Config, string in_value)
        {
            if (in_Config._imageSource
                && Array.IndexOf(in_Config._imgSourceKeys, in_value)>-1)
            {
                return true;
            }

            if (in_Config._imageMake)
            {
                if (in_Config._imageCopy)
                {
                    if (Array.IndexOf(in_Config._imgCopyKeys, in_value) > -1)
                    {
                        return true;
                    }
                }
                if (in_Config._imageMove)
                {

                    if (Array.IndexOf(in_Config._imgMoveKeys, in_value) > -1)
                    {
                        return true;
                    }
                }
                if (in_Config._imageFixed)
                {
                    if (Array.IndexOf(in_Config._imgFixedKeys, in_value) > -1)
                    {
                        return true;
                    }
                }
            }


            if (in_Config._barcodeMake &&
                Array.IndexOf(in_Config._barcodeKeys, in_value) > -1)
            {
                return true;
            }

            if (in_Config._QRcodeMake &&
                Array.IndexOf(in_Config._QRcodeKeys, in_value) > -1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Writes one column element inline, with no indent or line break. Backslashes turn into
        /// forward slashes. With in_fPtag, newlines become paragraph breaks before
        /// ReplaceSpecialString runs, so the inserted tags pass through it too. The text is then
        /// wrapped in a paragraph, and in_fCdata wraps the result in CDATA.
        /// </summary>
        private static void writeItem_AiXML(StreamWriter in_f, string in_columnName, string in_writeData, bool in_fPtag, bool in_fCdata)
        {
            string buf = "";
            // 공백 경우 text 로 강제 지정
            if (in_writeData == null || in_writeData.Length <= 0)
            {
                // Empty data is written as a paragraph holding a single space, so the element
                // still appears with content.
                in_f.Write("<" + in_columnName + "><p> </p></" + in_columnName + ">");
                return;
            }

            if (in_writeData.Length > 0)
            {
                buf = in_writeData.Replace('\\', '/');
            }


            if (in_fPtag)
            {
                buf = buf.Replace("\n", "</p><p>");

                buf = comm.ReplaceSpecialString(buf);

                buf = "<p>" + buf + "</p>";
            }

            if (in_fCdata)
            {
                buf = "<![CDATA[" + buf + "]]>";
            }

            in_f.Write("<" + in_columnName + ">");
            in_f.Write(buf);
            in_f.Write("</" + in_columnName + ">");

        }

        /// <summary>
        /// Adds one quoted CSV field to the row list. Embedded quotes are doubled, so 5"x becomes
        /// "5""x". Null or empty data adds nothing. A null list is ignored.
        /// </summary>
        private static void writeItem_csv(List<string> in_wList, string in_columnName, string in_writeData)
        {
            if (in_wList == null) return;

            string buf = "";

            // 공백 경우 text 로 강제 지정
            if (in_writeData == null || in_writeData.Length <= 0)
            {
                // Nothing is added for empty data, so that row's CSV line has one field fewer for
                // this column.
                return;
            }

            if (in_writeData.Length > 0)
            {
                buf = in_writeData.Replace('\\', '/');
                //InDesign 오류 처리..
                buf = in_writeData.Replace("\"", "\"\"");
            }

            in_wList.Add("\"" + buf + "\"");

        }


        /// <summary>
        /// Writes one layout slot on its own indented line ending in "\n". Unlike writeItem_AiXML,
        /// ReplaceSpecialString runs before any paragraph tags are added and is skipped when CDATA
        /// is used, so CDATA text is left as it is.
        /// </summary>
        private static void writeItemLayout_AiXML(StreamWriter in_f, string in_columnName, string in_writeData, bool in_fPtag, bool in_fCdata)
        {
            string buf = "";

            // 공백 경우 text 로 강제 지정
            if (in_writeData == null || in_writeData.Length <= 0)
            {
                // An empty slot is written as an element holding a single space.
                in_f.Write("<" + in_columnName + "> </" + in_columnName + ">\n");
                return;
            }

            if (in_writeData.Length > 0)
            {
                buf = in_writeData.Replace('\\', '/');
            }


            if (!in_fCdata) buf = comm.ReplaceSpecialString(buf);
            if (in_fPtag)
            {
                buf = buf.Replace("\n", "</p><p>");

                buf = "<p>" + buf + "</p>";
            }

            if (in_fCdata)
            {
                buf = "<![CDATA[" + buf + "]]>";
            }



            in_f.Write("\t\t\t\t" + "<" + in_columnName + ">");
            in_f.Write(buf);
            in_f.Write("</" + in_columnName + ">\n");

        }



        /// <summary>
        /// Closes, in reverse order, the elements that both header writers leave open: the data-set
        /// container, the variable set, the variable sets and the SVG root.
        /// </summary>
        private static void writeTail_Illustrator_xml(StreamWriter in_wf)
        {
            in_wf.WriteLine("\t\t\t" +"</v:sampleDataSets>");


            in_wf.WriteLine("\t\t" +"</variableSet>");
            in_wf.WriteLine("\t"+"</variableSets>");


            in_wf.WriteLine("</svg>");
        }

        /// <summary>
        /// The CSV format needs no closing text, so callers can pair every CSV header with this
        /// call without any effect on the file.
        /// </summary>
        private static void writeTail_InDesign_csv(StreamWriter in_wf)
        {
            // 데이터 없음, 사장됨
        }

        /// <summary>
        /// Writes the same closing lines as writeTail_Illustrator_xml. It is kept for files started
        /// with writeHeaderLayout_xml.
        /// </summary>
        private static void writeTailLayout_xml(StreamWriter in_wf)
        {
            in_wf.WriteLine("\t\t\t" + "</v:sampleDataSets>");


            in_wf.WriteLine("\t\t" + "</variableSet>");
            in_wf.WriteLine("\t" + "</variableSets>");


            in_wf.WriteLine("</svg>");
        }
        // 이미지 복사
        private static bool run_ImageCopy(string in_itemFolder,
                                    string in_columnName,
                                    string in_columnData,
                                    aixmlConfig in_Config,
                                                StreamWriter in_outputFile_Adobe_Illustrator,
                                                List<string> in_wList,
                                    Form_process in_process)
        {

            // 공백 처리시 난수로 이미지 생성
            if (in_columnData.Length <= 0)
            {
                // 난수 파일 이름
                string newFile = DiskControl.makePath(in_Config._imgCopyPath, in_columnName + DateTime.Now.ToString("yyyyMMddHHmmss") + ".png");
                // A blank cell gets a new placeholder image named from the column plus a 14-digit
                // timestamp in the copy folder. The name changes only once per second, and the
                // path is written to both outputs as if it were a copied file.
                ImageCtrl.makeNoImage(newFile, true);

                if (in_Config._outputFile_Adobe_Illustrator)
                    writeItem_AiXML(in_outputFile_Adobe_Illustrator, in_columnName, "file:///" + newFile, false, false);
                // inDesign data
                writeItem_csv(in_wList, in_columnName, newFile);

                return true;
            }

            // The source is resolved with comm.getLocalFullPath against the workbook folder. The
            // target keeps only the file name inside the copy folder, which is created first if
            // needed.
            string fName = Path.GetFileName(in_columnData);
            string sourceFile = comm.getLocalFullPath(in_columnData, in_itemFolder);
            string destFile = DiskControl.makePath(in_Config._imgCopyPath, fName);
            DiskControl.MakeDirectory(in_Config._imgCopyPath);
            try
            {
                // File.Copy does not overwrite, so an existing target throws IOException, and so
                // does a missing source. Both make the step return false with the exception text
                // as the message, and nothing is written for the column.
                File.Copy(sourceFile, destFile);
            }
            catch (IOException iexe)
            {
                if (in_process != null) in_process.processMessage = iexe.ToString();

                return false;
            }
            if (in_process != null)
                in_process.processMessage = "Image Copy " + sourceFile + " to " + destFile;

            if (in_Config._outputFile_Adobe_Illustrator)
                writeItem_AiXML(in_outputFile_Adobe_Illustrator, in_columnName, "file:///" + destFile, false, false);
            // inDesign data
            writeItem_csv(in_wList, in_columnName, destFile);
            return true;
        }

        /// <summary>
        /// Predicts the two conditions that make run_ImageCopy fail. A missing source and an
        /// existing target are each listed and counted, so one cell can add 2. Blank cells count 0,
        /// since the copy step would make a placeholder instead.
        /// </summary>
        private static int run_isImageCopy(string in_itemFolder,
                                    string in_columnName,
                                    string in_name,
                                    string in_columnData,
                                    aixmlConfig in_Config,
                                    Form_process in_process)
        {
            int ErrorCnt = 0;

            if (in_columnData.Length <= 0)
            {
                return 0;
            }

            string fName = Path.GetFileName(in_columnData);
            string sourceFile = comm.getLocalFullPath(in_columnData, in_itemFolder);
            string destFile = DiskControl.makePath(in_Config._imgCopyPath, fName);



            if (!File.Exists(sourceFile))
            {
                in_process.addList(in_name, "Image copy", "Source file not found : " + sourceFile, Color.Red);
                ErrorCnt++;
            }

            if (File.Exists(destFile))
            {
                in_process.addList(in_name, "Image copy", "Same file : " + destFile, Color.Red);
                ErrorCnt++;
            }


            return ErrorCnt;
        }

        // 이미지 옮기기
        private static bool run_ImageMove(string in_itemFolder,
                                    string in_columnName,
                                    string in_columnData,
                                    aixmlConfig in_Config,
                                                StreamWriter in_outputFile_Adobe_Illustrator,
                                                List<string> in_wList,
                                    Form_process in_process)
        {

            // 공백 처리시 난수로 이미지 생성
            if (in_columnData.Length <= 0)
            {
                // 난수 파일 이름
                string newFile = DiskControl.makePath(in_Config._imgMovePath, in_columnName + DateTime.Now.ToString("yyyyMMddHHmmss") + ".png");
                // Blank cells are handled as in the copy step, with the placeholder made in the
                // move folder.
                ImageCtrl.makeNoImage(newFile, true);

                if (in_Config._outputFile_Adobe_Illustrator)
                    writeItem_AiXML(in_outputFile_Adobe_Illustrator, in_columnName, "file:///" + newFile, false, false);
                // inDesign data
                writeItem_csv(in_wList, in_columnName, newFile);
                return true;
            }

            string fName = Path.GetFileName(in_columnData);
            string sourceFile = comm.getLocalFullPath(in_columnData, in_itemFolder);
            string destFile = DiskControl.makePath(in_Config._imgMovePath, fName);

            DiskControl.MakeDirectory(in_Config._imgMovePath);
            try
            {
                // File.Move throws IOException when the target exists or the source is missing.
                // The step then returns false and leaves the column out of both outputs.
                File.Move(sourceFile, destFile);
            }
            catch (IOException iexe)
            {
                if (in_process != null) in_process.processMessage = iexe.ToString();

                return false;
            }
            if (in_process != null)
                in_process.processMessage = "Image Move " + sourceFile + " to " + destFile;


            if (in_Config._outputFile_Adobe_Illustrator)
                writeItem_AiXML(in_outputFile_Adobe_Illustrator, in_columnName, "file:///" + destFile, false, false);
            // inDesign data
            writeItem_csv(in_wList, in_columnName, destFile);
            return true;
        }

        /// <summary>
        /// Same checks as run_isImageCopy, using the move folder. A cell can add 0, 1 or 2 errors.
        /// </summary>
        private static int run_isImageMove(string in_itemFolder,
                                    string in_columnName,
                                    string in_name,
                                    string in_columnData,
                                    aixmlConfig in_Config,
                                    Form_process in_process)
        {
            int ErrorCnt = 0;

            if (in_columnData.Length <= 0)
            {
                return 0;
            }

            string fName = Path.GetFileName(in_columnData);
            string sourceFile = comm.getLocalFullPath(in_columnData, in_itemFolder);
            string destFile = DiskControl.makePath(in_Config._imgMovePath, fName);

            if (!File.Exists(sourceFile))
            {
                in_process.addList(in_name, "Image move", "Source file not found : " + sourceFile, Color.Red);
                ErrorCnt++;
            }

            if (File.Exists(destFile))
            {
                in_process.addList(in_name, "Image move", "Same file : " + destFile, Color.Red);
                ErrorCnt++;
            }


            return ErrorCnt;
        }

        // 이미지 고정
        private static bool run_ImageFixed(string in_itemFolder,
            string in_columnName,
            string in_columnData,
            aixmlConfig in_Config,
                                                StreamWriter in_outputFile_Adobe_Illustrator,
                                                List<string> in_wList,
                                    Form_process in_process)
        {

            // 공백 처리시 난수로 이미지 생성
            if (in_columnData.Length <= 0)
            {
                // 난수 파일 이름
                string newFile = DiskControl.makePath(in_Config._imgFixedPath, in_columnName + DateTime.Now.ToString("yyyyMMddHHmmss") + ".png");
                // Blank cells are handled as in the copy step, with the placeholder made in the
                // fixed folder.
                ImageCtrl.makeNoImage(newFile, true);

                if (in_Config._outputFile_Adobe_Illustrator)
                    writeItem_AiXML(in_outputFile_Adobe_Illustrator, in_columnName, "file:///" + newFile, false, false);
                // inDesign data
                writeItem_csv(in_wList, in_columnName, newFile);
                return true;
            }

            // No file is touched. The path under _imgFixedPath is written as it is, whether or not
            // the file exists there.
            string fName = Path.GetFileName(in_columnData);
            string sourceFile = comm.getLocalFullPath(in_columnData, in_itemFolder);
            string destFile = DiskControl.makePath(in_Config._imgFixedPath, fName);

            if (in_process != null)
                in_process.processMessage = "Image Fixed " + sourceFile + " to " + destFile;


            if (in_Config._outputFile_Adobe_Illustrator)
                writeItem_AiXML(in_outputFile_Adobe_Illustrator, in_columnName, "file:///" + destFile, false, false);
            // inDesign data
            writeItem_csv(in_wList, in_columnName, destFile);
            return true;
        }
        /// <summary>
        /// Checks only that the target file exists in the fixed folder, since run_ImageFixed
        /// expects it there. A missing file adds 1. The source path is built but not tested.
        /// </summary>
        private static int run_isImageFixed(string in_itemFolder,
                                    string in_columnName,
                                    string in_name,
                                    string in_columnData,                    
            aixmlConfig in_Config,
                                    Form_process in_process)
        {
            int ErrorCnt = 0;

            if (in_columnData.Length <= 0)
            {
                return 0;
            }

            string fName = Path.GetFileName(in_columnData);
            string sourceFile = comm.getLocalFullPath(in_columnData, in_itemFolder);
            string destFile = DiskControl.makePath(in_Config._imgFixedPath, fName);

            if (!File.Exists(destFile))
            {
                in_process.addList(in_name, "Image fixed", "file not found : " + destFile, Color.Red);
                ErrorCnt++;
            }



            return ErrorCnt;
        }

        /// <summary>
        /// Makes a barcode PDF for a nonblank cell and writes its path to both outputs. A blank
        /// cell writes a single space instead. Any exception, including one from the PDF writer,
        /// becomes false with the exception text as the progress message.
        /// </summary>
        private static bool run_CreateBarcode_PDF(string in_itemFolder,
                                    string in_columnName,
                                    string in_columnData,
                                    string in_barcodeFileName,
                                    aixmlConfig in_Config,
                                                StreamWriter in_outputFile_Adobe_Illustrator,
                                                List<string> in_wList,
                                    Form_process in_process)
        {
            if (in_columnData.Length <= 0)
            {
                if (in_Config._outputFile_Adobe_Illustrator)
                    writeItem_AiXML(in_outputFile_Adobe_Illustrator, in_columnName, " ", false, false);
                // inDesign data
                writeItem_csv(in_wList, in_columnName, " ");

                return true;
            }
            if (in_process != null) in_process.processMessage = "Create barcode";


            // The name comes from the row key, so first column "M1233" gives "barcode_M1233.pdf"
            // in the barcode folder.
            string newFilename = "barcode_" + in_barcodeFileName + ".pdf";
            string sourceData = in_columnData;

            string destFile = DiskControl.makePath(in_Config._BarcodePath, newFilename);


            try
            {

                PdfFileWriter.BarcodePDF b0 = new PdfFileWriter.BarcodePDF();


                // The stored foreground and background colors pass through comm.longToColor and
                // then CMYKColor.parser before the PDF is drawn.
                b0.make(destFile,
                    in_Config._BarcodeEncodetypeStr,
                    sourceData,
                                     PdfFileWriter.CMYKColor.parser(comm.longToColor(in_Config._BarcodeForeColor)),
                                     PdfFileWriter.CMYKColor.parser(comm.longToColor(in_Config._BarcodeBackColor)));


                if (in_Config._outputFile_Adobe_Illustrator)
                    writeItem_AiXML(in_outputFile_Adobe_Illustrator, in_columnName, "file:///" + destFile, false, false);

                writeItem_csv(in_wList, in_columnName, destFile);
            }
            catch (Exception ex)
            {
                if (in_process != null) in_process.processMessage = ex.ToString();

                return false;
            }


            return true;
        }

        /// <summary>
        /// Reports an existing barcode file for a nonblank cell, unless overwriting is allowed. It
        /// builds the same name as run_CreateBarcode_PDF, so the check and the write target the
        /// same file.
        /// </summary>
        private static int run_isCreateBarcode_PDF(string in_itemFolder,
                                string in_columnName,
                                string in_name,
                                string in_columnData,
                                string in_barcodeFileName,
            aixmlConfig in_Config,
                                Form_process in_process)
        {
            int ErrorCnt = 0;

            if (in_columnData.Length <= 0)
            {
                return 0;
            }

            // 덮어쓰기 허용
            if (in_Config._BarcodeFileOverWrite)
            {
                // When overwriting is allowed, an existing file is not a conflict, so nothing is
                // checked.
                return 0;
            }




            string newFilename = "barcode_" + in_barcodeFileName + ".pdf";

            string destFile = DiskControl.makePath(in_Config._BarcodePath, newFilename);



            if (File.Exists(destFile))
            {
                in_process.addList(in_name, "Create barcode", "There are the same file : " + destFile, Color.Red);
                ErrorCnt++;
            }



            return ErrorCnt;
        }

        /// <summary>
        /// Same flow as run_CreateBarcode_PDF, but it draws a QR code PDF named "qrcode_" plus the
        /// row key. It uses the stored error-correction setting and foreground color only.
        /// </summary>
        private static bool run_CreateQRcode_PDF(string in_itemFolder,
                                    string in_columnName,
                                    string in_columnData,
                                    string in_qrcodeFileName,
            aixmlConfig in_Config,
                                                StreamWriter in_outputFile_Adobe_Illustrator,
                                                List<string> in_wList,
                                    Form_process in_process)
        {
            if (in_columnData.Length <= 0)
            {
                if (in_Config._outputFile_Adobe_Illustrator)
                    writeItem_AiXML(in_outputFile_Adobe_Illustrator, in_columnName, " ", false, false);
                // inDesign data
                writeItem_csv(in_wList, in_columnName, " ");

                return true;
            }
            if (in_process != null) in_process.processMessage = "Create QRCode";


            string newFilename = "qrcode_" + in_qrcodeFileName + ".pdf";
            string sourceData = in_columnData;

            string destFile = DiskControl.makePath(in_Config._QRcodePath, newFilename);


            try
            {
             
                PdfFileWriter.QRcodePDF q = new PdfFileWriter.QRcodePDF();

                q.make(destFile,
                    in_Config._ErrorCorrection,
                    sourceData,
                    PdfFileWriter.CMYKColor.parser(comm.longToColor(in_Config._QRcode_ForeColor)));

                   

             

                if (in_Config._outputFile_Adobe_Illustrator)
                    writeItem_AiXML(in_outputFile_Adobe_Illustrator, in_columnName, "file:///" + destFile, false, false);

                writeItem_csv(in_wList, in_columnName, destFile);
            }
            catch (Exception ex)
            {
                if (in_process != null) in_process.processMessage = ex.ToString();

                return false;
            }


            return true;
        }

        /// <summary>
        /// Existing-file check for the QR PDF name, skipped for blank cells or when QR overwriting
        /// is allowed.
        /// </summary>
        private static int run_isCreateQRcode_PDF(string in_itemFolder,
                                    string in_columnName,
                                    string in_name,
                                    string in_columnData,
                                    string in_qrcodeFileName,
            aixmlConfig in_Config,
                                    Form_process in_process)
        {
            int ErrorCnt = 0;

            if (in_columnData.Length <= 0)
            {
                return 0;
            }

            // 덮어쓰기 허용
            if (in_Config._QRcodeFileOverWrite)
            {
                return 0;
            }




            string newFilename = "qrcode_" + in_qrcodeFileName + ".pdf";

            string destFile = DiskControl.makePath(in_Config._QRcodePath, newFilename);



            if (File.Exists(destFile))
            {
                in_process.addList(in_name, "Create QRcode", "There are the same file : " + destFile, Color.Red);
                ErrorCnt++;
            }



            return ErrorCnt;
        }

        // QR code 생성
        private static bool run_CreateQRcode(string in_itemFolder,
                                    string in_columnName,
                                    string in_columnData,
                                    string in_qrcodeFileName,
            aixmlConfig in_Config,
                                                StreamWriter in_outputFile_Adobe_Illustrator,
                                                List<string> in_wList,
                                    Form_process in_process)
        {
            // A blank cell writes a single space to both outputs, and no image is made.
            if (in_columnData.Length <= 0)
            {
                if (in_Config._outputFile_Adobe_Illustrator)
                    writeItem_AiXML(in_outputFile_Adobe_Illustrator, in_columnName, " ", false, false);
                // inDesign data
                writeItem_csv(in_wList, in_columnName, " ");

                return true;
            }
            if (in_process != null) in_process.processMessage = "Create QRCode";

            ThoughtWorks.QRCode.Codec.QRCodeEncoder qe = new ThoughtWorks.QRCode.Codec.QRCodeEncoder();


            // The TIFF name comes from the row key, so "M1233" gives "qrcode_M1233.tif" in the QR
            // folder. A vCard column in the same row targets the same name.
            string newFilename = "qrcode_" + in_qrcodeFileName + ".tif";
            string sourceData = in_columnData;

            string destFile = DiskControl.makePath(in_Config._QRcodePath, newFilename);


            try
            {
                // The image is saved only when getQRCodeConfig accepts the encoder settings. The
                // path is written to both outputs either way.
                if (in_Config.getQRCodeConfig(qe))
                {
                    qe.SaveImage(sourceData, destFile, ThoughtWorks.QRCode.Codec.QRCodeEncoder.SaveTypes.TIFF);
                }

                if (in_Config._outputFile_Adobe_Illustrator)
                    writeItem_AiXML(in_outputFile_Adobe_Illustrator, in_columnName, "file:///" + destFile, false, false);

                writeItem_csv(in_wList, in_columnName, destFile);
            }
            catch (Exception ex)
            {
                if (in_process != null) in_process.processMessage = ex.ToString();

                return false;
            }


            return true;
        }

        /// <summary>
        /// Existing-file check for the QR TIFF name used by both the plain QR and the vCard steps.
        /// It is skipped for blank cells or when overwriting is allowed.
        /// </summary>
        private static int run_isCreateQRcode(string in_itemFolder,
                                    string in_columnName,
                                    string in_name,
                                    string in_columnData,
                                    string in_qrcodeFileName,
            aixmlConfig in_Config,
                                    Form_process in_process)
        {
            int ErrorCnt = 0;

            if (in_columnData.Length <= 0)
            {
                return 0;
            }

            // 덮어쓰기 허용
            if (in_Config._QRcodeFileOverWrite)
            {
                return 0;
            }




            string newFilename = "qrcode_" + in_qrcodeFileName + ".tif";

            string destFile = DiskControl.makePath(in_Config._QRcodePath, newFilename);



            if (File.Exists(destFile))
            {
                in_process.addList(in_name, "Create QRcode", "There are the same file : " + destFile, Color.Red);
                ErrorCnt++;
            }



            return ErrorCnt;
        }

        // QR vCard 생성
        private static bool run_CreateVcard(string in_itemFolder,
                                    string in_columnName,
                                    string[] in_columnNameArr,
                                    string[] in_columnDataArr,
                                    string in_qrcodeFileName,
            aixmlConfig in_Config,
            qrcodeConfig in_vCardConfig,
                                                StreamWriter in_outputFile_Adobe_Illustrator,
                                                List<string> in_wList,
                                    Form_process in_process)
        {

            // No blank-cell test comes first, because the content is built from the whole row
            // rather than this cell.
            if (in_process != null) in_process.processMessage = "Create QRCode";

            ThoughtWorks.QRCode.Codec.QRCodeEncoder qe = new ThoughtWorks.QRCode.Codec.QRCodeEncoder();


            string newFilename = "qrcode_" + in_qrcodeFileName + ".tif";


            string destFile = DiskControl.makePath(in_Config._QRcodePath, newFilename);


            try
            {
                if (in_Config.getQRCodeConfig(qe))
                {
                    // toVcard.makeVcard gets every column name and value of the row. An empty
                    // result writes a single space instead of a file path, and no image is saved.
                    string sourceData = toVcard.makeVcard(in_vCardConfig, in_columnNameArr, in_columnDataArr);
                    if (sourceData.Length <= 0)
                    {
                        if (in_Config._outputFile_Adobe_Illustrator)
                            writeItem_AiXML(in_outputFile_Adobe_Illustrator, in_columnName, " ", false, false);
                        // inDesign data
                        writeItem_csv(in_wList, in_columnName, " ");

                        return true;
                    }



                    qe.SaveImage(sourceData, destFile, ThoughtWorks.QRCode.Codec.QRCodeEncoder.SaveTypes.TIFF);
                }

                if (in_Config._outputFile_Adobe_Illustrator)
                    writeItem_AiXML(in_outputFile_Adobe_Illustrator, in_columnName, "file:///" + destFile, false, false);

                writeItem_csv(in_wList, in_columnName, destFile);
            }
            catch (Exception ex)
            {
                if (in_process != null) in_process.processMessage = ex.ToString();

                return false;
            }


            return true;
        }

        // 열 이름 A~ZZ 다음 값

        private static string GetNextColumnNum(string colNum)
        {
            // Returns the spreadsheet column label after colNum. Null or empty gives "A", "C"
            // gives "D", "Z" gives "AA", "AZ" gives "BA", and "ZZ" gives "AAA".
            if (string.IsNullOrEmpty(colNum))
            {
                return "A";
            }

            char lastChar = colNum[colNum.Length - 1];
            string leadColumnNum = colNum.Substring(0, colNum.Length - 1);

            // A last letter below Z is simply moved up one, and the leading letters stay the same.
            if (lastChar < 'Z')
            {
                lastChar++;
                return leadColumnNum + lastChar;
            }
            else
            {
                // A lone "Z" rolls over to two letters, giving "AA".
                if (string.IsNullOrEmpty(leadColumnNum))
                {
                    return "AA";
                }
                else
                {
                    // A trailing Z carries over: the leading part is moved on recursively and "A"
                    // is appended. "AZ" gives "B" plus "A".
                    return GetNextColumnNum(leadColumnNum) + "A";
                }
            }
        }






    }
}
