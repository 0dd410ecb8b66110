/*
 * Converts a worksheet into variable-data files. Row 1 supplies the column names and each later
 * row becomes one data set in an AiXML variable-library file and/or one line in an InDesign CSV.
 * run drives the whole process: it opens the outputs and writes their headers, then reads each row
 * and sends each cell, by its column name, to an image copy, move, fixed-path, barcode, QR or
 * vCard handler. That handler may create a file and appends the resulting reference to both
 * outputs; plain cells are written as text. Outputs can be split into parts every N rows, and a
 * layout XML can be built afterwards from the rows' first-column file names. check walks the same
 * rows and rules without creating anything and reports expected failures. Progress, per-row
 * results and cancellation go through the optional Form_process.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using evneZo.images;
using ThoughtWorks.QRCode.Codec;
using BarcodeLib;
using Microsoft.Office.Interop.Excel;
using SydaVia.AiXML;
using SydaVia.Forms;

namespace evneZo
{
    public class toAiXML
    {
        /// <summary>
        /// Returns false only on an empty header row, a row count over the unlicensed limit, or an
        /// output file that cannot be opened. Once the row loop has finished it returns true, even
        /// when rows failed or the user cancelled, so failures reach the user only through the
        /// progress form. Every use of in_process here is null-guarded, so a conversion can also
        /// run with no form at all.
        /// </summary>
        public static bool run(Microsoft.Office.Interop.Excel.Worksheet in_sheet, String in_FileFullPath, aixmlConfig in_Config, Form_process in_process)
        {
            // These strings build the final report. _report_Adobe_Illustrator collects output file
            // paths as HTML-style lines ending in <br/>. Each of the others holds the folder last
            // used by one kind of handler, so an empty one means that handler never ran.
            string _report_Adobe_Illustrator = "";
            string _report_QRcode = "";
            string _report_Barcode = "";
            string _report_Vcard = "";

            string _report_Images_fixed = "";
            string _report_Images_move = "";
            string _report_Images_copy = "";

            // Starts as the spreadsheet's folder and is overwritten by every handled image,
            // barcode or QR column, so it holds the folder of the most recent one. An empty
            // image-source cell puts its placeholder image in whatever folder this holds at that
            // moment.
            string _path_dat_OtherFolder = "";

            if (in_process != null) { in_process.processMessage = " 데이터 변환을 시작 합니다."; }

            // A single instance is shared by the vCard calls for all rows instead of being built
            // per row.
            qrcodeConfig _vCardConfig = new qrcodeConfig();

            //처리 할 Sheet명 가져오기[샘플명]
            string[] colNames = ExcelComm.getColumns(in_sheet, ExcelComm._Def_GetType_Value, 1);
            // The header row names both the XML variables and the CSV columns; fewer than two
            // columns is treated as nothing to convert.
            if (colNames.Length < 2)
            {
                System.Windows.Forms.MessageBox.Show("처리 할 자료가 없습니다.");
                return false;
            }

            //처리 할 data source 읽기
            int i = 2;
            // i is the worksheet row being read, starting just after the header. okCount counts
            // processed rows, including rows with errors, and is also the write index into
            // LayoutFileArr. noCount counts individual handler failures, so one row can add
            // several.
            int okCount = 0;
            int noCount = 0;
            if (in_process != null) { in_process.processMessage = " 변환 자료의 수를 계산 중 입니다."; }
            // maxCount is used as the last row index: the loop reads rows 2 through maxCount
            // inclusive. The same value scales the progress bar and sizes LayoutFileArr.
            int maxCount = ExcelComm.getRowCount(in_sheet);


            //체험 제한 기능**-------------------------------------------------------------------
            if (!(License.license.isLicense()))
            {
                // Without a license, a sheet whose row count is above the unlicensed limit is
                // rejected before any output file is created. The progress form is told to close
                // and the order dialog is shown modally.
                if (maxCount > License.license._Def_NoLicenseProcessItemCount)
                {
                    if (in_process != null) { in_process._isWinClose = true; }
                    if (in_process != null) { in_process.processMessage = "This license has expired."; }
                    new Form_Order().ShowDialog();
                    return false;
                }
            }
            //---------------------------------------------------------------------------------

            String _itemFolder = Path.GetDirectoryName(in_FileFullPath);
            _path_dat_OtherFolder = _itemFolder;

            //IxraTia output config--------------------------------------------------------------
            String _outputFile_Adobe_Illustrator_FullPath = "";
            // Output names are built by appending to the full spreadsheet path, so book.xlsx
            // yields book.xlsx.xml. In split mode the first range tag is inserted before the
            // extension; a split size of 100 gives book.xlsx1-100.xml.
            if (in_Config._outputFile_Adobe_Illustrator)
            {
                //파일명 만들기
                if (in_Config._foutputFileSeparation)
                {
                    //파일을 나누어 만들 때
                    if (in_Config._outputFileSeparationCount > 0)
                    {
                        String separationFileTag = getSeparationFileName(0, in_Config._outputFileSeparationCount);
                        _outputFile_Adobe_Illustrator_FullPath = in_FileFullPath + separationFileTag + ".xml";
                    }
                    else
                    {
                        _outputFile_Adobe_Illustrator_FullPath = in_FileFullPath + ".xml";
                    }
                }
                else
                {
                    _outputFile_Adobe_Illustrator_FullPath = in_FileFullPath + ".xml";
                }
                // In split mode this report line names only the first part; parts opened later
                // inside the loop are not added to the report.
                _report_Adobe_Illustrator = "Adobe Illustrator(AiXML File) : " + _outputFile_Adobe_Illustrator_FullPath + "<br/>";

            }

            String _outputFile_Adobe_InDesign_FullPath = "";
            // The CSV name is built the same way as the XML name, with .csv in place of .xml, so
            // both outputs of one range share a stem.
            if (in_Config._outputFile_Adobe_InDesign)
            {
                if (in_Config._foutputFileSeparation)
                {
                    //파일을 나누어 만들 때
                    if (in_Config._outputFileSeparationCount > 0)
                    {
                        String separationFileTag = getSeparationFileName(0, in_Config._outputFileSeparationCount);
                        _outputFile_Adobe_InDesign_FullPath = in_FileFullPath + separationFileTag + ".csv";
                    }
                    else
                    {
                        _outputFile_Adobe_InDesign_FullPath = in_FileFullPath + ".csv";
                    }
                }
                else
                {
                    _outputFile_Adobe_InDesign_FullPath = in_FileFullPath + ".csv";
                }
                // The CSV path goes into the same report string as the XML path.
                _report_Adobe_Illustrator += "Adobe InDesign(CSV File) : " + _outputFile_Adobe_InDesign_FullPath + "<br/>";
            }

            //레이아웃용 원본 files name 을 임시 저장하는 buffer
            string[] LayoutFileArr = new String[maxCount];

            //file stream을 open 한다.
            StreamWriter outputFile_Adobe_Illustrator = null;
            StreamWriter outputFile_Adobe_InDesign = null;
            // Both writers are opened before any row is read, so an unwritable target stops the
            // run early. Only IOException is caught here; other exception types leave run.
            try
            {
                if (in_Config._outputFile_Adobe_Illustrator)
                {
                    // UTF-8 matches the encoding that the XML header declares.
                    outputFile_Adobe_Illustrator = new StreamWriter(new FileStream(_outputFile_Adobe_Illustrator_FullPath, FileMode.Create), System.Text.Encoding.UTF8);
                }

                if (in_Config._outputFile_Adobe_InDesign)
                {
                    // Encoding.Unicode writes UTF-16 little-endian with a byte-order mark, unlike
                    // the UTF-8 XML.
                    outputFile_Adobe_InDesign = new StreamWriter(new FileStream(_outputFile_Adobe_InDesign_FullPath, FileMode.Create), System.Text.Encoding.Unicode);
                }

            }
            catch (System.IO.IOException)
            {
                if (in_process != null) { in_process._isWinClose = true; }
                if (in_process != null) { in_process.processMessage = "Open Error : " + in_FileFullPath; }
                return false;
            }

            //Output파일 header 정보 write
            if (in_Config._outputFile_Adobe_Illustrator) { writeHeader_Illustrator_xml(outputFile_Adobe_Illustrator, colNames, in_Config); }
            // Headers are written once here for the first file; in split mode each later part gets
            // its own header inside the loop.
            if (in_Config._outputFile_Adobe_InDesign) { writeHeader_InDesign_csv(outputFile_Adobe_InDesign, colNames, in_Config); }
            //------------------------------------------------------------------------------------


            string[] _dataColumns = new string[colNames.Length];

            if (_dataColumns.Length < 2)
            {
                System.Windows.Forms.MessageBox.Show("처리 할 자료가 없습니다.");
                return false;
            }

            if (in_process != null) { in_process.processMessage = " 데이터를 변환 중 입니다."; }
            // The progress bar runs from 0 to maxCount and is advanced with the next row index
            // after every row.
            if (in_process != null) { in_process.set_progress(maxCount, 0); }
            bool isError = false;
            String errorMsg = "";
            // Counts rows passed to the outputs. Each time it is a multiple of the split size a
            // new part is started, so part k holds processed rows k*size+1 to (k+1)*size.
            int fileCountSeparation = 0; //파일을 나누어 만들때 count

            // Each pass handles one worksheet row in a fixed order: end check, optional part
            // rollover, cancel check, row read, then one data set written to the XML and one line
            // to the CSV.
            while (true)
            {
                isError = false;
                errorMsg = "";

                //while문 종료 시점
                if (i > maxCount)
                {
                    //Output file을 닫기 위해서.
                    if (in_Config._outputFile_Adobe_Illustrator && outputFile_Adobe_Illustrator != null)
                    {
                        // Past the last row, each open writer gets its closing text, is closed and
                        // is set to null. This leaves the cleanup after the loop with nothing to
                        // close on the normal path.
                        writeTail_Illustrator_xml(outputFile_Adobe_Illustrator);
                        outputFile_Adobe_Illustrator.Close();
                        outputFile_Adobe_Illustrator = null;
                    }

                    if (in_Config._outputFile_Adobe_InDesign && outputFile_Adobe_InDesign != null)
                    {
                        writeTail_InDesign_csv(outputFile_Adobe_InDesign);
                        outputFile_Adobe_InDesign.Close();
                        outputFile_Adobe_InDesign = null;
                    }


                    break;
                }

                //파일을 나누어 만들 때는 파일을 new 해서 write 한다.
                if (in_Config._foutputFileSeparation && in_Config._outputFileSeparationCount > 0 && (fileCountSeparation % in_Config._outputFileSeparationCount == 0))
                {
                    // On the first pass fileCountSeparation is 0, so the writer opened before the
                    // loop gets its tail and is replaced by a new writer under the same 1-N name.
                    // FileMode.Create truncates that file, so only the header written here remains
                    // in it. With a split size of 100, passes 0, 100 and 200 open parts 1-100,
                    // 101-200 and 201-300.
                    if (in_Config._outputFile_Adobe_Illustrator)
                    {
                        if (outputFile_Adobe_Illustrator != null)
                        {
                            writeTail_Illustrator_xml(outputFile_Adobe_Illustrator);
                            outputFile_Adobe_Illustrator.Close();
                            outputFile_Adobe_Illustrator = null;
                        }

                        // The range tag always spans a full block, so a final part holding only 37
                        // rows is still named, for example, 201-300.
                        String separationName = getSeparationFileName(fileCountSeparation, in_Config._outputFileSeparationCount);
                        _outputFile_Adobe_Illustrator_FullPath = in_FileFullPath + separationName + ".xml";

                        //file stream을 new 한다.
                        try
                        {
                            outputFile_Adobe_Illustrator = new StreamWriter(new FileStream(_outputFile_Adobe_Illustrator_FullPath, FileMode.Create), System.Text.Encoding.UTF8);
                        }
                        catch (System.IO.IOException)
                        {
                            // A part that cannot be opened stops the run. Parts already written
                            // stay on disk, and the message shows the spreadsheet path.
                            if (in_process != null) { in_process._isWinClose = true; }
                            if (in_process != null) { in_process.processMessage = "Open Error : " + in_FileFullPath; }
                            return false;
                        }

                        if (in_process != null) { in_process.processMessage = "Save to " + _outputFile_Adobe_Illustrator_FullPath; }
                        //Output파일 header 정보 write
                        writeHeader_Illustrator_xml(outputFile_Adobe_Illustrator, colNames, in_Config);
                    }

                    // The CSV part rolls over on the same row as the XML part, so the two parts of
                    // one range hold the same rows.
                    if (in_Config._outputFile_Adobe_InDesign)
                    {
                        if (outputFile_Adobe_InDesign != null)
                        {
                            writeTail_InDesign_csv(outputFile_Adobe_InDesign);
                            outputFile_Adobe_InDesign.Close();
                            outputFile_Adobe_InDesign = null;
                        }

                        String separationName = getSeparationFileName(fileCountSeparation, in_Config._outputFileSeparationCount);
                        _outputFile_Adobe_InDesign_FullPath = in_FileFullPath + separationName + ".csv";

                        //file stream을 new 한다.
                        try
                        {
                            outputFile_Adobe_InDesign = new StreamWriter(new FileStream(_outputFile_Adobe_InDesign_FullPath, FileMode.Create), System.Text.Encoding.Unicode);
                        }
                        catch (System.IO.IOException)
                        {
                            if (in_process != null) { in_process._isWinClose = true; }
                            if (in_process != null) { in_process.processMessage = "Open Error : " + in_FileFullPath; }
                            return false;
                        }

                        if (in_process != null) { in_process.processMessage = "Save to " + _outputFile_Adobe_InDesign_FullPath; }
                        //Output파일 header 정보 write
                        writeHeader_InDesign_csv(outputFile_Adobe_InDesign, colNames, in_Config);
                    }

                }


                //취소버튼이 눌렸는가? 확인
                if (in_process != null)
                {
                    // Cancel is checked before the next row is read, so a row is never
                    // half-written. The writers get their tails and are closed but not set to
                    // null; the cleanup after the loop then runs over them again.
                    if (in_process._isCalcel)
                    {
                        //파일 close
                        if (outputFile_Adobe_Illustrator != null) { writeTail_Illustrator_xml(outputFile_Adobe_Illustrator); outputFile_Adobe_Illustrator.Close(); }
                        if (outputFile_Adobe_InDesign != null) { writeTail_InDesign_csv(outputFile_Adobe_InDesign); outputFile_Adobe_InDesign.Close(); }
                        break;
                    }
                }

                //row읽기
                ExcelComm.getRowData_Buffer(in_sheet, _dataColumns, ExcelComm._Def_GetType_Value, i);


                //Mult file make mode
                if (in_Config._LayoutFileMake)
                {
                    // Layout mode records each row's first column as a file name. With extension
                    // png or .png, the value abc becomes abc.png. An empty extension, or an empty
                    // or null first column, stores the value unchanged, which may itself be empty
                    // or null.
                    if (in_Config._LayoutFileExt.Length > 0 && _dataColumns[0] != "" && _dataColumns[0] != null)
                    {
                        if (in_Config._LayoutFileExt[0] == '.')
                        {
                            LayoutFileArr[okCount] = _dataColumns[0] + in_Config._LayoutFileExt;
                        }
                        else
                        {
                            LayoutFileArr[okCount] = _dataColumns[0] + "." + in_Config._LayoutFileExt;
                        }
                    }
                    else
                    {
                        LayoutFileArr[okCount] = _dataColumns[0];
                    }

                }


                //cell의 값 읽기.
                bool isDataSetOpen = false;
                // Tracks whether the opening sampleDataSet tag has been written, so that an
                // exception midway can still close the element and keep later data sets properly
                // nested.
                try
                {
                    // The first column's value names the data set. The same value identifies the
                    // row in the progress list and forms the stem of barcode and QR file names.
                    if (in_Config._outputFile_Adobe_Illustrator) { outputFile_Adobe_Illustrator.Write("\t\t\t\t<v:sampleDataSet dataSetName=\"" + _dataColumns[0] + "\">"); isDataSetOpen = true; }

                    // Handlers append one quoted field per column to this list in column order.
                    // The list is joined into a single CSV line after the last column.
                    List<string> _lsInDesignCSV = new List<string>();
                    // Cells are paired with header names by index, so _dataColumns and colNames
                    // must have the same length.
                    for (int j = 0; j < _dataColumns.Length; j++)
                    {
                        string columnData = _dataColumns[j];
                        string columnName = colNames[j];

                        // A cell read as null counts as empty, and every value is trimmed before
                        // any handler sees it.
                        if (columnData == null) { columnData = ""; }
                        columnData = columnData.Trim();

                        bool notExchangePath = false;

                        //이미지 데이터가 있고, 경로를 변경하고 싶을 때, 
                        //파일명(Basename)을 경로명(Dirname) 과 조합 시켜 준다.
                        //Img src
                        if (in_Config._imageSource && (Array.IndexOf(in_Config._imgSourceKeys, columnName) > -1))
                        {
                            if (columnData.Length > 0)
                            {
                                string onlyFileName = Path.GetFileName(columnData);
                                columnData = DiskControl.makePath(in_Config._imgSourcePath, onlyFileName);
                                _path_dat_OtherFolder = in_Config._imgSourcePath;
                            }
                            // Set even for an empty cell, so the column still reaches the
                            // file-reference branch and gets a placeholder image.
                            notExchangePath = true;

                        }
                        //이미지 폴더에 있는 파일을 -> copy <- 이미지 폴더에는 없음
                        if (in_Config._imageMake && in_Config._imageCopy && (Array.IndexOf(in_Config._imgCopyKeys, columnName) > -1))
                        {
                            _report_Images_copy = in_Config._imgCopyPath;
                            if (!(run_ImageCopy(_itemFolder, columnName, columnData, in_Config, outputFile_Adobe_Illustrator, _lsInDesignCSV, in_process)))
                            {
                                noCount++;
                                isError = true;
                                if (in_process != null) { in_process.errorMessage = "Error : " + noCount.ToString(); }
                                errorMsg += "image copy,";
                            }
                            _path_dat_OtherFolder = in_Config._imgCopyPath;
                        }
                        //이미지 폴더에 있는 파일을 -> move <- 이미지 폴더에는 없음
                        else if (in_Config._imageMake && in_Config._imageMove && (Array.IndexOf(in_Config._imgMoveKeys, columnName) > -1))
                        {
                            _report_Images_move = in_Config._imgMovePath;
                            if (!(run_ImageMove(_itemFolder, columnName, columnData, in_Config, outputFile_Adobe_Illustrator, _lsInDesignCSV, in_process)))
                            {
                                noCount++;
                                isError = true;
                                if (in_process != null) { in_process.errorMessage = "Error : " + noCount.ToString(); }
                                errorMsg += "image move,";
                            }
                            _path_dat_OtherFolder = in_Config._imgMovePath;
                        }
                        //이미지 폴더에 있는 파일을 -> 경로를 고정 <- 이미지 폴더에는 없음
                        else if (in_Config._imageMake && in_Config._imageFixed && (Array.IndexOf(in_Config._imgFixedKeys, columnName) > -1))
                        {
                            _report_Images_fixed = in_Config._imgFixedPath;
                            if (!(run_ImageFixed(_itemFolder, columnName, columnData, in_Config, outputFile_Adobe_Illustrator, _lsInDesignCSV, in_process)))
                            {
                                noCount++;
                                isError = true;
                                if (in_process != null) { in_process.errorMessage = "Error : " + noCount.ToString(); }
                                errorMsg += "image fixed,";
                            }
                            _path_dat_OtherFolder = in_Config._imgFixedPath;
                        }
                        //Barcode 생성
                        else if (in_Config._barcodeMake && (Array.IndexOf(in_Config._barcodeKeys, columnName) > -1))
                        {
                            _report_Barcode = in_Config._BarcodePath;
                            // The row's first column is passed as the file stem, so two rows with
                            // the same first value write to the same barcode file.
                            if (!(run_CreateBarcode(_itemFolder, columnName, columnData, _dataColumns[0], in_Config, outputFile_Adobe_Illustrator, _lsInDesignCSV, in_process)))
                            {
                                noCount++;
                                isError = true;
                                if (in_process != null) { in_process.errorMessage = "Error : " + noCount.ToString(); }
                                errorMsg += "Barcode make,";
                            }
                            _path_dat_OtherFolder = in_Config._BarcodePath;
                        }
                        //QRCode 생성
                        else if (in_Config._QRcodeMake && (Array.IndexOf(in_Config._QRcodeKeys, columnName) > -1))
                        {
                            //VCard인 경우
                            if (in_Config._VcardMake)
                            {
                                // In vCard mode the QR column's own cell is not what gets encoded.
                                // The whole row, names and values, is passed so the card can be
                                // built from all of it.
                                _report_Vcard = in_Config._QRcodePath;
                                if (!(run_CreateVcard(_itemFolder, columnName, colNames, _dataColumns, _dataColumns[0], in_Config, _vCardConfig, outputFile_Adobe_Illustrator, _lsInDesignCSV, in_process)))
                                {
                                    noCount++;
                                    isError = true;
                                    if (in_process != null) { in_process.errorMessage = "Error : " + noCount.ToString(); }
                                    errorMsg += "Vcard make,";
                                }
                                _path_dat_OtherFolder = in_Config._QRcodePath;
                            }
                            //일반 QrCode인 경우
                            else
                            {
                                _report_QRcode = in_Config._QRcodePath;
                                if (!(run_CreateQRcode(_itemFolder, columnName, columnData, _dataColumns[0], in_Config, outputFile_Adobe_Illustrator, _lsInDesignCSV, in_process)))
                                {
                                    noCount++;
                                    isError = true;
                                    if (in_process != null) { in_process.errorMessage = "Error : " + noCount.ToString(); }
                                    errorMsg += "QRcode make,";
                                }
                                _path_dat_OtherFolder = in_Config._QRcodePath;
                            }
                        }
                        //이미지는 있는데 이미지 삽입을 하지 않을 때
                        else if (notExchangePath)
                        {
                            //이미지가 없을 때 처리
                            if (columnData.Trim().Length < 1)
                            {
                                // An empty image-source cell gets a placeholder image created in
                                // the most recently used output folder, and that placeholder's
                                // path is written instead.
                                string non_image_filename = comm.make_non_image(_path_dat_OtherFolder, comm._Def_non_image);
                                if (in_Config._outputFile_Adobe_Illustrator) { writeItem_AiXML(outputFile_Adobe_Illustrator, columnName, "file:///" + non_image_filename, false, false); }
                                writeItem_csv(_lsInDesignCSV, columnName, non_image_filename);
                            }
                            else
                            {
                                if (in_Config._outputFile_Adobe_Illustrator) { writeItem_AiXML(outputFile_Adobe_Illustrator, columnName, "file:///" + columnData, false, false); }
                                writeItem_csv(_lsInDesignCSV, columnName, columnData);
                            }
                        }
                        //이미지도 없고 이미지 삽입도 하지 않을 때
                        else
                        {
                            // Text columns are written with paragraph tags on, so each line break
                            // in the cell becomes a separate paragraph in the variable.
                            if (in_Config._outputFile_Adobe_Illustrator) { writeItem_AiXML(outputFile_Adobe_Illustrator, columnName, columnData, true, false); }
                            writeItem_csv(_lsInDesignCSV, columnName, columnData);
                        }

                    }

                    // Closing the data set ends the row's single line in the XML; every column
                    // element was written onto that same line.
                    if (in_Config._outputFile_Adobe_Illustrator) { outputFile_Adobe_Illustrator.WriteLine("\t\t\t\t\t</v:sampleDataSet>"); isDataSetOpen = false; }

                    if (in_Config._outputFile_Adobe_InDesign)
                    {

                        string wStr = "";
                        foreach (string tmp in _lsInDesignCSV)
                        {
                            // Fields are already quoted, so they are joined with commas and the
                            // trailing comma is cut. Fields "a" and "" give the line "a","".
                            wStr = wStr + tmp + ",";
                        }
                        wStr = DiskControl.isLastCharCut(wStr, ',');
                        outputFile_Adobe_InDesign.WriteLine(wStr);
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions not handled inside the handlers land here. The open data set is
                    // closed so the XML stays nested, but this row's CSV line is not written.
                    if (isDataSetOpen) { outputFile_Adobe_Illustrator.WriteLine("\t\t\t\t\t</v:sampleDataSet>"); }
                    noCount++;
                    isError = true;
                    if (in_process != null) { in_process.errorMessage = "Error : " + noCount.ToString(); }
                    errorMsg += ex.Message + ",";
                }

                // These counters advance even after an error. okCount therefore counts processed
                // rows rather than successful ones, which keeps the layout index and the split
                // counter in step with the rows.
                i++;
                okCount++;
                fileCountSeparation++;


                //report 출력---------
                if (in_process != null)
                {
                    if (isError)
                    {
                        // Each row gets one list entry keyed by its first column; errorMsg names
                        // the failed steps, separated by commas.
                        in_process.addList(_dataColumns[0], "Error", errorMsg, System.Drawing.Color.Red);
                    }
                    else
                    {
                        in_process.addList(_dataColumns[0], "OK", errorMsg, System.Drawing.Color.Black);
                    }
                }



                if (in_process != null) { in_process.okMessage = "OK : " + okCount.ToString(); }
                if (in_process != null) { in_process.set_progress(maxCount, i); }
                // The short sleep and DoEvents let pending window messages be handled between
                // rows, so the progress form can repaint and react while this loop runs.
                System.Threading.Thread.Sleep(10);
                System.Windows.Forms.Application.DoEvents();
            }

            // Final cleanup. On the normal path the writers were already tailed, closed and set to
            // null at the end-of-rows check, so these blocks usually find nothing to do. The plain
            // Close calls cover writers left open after a cancel, and the empty catch swallows any
            // exception raised here.
            try
            {
                //마지막에, 파일 close--
                if (!(in_Config._foutputFileSeparation))
                {
                    if (in_Config._outputFile_Adobe_Illustrator && outputFile_Adobe_Illustrator != null)
                    {
                        writeTail_Illustrator_xml(outputFile_Adobe_Illustrator);
                        outputFile_Adobe_Illustrator.Close();
                        outputFile_Adobe_Illustrator = null;
                    }

                    if (in_Config._outputFile_Adobe_InDesign && outputFile_Adobe_InDesign != null)
                    {
                        writeTail_InDesign_csv(outputFile_Adobe_InDesign);
                        outputFile_Adobe_InDesign.Close();
                        outputFile_Adobe_InDesign = null;
                    }
                }

                if (outputFile_Adobe_Illustrator != null) { outputFile_Adobe_Illustrator.Close(); }
                if (outputFile_Adobe_InDesign != null) { outputFile_Adobe_InDesign.Close(); }
            }
            catch
            {
            }


            //레이아웃 생성
            //****************************************************************************************
            if (in_Config._LayoutFileMake)
            {
                //빈이미지 경로
                string _nonpath = comm.make_non_image(in_Config._LayoutPath, comm._Def_non_image);


                // The layout file is named after the spreadsheet and placed in the layout folder:
                // book.xlsx gives book.xlsx.mult.xml.
                string _path_dat_LayoutMaultiFile = System.IO.Path.Combine(in_Config._LayoutPath, System.IO.Path.GetFileName(in_FileFullPath) + ".mult.xml");
                StreamWriter _wLayoutFile = null;

                if (in_Config._LayoutFileMake)
                {
                    _path_dat_LayoutMaultiFile = System.IO.Path.Combine(in_Config._LayoutPath, System.IO.Path.GetFileName(in_FileFullPath) + ".mult.xml");
                }

                try
                {
                    _wLayoutFile = new StreamWriter(new FileStream(_path_dat_LayoutMaultiFile, FileMode.Create), System.Text.Encoding.UTF8);
                }
                catch (System.IO.IOException)
                {
                    if (in_process != null) { in_process._isWinClose = true; }
                    if (in_process != null) { in_process.processMessage = "Open Error : " + _path_dat_LayoutMaultiFile; }
                    return false;
                }


                //파일 헤더 기록
                writeHeaderLayout_xml(_wLayoutFile, in_Config);

                //파일 path 에 "\"가 붙어 있는지 확인//폴더의 구분자는 \입니다.
                String _itemFolder_Path = in_Config._LayoutPath;
                // Entries are joined to the folder by plain concatenation below, so a trailing
                // backslash is added when it is missing.
                if (!(DiskControl.isLastStringSlash(in_Config._LayoutPath)))
                {
                    _itemFolder_Path = _itemFolder_Path + "\\";
                }


                //변수명
                string customName = "";
                // The variable prefix must be the same one writeHeaderLayout_xml declared, because
                // each element name written here has to match a declared variable. Both methods
                // choose it with the same version check.
                if (in_Config._outputFile_Adobe_IllustratorVersion == comm._Def_Adobe_IllustratorVersion_KOR)
                {
                    customName = comm._Def_Adobe_IllustratorVersion_Variable_KOR;
                }
                else
                {
                    customName = comm._Def_Adobe_IllustratorVersion_Variable_ENG;
                }

                // _imgCount numbers the data sets mult_1, mult_2 and so on, and _makingPageCount
                // walks through LayoutFileArr. Each data set consumes _LayoutCount consecutive
                // entries, one per variable.
                int _imgCount = 1;
                int _makingPageCount = 0;
                while (_makingPageCount < LayoutFileArr.Length)
                {
                    // A group that would start on an empty or null slot is skipped one slot at a
                    // time, and the data set number still advances, so the numbering can have
                    // gaps.
                    if ((LayoutFileArr[_makingPageCount] == null) || (LayoutFileArr[_makingPageCount].Length < 1))
                    {
                        _makingPageCount++;
                        _imgCount++;
                        continue;
                    }
                    // With _LayoutCount 2 and entries a.png, b.png, c.png, null: mult_1 holds
                    // a.png and b.png, and mult_2 holds c.png and the placeholder.
                    _wLayoutFile.WriteLine("\t\t\t\t<v:sampleDataSet dataSetName = \"mult_" + (_imgCount).ToString() + "\">");

                    int j = 1;
                    while (j <= in_Config._LayoutCount)
                    {
                        //지정한 为으로 채움
                        if (_makingPageCount >= LayoutFileArr.Length)
                        {
                            // Past the end of the array, the remaining variables of the last group
                            // are filled with the placeholder, so every data set defines all
                            // _LayoutCount variables.
                            writeItemLayout_AiXML(_wLayoutFile, customName + j.ToString(), _nonpath, false, false);
                        }
                        //자료가 없으면, 작성하지 않고 공백으로 처리
                        else if (LayoutFileArr[_makingPageCount] == null)
                        {
                            writeItemLayout_AiXML(_wLayoutFile, customName + j.ToString(), _nonpath, false, false);
                        }
                        else
                        {
                            // Stored names are resolved against the layout folder, not the
                            // spreadsheet folder.
                            writeItemLayout_AiXML(_wLayoutFile, customName + j.ToString(), _itemFolder_Path + LayoutFileArr[_makingPageCount], false, false);
                        }
                        j++;
                        _makingPageCount++;
                    }

                    _wLayoutFile.WriteLine("\t\t\t\t</v:sampleDataSet>");
                    _imgCount++;

                }
                // The tail closes the sampleDataSets, variableSet, variableSets and svg elements
                // that writeHeaderLayout_xml opened.
                writeTailLayout_xml(_wLayoutFile);
                _wLayoutFile.Close();

                _report_Adobe_Illustrator += "LayoutMulti File : " + _path_dat_LayoutMaultiFile + "<br/>";

            }
            //****************************************************************************************

            if (noCount > 0 && in_process != null) { in_process.errorMessage = "Error : " + noCount.ToString(); }
            // The progress form is told to close and its button is relabelled; the collected
            // report is handed over through lastMessage below.
            if (in_process != null) { in_process._isWinClose = true; }
            if (in_process != null) { in_process.setButtonTitle("확인"); }

            // A folder line is added only for handlers that ran, which is marked by a non-empty
            // report string.
            _report_Adobe_Illustrator += "[기타경로]<br/>";
            if (_report_QRcode.Length > 0) { _report_Adobe_Illustrator += "QRcodeFolder : " + _report_QRcode + "<br/>"; }
            if (_report_Barcode.Length > 0) { _report_Adobe_Illustrator += "BarCodeFolder : " + _report_Barcode + "<br/>"; }
            if (_report_Vcard.Length > 0) { _report_Adobe_Illustrator += "VcardFolder : " + _report_Vcard + "<br/>"; }
            if (_report_Images_fixed.Length > 0) { _report_Adobe_Illustrator += "ImageFixedFolder : " + _report_Images_fixed + "<br/>"; }
            if (_report_Images_move.Length > 0) { _report_Adobe_Illustrator += "ImageMoveFolder : " + _report_Images_move + "<br/>"; }
            if (_report_Images_copy.Length > 0) { _report_Adobe_Illustrator += "ImageCopyFolder : " + _report_Images_copy + "<br/>"; }


            //report list에 link 정보를 기록한다.
            if (in_process != null) { in_process.lastMessage = _report_Adobe_Illustrator; }

            // The final message is chosen from the same cancel flag the loop checked; the return
            // value is true either way.
            if (in_process != null && in_process._isCalcel)
            {
                if (in_process != null) { in_process.processMessage = " 작업을 취소 하였습니다."; }
            }
            else
            {
                if (in_process != null) { in_process.processMessage = " 작업 완료"; }
            }

            return true;
        }

        //데이터에 이상이 있는지 검사해서 결과 리스트를 출력한다.------------------------------------------------------------------------------
        public static bool check(Microsoft.Office.Interop.Excel.Worksheet in_sheet, String in_FileFullPath, aixmlConfig in_Config, Form_process in_process)
        {
            // Dry run over the same rows and column rules as run. Nothing is created, copied or
            // moved; the run_is helpers list expected failures in the progress form and return
            // counts, and check returns false when any problem was found. Unlike run, this method
            // needs no output files and never shows the license or order dialogs.
            if (in_process != null) { in_process.processMessage = " 데이터의 이상 유무를 검사 중 입니다. 다소 시간이 걸릴 수 있습니다."; }
            //처리 할 data source 읽기
            int i = 2;
            // Sums the problem counts returned by the run_is helpers, so a single cell can add two
            // (missing source and existing target).
            int noCount = 0;

            //처리 할 Sheet명 가져오기[샘플명]
            string[] colNames = ExcelComm.getColumns(in_sheet, ExcelComm._Def_GetType_Value, 1);

            //처리 할 data source 읽기
            int maxCount = ExcelComm.getRowCount(in_sheet);

            String _itemFolder = Path.GetDirectoryName(in_FileFullPath);

            string[] _dataColumns = new string[colNames.Length];


            if (in_process != null) { in_process.set_progress(maxCount, 0); }

            while (true)
            {
                //while문 종료 시점
                if (i > maxCount || (in_process != null && in_process._isCalcel))
                {
                    break;
                }

                //row읽기
                ExcelComm.getRowData_Buffer(in_sheet, _dataColumns, ExcelComm._Def_GetType_Value, i);


                //이미지 경로에 한글 파일이 있으면 경로를 가져오지 못하는 문제가 있으니--
                try
                {
                    //cell의 값 읽기.
                    for (int j = 0; j < _dataColumns.Length; j++)
                    {
                        string columnData = _dataColumns[j];
                        string columnName = colNames[j];

                        if (columnData == null) { columnData = ""; }
                        columnData = columnData.Trim();

                        //이미지 데이터가 있고, 경로를 변경하고 싶을 때, 
                        //파일명(Basename)을 경로명(Dirname) 과 조합 시켜 준다.
                        //Img src
                        if (in_Config._imageSource && (Array.IndexOf(in_Config._imgSourceKeys, columnName) > -1))
                        {
                            if (columnData.Length > 0)
                            {
                                string onlyFileName = Path.GetFileName(columnData);
                                columnData = DiskControl.makePath(in_Config._imgSourcePath, onlyFileName);
                            }
                        }


                        //이미지 폴더에 있는 파일을 -> copy <- 이미지 폴더에는 없음
                        if (in_Config._imageMake && in_Config._imageCopy && (Array.IndexOf(in_Config._imgCopyKeys, columnName) > -1))
                        {
                            // Each helper adds its own entries to the progress list under the
                            // row's first column and returns how many problems it found.
                            noCount = noCount + run_isImageCopy(_itemFolder, columnName, _dataColumns[0], columnData, in_Config, in_process);
                        }
                        //이미지 폴더에 있는 파일을 -> move <- 이미지 폴더에는 없음
                        else if (in_Config._imageMake && in_Config._imageMove && (Array.IndexOf(in_Config._imgMoveKeys, columnName) > -1))
                        {
                            noCount = noCount + run_isImageMove(_itemFolder, columnName, _dataColumns[0], columnData, in_Config, in_process);
                        }
                        //이미지 폴더에 있는 파일을 -> 경로를 고정 <- 이미지 폴더에는 없음
                        else if (in_Config._imageMake && in_Config._imageFixed && (Array.IndexOf(in_Config._imgFixedKeys, columnName) > -1))
                        {
                            noCount = noCount + run_isImageFixed(_itemFolder, columnName, _dataColumns[0], columnData, in_Config, in_process);
                        }
                        //Barcode 생성
                        else if (in_Config._barcodeMake && (Array.IndexOf(in_Config._barcodeKeys, columnName) > -1))
                        {
                            // The first column is passed both as the record name and as the file
                            // stem, matching the barcode_ name that run_CreateBarcode would
                            // create.
                            noCount = noCount + run_isCreateBarcode(_itemFolder, columnName, _dataColumns[0], columnData, _dataColumns[0], in_Config, in_process);
                        }
                        //QRCode 생성
                        else if (in_Config._QRcodeMake && (Array.IndexOf(in_Config._QRcodeKeys, columnName) > -1))
                        {
                            //QRcode(vcard가 아닌 일반 QR Code 만 처리하고, vcard는 없다)
                            noCount = noCount + run_isCreateQRcode(_itemFolder, columnName, _dataColumns[0], columnData, _dataColumns[0], in_Config, in_process);
                        }
                    }

                }
                catch
                {
                }

                i++;

                if (in_process != null) { in_process.set_progress(maxCount, i); }
                // DoEvents keeps the progress form responsive during the scan.
                System.Windows.Forms.Application.DoEvents();

            }

            if (noCount > 0 && in_process != null) { in_process.errorMessage = "Error : " + noCount.ToString(); }
            // Any problem, even one that run would survive, makes check report failure.
            if (noCount > 0) { return false; }
            return true;
        }
        //---------------------------------------------------------------------------------------------------------------------------------

        private static string getSeparationFileName(int in_Start, int in_count)
        {
            // Builds the 1-based row range of a part: (0, 100) gives 1-100 and (200, 100) gives
            // 201-300. The end is always start plus count, whatever the real number of rows.
            int f = in_Start + 1;
            int e = in_Start + in_count;
            return f.ToString() + "-" + e.ToString();
        }

        /// <summary>
        /// Writes the opening of an SVG document carrying a variable library: a DOCTYPE whose
        /// internal subset defines the ns_* entities, then one variable per column, then the
        /// opening sampleDataSets tag. That tag stays open for run's data sets until
        /// writeTail_Illustrator_xml closes it. Always returns true.
        /// </summary>
        private static bool writeHeader_Illustrator_xml(StreamWriter in_wf, string[] in_columns, aixmlConfig in_Config)
        {
            in_wf.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            in_wf.WriteLine("<!DOCTYPE svg PUBLIC \"-//W3C//DTD SVG 20001102//EN\"    \"http://www.w3.org/TR/2000/CR-SVG-20001102/DTD/svg-20001102.dtd\" [");


            // These entities let the lines below write &ns_vars; and &ns_flows; instead of the
            // full namespace URIs.
            in_wf.WriteLine("<!ENTITY ns_graphs \"http://ns.adobe.com/Graphs/1.0/\">");
            in_wf.WriteLine("<!ENTITY ns_vars \"http://ns.adobe.com/Variables/1.0/\">");
            in_wf.WriteLine("<!ENTITY ns_imrep \"http://ns.adobe.com/ImageReplacement/1.0/\">");
            in_wf.WriteLine("<!ENTITY ns_custom \"http://ns.adobe.com/GenericCustomNamespace/1.0/\">");
            in_wf.WriteLine("<!ENTITY ns_flows \"http://ns.adobe.com/Flows/1.0/\">");
            in_wf.WriteLine("<!ENTITY ns_extend \"http://ns.adobe.com/Extensibility/1.0/\">");
            //-----------------------

            in_wf.WriteLine("]>");
            in_wf.WriteLine("<svg>");
            in_wf.WriteLine("\t<variableSets  xmlns=\"&ns_vars;\">");
            // All variables are placed in a single variable set named binding1.
            in_wf.WriteLine("\t\t<variableSet  varSetName=\"binding1\" locked=\"none\">");
            in_wf.WriteLine("\t\t\t<variables>");

            for (int i = 0; i < in_columns.Length; i++)
            {
                string columnName = in_columns[i];
                // Declaration stops at the first null column name, so columns after it are not
                // declared as variables.
                if (columnName == null) { break; }

                //Col ns vars----------
                if (isKey_ns_vars(in_Config, columnName))
                {
                    // Columns that receive file paths are declared with the fileref trait and all
                    // others as textcontent. The choice has to agree with how run writes each
                    // column, which is why isKey_ns_vars repeats run's key tests.
                    in_wf.WriteLine("\t\t\t\t<variable varName=\"" + columnName + "\" trait=\"fileref\" category=\"&ns_vars;\"></variable>");
                }
                else
                {
                    in_wf.WriteLine("\t\t\t\t<variable varName=\"" + columnName + "\" trait=\"textcontent\" category=\"&ns_flows;\"></variable>");
                }
                //----------------------
            }

            in_wf.WriteLine("\t\t\t</variables>");
            // The default namespace changes here, so the column elements that run writes inside
            // each data set fall in the generic custom namespace.
            in_wf.WriteLine("\t\t\t<v:sampleDataSets  xmlns:v=\"http://ns.adobe.com/Variables/1.0/\" xmlns=\"http://ns.adobe.com/GenericCustomNamespace/1.0/\">");
            return true;
        }

        private static bool writeHeader_InDesign_csv(StreamWriter in_wf, string[] in_columns, aixmlConfig in_Config)
        {
            string tmp = "";
            for (int i = 0; i < in_columns.Length; i++)
            {
                string columnName = in_columns[i];
                if (columnName == null) { break; }

                //Col ns vars----------
                if (isKey_ns_vars(in_Config, columnName))
                {
                    tmp += "@" + columnName + ",";
                }
                else
                {
                    tmp += columnName + ",";
                }
                //----------------------
            }

            // The line is trimmed first so the trailing comma left by the loop really is the last
            // character, then that comma is removed.
            tmp = tmp.Trim();
            if (DiskControl.isLastChar(tmp, ',')) { tmp = DiskControl.isLastCharCut(tmp); }
            in_wf.WriteLine(tmp);

            return true;
        }


        /// <summary>
        /// Writes the same document opening as writeHeader_Illustrator_xml, but the variables are
        /// the fixed layout slots prefix1 to prefixN, where N is _LayoutCount. Every slot is
        /// declared as fileref because each holds an image path.
        /// </summary>
        private static bool writeHeaderLayout_xml(StreamWriter in_wf, aixmlConfig in_Config)
        {
            in_wf.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            in_wf.WriteLine("<!DOCTYPE svg PUBLIC \"-//W3C//DTD SVG 20001102//EN\"    \"http://www.w3.org/TR/2000/CR-SVG-20001102/DTD/svg-20001102.dtd\" [");

            in_wf.WriteLine("<!ENTITY ns_graphs \"http://ns.adobe.com/Graphs/1.0/\">");
            in_wf.WriteLine("<!ENTITY ns_vars \"http://ns.adobe.com/Variables/1.0/\">");
            in_wf.WriteLine("<!ENTITY ns_imrep \"http://ns.adobe.com/ImageReplacement/1.0/\">");
            in_wf.WriteLine("<!ENTITY ns_custom \"http://ns.adobe.com/GenericCustomNamespace/1.0/\">");
            in_wf.WriteLine("<!ENTITY ns_flows \"http://ns.adobe.com/Flows/1.0/\">");
            in_wf.WriteLine("<!ENTITY ns_extend \"http://ns.adobe.com/Extensibility/1.0/\">");
            //-----------------------
            in_wf.WriteLine("]>");
            in_wf.WriteLine("<svg>");
            in_wf.WriteLine("\t<variableSets  xmlns=\"&ns_vars;\">");
            in_wf.WriteLine("\t\t<variableSet  varSetName=\"binding1\" locked=\"none\">");
            in_wf.WriteLine("\t\t\t<variables>");


            //변수명
            string customName = "";
            if (in_Config._outputFile_Adobe_IllustratorVersion == comm._Def_Adobe_IllustratorVersion_KOR)
            {
                customName = comm._Def_Adobe_IllustratorVersion_Variable_KOR;
            }
            else
            {
                customName = comm._Def_Adobe_IllustratorVersion_Variable_ENG;
            }

            // Slots are numbered from 1 so their names match the j counter that run uses when
            // filling them.
            for (int i = 1; i <= in_Config._LayoutCount; i++)
            {
                in_wf.WriteLine("\t\t\t\t<variable varName=\"" + customName + i.ToString() + "\" trait=\"fileref\" category=\"&ns_vars;\"></variable>");
            }


            in_wf.WriteLine("\t\t\t</variables>");
            in_wf.WriteLine("\t\t\t<v:sampleDataSets  xmlns:v=\"http://ns.adobe.com/Variables/1.0/\" xmlns=\"http://ns.adobe.com/GenericCustomNamespace/1.0/\">");
            return true;
        }

        /// <summary>
        /// Copy, move and fixed are each checked with their own keys, as run does, so a column
        /// that run writes as a file reference is declared as one. Barcode and QR are checked
        /// independently.
        /// </summary>
        private static bool isKey_ns_vars(aixmlConfig in_Config, String in_value)
        {
            //이미지처리 설정된 Key인가?---------------------------------------------------
            //이미지 파일의 경로를 그대로 사용하는 Option일 때
            if (in_Config._imageSource && (Array.IndexOf(in_Config._imgSourceKeys, in_value) > -1))
            {
                // Source keys count without _imageMake, just as run's image-source rewrite needs
                // only _imageSource.
                return true;
            }
            if (in_Config._imageMake)
            {
                //이미지 파일을 복사하고, path를 변경하여 출력하는 Option일 때
                if (in_Config._imageCopy)
                {
                    if (Array.IndexOf(in_Config._imgCopyKeys, in_value) > -1)
                    {
                        return true;
                    }
                }
                //이미지 파일을 이동하고, path를 변경하여 출력하는 Option일 때
                if (in_Config._imageMove)
                {
                    if (Array.IndexOf(in_Config._imgMoveKeys, in_value) > -1)
                    {
                        return true;
                    }
                }
                //이미지 파일의 path를 고정하여 출력하는 Option일 때
                if (in_Config._imageFixed)
                {
                    if ((Array.IndexOf(in_Config._imgFixedKeys, in_value) > -1))
                    {
                        return true;
                    }
                }
            }

            //Barcode 생성 할 때
            if (in_Config._barcodeMake && (Array.IndexOf(in_Config._barcodeKeys, in_value) > -1))
            {
                return true;
            }
            //QRCode 생성하는 Option일 때
            if (in_Config._QRcodeMake && (Array.IndexOf(in_Config._QRcodeKeys, in_value) > -1))
            {
                return true;
            }
            // Every other column is declared as a text variable.
            return false;
        }

        /// <summary>
        /// Writes one element named after the column, with no newline, so all columns of a row
        /// share the data set's line. Empty data becomes an element holding a single-space
        /// paragraph. Otherwise backslashes become slashes, which also affects text columns. With
        /// in_fPtag, each newline closes one paragraph and opens the next before
        /// comm.ReplaceSpecialString runs, so a\nb becomes a&lt;/p&gt;&lt;p&gt;b inside one outer p
        /// pair. With in_fCdata the result is wrapped in a CDATA section.
        /// </summary>
        private static void writeItem_AiXML(StreamWriter in_f,
                                                 String in_columnName,
                                                 String in_writeData,
                                                 bool in_fPtag,
                                                 bool in_fCdata)
        {
            string tmpData = "";
            if (in_writeData == null || in_writeData.Length <= 0)
            {
                in_f.Write("<" + in_columnName + "><p> </p></" + in_columnName + ">");
            }
            else
            {
                //데이터 중 Infrastructure 경로 문자열에서 \->/ 로 변경
                if (in_writeData.Length > 0)
                {
                    tmpData = in_writeData.Replace('\\', '/');
                }

                //@p 태그
                if (in_fPtag)
                {
                    tmpData = tmpData.Replace("\n", "</p><p>");
                    tmpData = comm.ReplaceSpecialString(tmpData);
                    tmpData = "<p>" + tmpData + "</p>";
                }

                //cdata
                if (in_fCdata)
                {
                    tmpData = "<![CDATA[" + tmpData + "]]>";
                }

                in_f.Write("<" + in_columnName + ">");
                in_f.Write(tmpData);
                in_f.Write("</" + in_columnName + ">");
            }
        }

        /// <summary>
        /// Appends one quoted CSV field to the row list and returns at once when the list is null.
        /// Null or empty data gives an empty quoted field. Embedded double quotes are doubled, so
        /// the text say "hi" becomes the field "say ""hi""".
        /// </summary>
        private static void writeItem_csv(List<string> in_wList,
                                                 String in_columnName,
                                                 String in_writeData)
        {
            if (in_wList == null) { return; }

            string tmpData = "";
            if (in_writeData == null || in_writeData.Length <= 0)
            {
                //csv 파일 만들때 공백은 빈 값으로 기록한다.
                in_wList.Add("\"\"");
                return;
            }
            else
            {
                //데이터 중 Infrastructure 경로 문자열에서 \->/ 로 변경
                if (in_writeData.Length > 0)
                {
                    tmpData = in_writeData.Replace('\\', '/');
                    //csv 파일 내용에서 " 문구는 ""로 변환??
                    tmpData = in_writeData.Replace("\"", "\"\"");
                }

                in_wList.Add("\"" + tmpData + "\"");
            }
        }

        /// <summary>
        /// Layout version of writeItem_AiXML. Each element is indented on its own line ending in a
        /// bare \n, and empty data gives an element holding one space with no paragraph. run calls
        /// it only with both flags off, so it writes the path with backslashes turned into slashes.
        /// </summary>
        private static void writeItemLayout_AiXML(StreamWriter in_f,
                                                 String in_columnName,
                                                 String in_writeData,
                                                 bool in_fPtag,
                                                 bool in_fCdata)
        {
            string tmpData = "";
            if (in_writeData == null || in_writeData.Length <= 0)
            {
                in_f.Write("<" + in_columnName + "> </" + in_columnName + ">");
            }
            else
            {
                //데이터 중 Infrastructure 경로 문자열에서 \->/ 로 변경
                if (in_writeData.Length > 0)
                {
                    tmpData = in_writeData.Replace('\\', '/');
                }

                //@p 태그
                if (in_fPtag)
                {
                    tmpData = tmpData.Replace("\n", "</p><p>");
                    tmpData = comm.ReplaceSpecialString(tmpData);
                    tmpData = "<p>" + tmpData + "</p>";
                }

                //cdata
                if (in_fCdata)
                {
                    tmpData = "<![CDATA[" + tmpData + "]]>";
                }

                in_f.Write("\t\t\t\t<" + in_columnName + ">");
                in_f.Write(tmpData);
                in_f.Write("</" + in_columnName + ">\n");
            }
        }

        /// <summary>
        /// Closes, in reverse order, the elements the header left open: sampleDataSets,
        /// variableSet, variableSets and svg. It must run once per file, after the last data set.
        /// </summary>
        private static void writeTail_Illustrator_xml(StreamWriter in_wf)
        {
            in_wf.WriteLine("\t\t\t</v:sampleDataSets>");
            in_wf.WriteLine("\t\t</variableSet>");
            in_wf.WriteLine("\t</variableSets>");
            in_wf.WriteLine("</svg>");
        }

        /// <summary>
        /// Nothing is written here: a CSV part ends with its last data line.
        /// </summary>
        private static void writeTail_InDesign_csv(StreamWriter in_wf)
        {
        }

        /// <summary>
        /// Same closing text as writeTail_Illustrator_xml, applied to the layout file.
        /// </summary>
        private static void writeTailLayout_xml(StreamWriter in_wf)
        {
            in_wf.WriteLine("\t\t\t</v:sampleDataSets>");
            in_wf.WriteLine("\t\t</variableSet>");
            in_wf.WriteLine("\t</variableSets>");
            in_wf.WriteLine("</svg>");
        }



        //파일 복사하기----------------------------------------------------------
        //path 변경 할 key가 존재 할 때
        private static bool run_ImageCopy(String in_itemFolder, String in_columnName, String in_columnData, aixmlConfig in_Config, System.IO.StreamWriter in_outputFile_Adobe_Illustrator, List<string> in_wList, Form_process in_process)
        {
            //cell 에 데이터가 없을 때
            if (in_columnData.Length <= 0)
            {
                // An empty cell is not a failure: a placeholder image is produced through
                // comm.make_non_image_AixmlFolder and ImageCtrl.makeNoImage, and its path is
                // written in place of an image.
                string no_image = comm.make_non_image_AixmlFolder();
                ImageCtrl.makeNoImage(no_image, true);

                //AiXML 파일에 기록
                if (in_Config._outputFile_Adobe_Illustrator) { writeItem_AiXML(in_outputFile_Adobe_Illustrator, in_columnName, "file:///" + no_image, false, false); }
                //csv 파일에 기록
                writeItem_csv(in_wList, in_columnName, no_image);

                return true;
            }


            // Only the bare file name is kept for the target, so cells that point to a.jpg in two
            // different folders map to the same target.
            String tmp_onlyFileName = Path.GetFileName(in_columnData);
            //파일 full 경로를 구함
            String tmp_fullPath = comm.getLocalFullPath(in_columnData, in_itemFolder);
            //변경할 경로를 구함.
            String tmp_changePath = DiskControl.makePath(in_Config._imgCopyPath, tmp_onlyFileName);

            //변경할 경로 폴더가 있는지 검사
            DiskControl.MakeDirectory(in_Config._imgCopyPath);

            //파일 변경하기
            //파일 copy.
            try
            {
                // File.Copy without an overwrite flag throws IOException when the target exists.
                // That case, a missing source (FileNotFoundException is an IOException) and other
                // IO errors return false with the exception text shown. Errors of other types,
                // such as access denied, propagate to run's per-row catch.
                System.IO.File.Copy(tmp_fullPath, tmp_changePath);
            }
            catch (IOException e)
            {
                if (in_process != null) { in_process.processMessage = e.ToString(); }
                return false;
            }

            //처리 메시지 출력
            if (in_process != null) { in_process.processMessage = "Image Copy " + tmp_fullPath + " to " + tmp_changePath; }

            //AiXML 파일에 기록
            if (in_Config._outputFile_Adobe_Illustrator) { writeItem_AiXML(in_outputFile_Adobe_Illustrator, in_columnName, "file:///" + tmp_changePath, false, false); }

            //csv 파일에 기록
            writeItem_csv(in_wList, in_columnName, tmp_changePath);

            return true;
        }

        /// <summary>
        /// Counterpart of run_ImageCopy for check. It resolves the same source and target paths and
        /// returns 0 to 2 problems, listing each under in_name. An empty cell is never a problem
        /// because run substitutes a placeholder for it.
        /// </summary>
        private static int run_isImageCopy(String in_itemFolder, String in_columnName, String in_name, String in_columnData, aixmlConfig in_Config, Form_process in_process)
        {
            //cell 에 데이터가 없을 때
            if (in_columnData.Length <= 0)
            {
                return 0;
            }

            int returnErrCount = 0;

            String tmp_onlyFileName = Path.GetFileName(in_columnData);
            //파일 full 경로를 구함
            String tmp_fullPath = comm.getLocalFullPath(in_columnData, in_itemFolder);
            //변경할 경로를 구함.
            String tmp_changePath = DiskControl.makePath(in_Config._imgCopyPath, tmp_onlyFileName);

            /************************************************************************************
             * 존재여부 조사
             * ***********************************************************************************/

            //명시된 원본 경로에 원본이 없는가?
            if (!File.Exists(tmp_fullPath))
            {
                in_process.addList(in_name, "Image copy", "Source file not found : " + tmp_fullPath, System.Drawing.Color.Red);
                returnErrCount++;
            }

            //변경할 경로에 같은 이름의 파일이 있는가?
            if (File.Exists(tmp_changePath))
            {
                in_process.addList(in_name, "Image copy", "Same file : " + tmp_changePath, System.Drawing.Color.Red);
                returnErrCount++;
            }

            return returnErrCount;
        }


        //파일 이동-------------------------------------------------------------
        //이미지 폴더에 없는 파일
        private static bool run_ImageMove(String in_itemFolder, String in_columnName, String in_columnData, aixmlConfig in_Config, System.IO.StreamWriter in_outputFile_Adobe_Illustrator, List<string> in_wList, Form_process in_process)
        {
            //cell 에 데이터가 없을 때
            if (in_columnData.Length <= 0)
            {
                // Same placeholder handling as run_ImageCopy for an empty cell.
                string no_image = comm.make_non_image_AixmlFolder();
                ImageCtrl.makeNoImage(no_image, true);

                //AiXML 파일에 기록
                if (in_Config._outputFile_Adobe_Illustrator) { writeItem_AiXML(in_outputFile_Adobe_Illustrator, in_columnName, "file:///" + no_image, false, false); }

                //csv 파일에 기록
                writeItem_csv(in_wList, in_columnName, no_image);

                return true;
            }

            // The target is the move folder joined with the bare file name; the folder is created
            // if needed before the move.
            String tmp_onlyFileName = Path.GetFileName(in_columnData);
            //파일 full 경로를 구함
            String tmp_fullPath = comm.getLocalFullPath(in_columnData, in_itemFolder);
            //변경할 경로를 구함.
            String tmp_changePath = DiskControl.makePath(in_Config._imgMovePath, tmp_onlyFileName);

            //변경할 경로 폴더가 있는지 검사
            DiskControl.MakeDirectory(in_Config._imgMovePath);

            //파일 변경하기
            //move file to other directory.
            try
            {
                // File.Move removes the source, so a second run over the same sheet finds no
                // source file, which check reports as not found. An existing target raises
                // IOException and returns false.
                System.IO.File.Move(tmp_fullPath, tmp_changePath);
            }
            catch (IOException e)
            {
                if (in_process != null) { in_process.processMessage = e.ToString(); }
                return false;
            }

            //처리 메시지 출력
            if (in_process != null) { in_process.processMessage = "Image Move " + tmp_fullPath + " to " + tmp_changePath; }

            //AiXML 파일에 기록
            if (in_Config._outputFile_Adobe_Illustrator) { writeItem_AiXML(in_outputFile_Adobe_Illustrator, in_columnName, "file:///" + tmp_changePath, false, false); }

            //csv 파일에 기록
            writeItem_csv(in_wList, in_columnName, tmp_changePath);

            return true;
        }

        /// <summary>
        /// Runs the same two tests as run_isImageCopy, against the move folder.
        /// </summary>
        private static int run_isImageMove(String in_itemFolder, String in_columnName, String in_name, String in_columnData, aixmlConfig in_Config, Form_process in_process)
        {
            //cell 에 데이터가 없을 때
            if (in_columnData.Length <= 0)
            {
                return 0;
            }

            int returnErrCount = 0;

            String tmp_onlyFileName = Path.GetFileName(in_columnData);
            //파일 full 경로를 구함
            String tmp_fullPath = comm.getLocalFullPath(in_columnData, in_itemFolder);
            //변경할 경로를 구함.
            String tmp_changePath = DiskControl.makePath(in_Config._imgMovePath, tmp_onlyFileName);

            /************************************************************************************
             * 존재여부 조사
             * ***********************************************************************************/

            //명시된 원본 경로에 원본이 없는가?
            if (!File.Exists(tmp_fullPath))
            {
                in_process.addList(in_name, "Image move", "Source file not found : " + tmp_fullPath, System.Drawing.Color.Red);
                returnErrCount++;
            }

            //변경할 경로에 같은 이름의 파일이 있는가?
            if (File.Exists(tmp_changePath))
            {
                in_process.addList(in_name, "Image move", "Same file : " + tmp_changePath, System.Drawing.Color.Red);
                returnErrCount++;
            }
            
            return returnErrCount;
        }


        //파일명 변환 없이 경로만 고정 또는 변경--------------------------------------------------------
        private static bool run_ImageFixed(String in_itemFolder, String in_columnName, String in_columnData, aixmlConfig in_Config, System.IO.StreamWriter in_outputFile_Adobe_Illustrator, List<string> in_wList, Form_process in_process)
        {
            //cell 에 데이터가 없을 때
            if (in_columnData.Length <= 0)
            {
                // Same placeholder handling as the copy and move handlers for an empty cell.
                string no_image = comm.make_non_image_AixmlFolder();
                ImageCtrl.makeNoImage(no_image, true);

                //AiXML 파일에 기록
                if (in_Config._outputFile_Adobe_Illustrator) { writeItem_AiXML(in_outputFile_Adobe_Illustrator, in_columnName, "file:///" + no_image, false, false); }

                //csv 파일에 기록
                writeItem_csv(in_wList, in_columnName, no_image);

                return true;
            }
            // No file is touched. The cell's file name is simply re-rooted in the fixed folder,
            // whether or not the file exists there. The source path is computed only for the
            // progress message.
            String tmp_onlyFileName = Path.GetFileName(in_columnData);
            //파일 full 경로를 구함
            String tmp_fullPath = comm.getLocalFullPath(in_columnData, in_itemFolder);
            //변경할 경로를 구함.
            String tmp_changePath = DiskControl.makePath(in_Config._imgFixedPath, tmp_onlyFileName);

            //처리 메시지 출력
            if (in_process != null) { in_process.processMessage = "Image Fixed " + tmp_fullPath + " to " + tmp_changePath; }

            //AiXML 파일에 기록
            if (in_Config._outputFile_Adobe_Illustrator) { writeItem_AiXML(in_outputFile_Adobe_Illustrator, in_columnName, "file:///" + tmp_changePath, false, false); }

            //csv 파일에 기록
            writeItem_csv(in_wList, in_columnName, tmp_changePath);

            return true;
        }

        /// <summary>
        /// For the fixed option the file has to be in the fixed folder already, so only the target
        /// path is tested; a missing file counts as one problem.
        /// </summary>
        private static int run_isImageFixed(String in_itemFolder, String in_columnName, String in_name, String in_columnData, aixmlConfig in_Config, Form_process in_process)
        {
            //cell 에 데이터가 없을 때
            if (in_columnData.Length <= 0)
            {
                return 0;
            }

            int returnErrCount = 0;

            String tmp_onlyFileName = Path.GetFileName(in_columnData);
            //파일 full 경로를 구함
            String tmp_fullPath = comm.getLocalFullPath(in_columnData, in_itemFolder);
            //변경할 경로를 구함.
            String tmp_changePath = DiskControl.makePath(in_Config._imgFixedPath, tmp_onlyFileName);


            /************************************************************************************
             * 존재여부 조사
             * ***********************************************************************************/

            //명시된 원본 경로에 원본이 없는가?
            if (!File.Exists(tmp_changePath))
            {
                in_process.addList(in_name, "Image fixed", "file not found : " + tmp_changePath, System.Drawing.Color.Red);
                returnErrCount++;
            }

            return returnErrCount;
        }

        //Barcode 생성하기---------------------------------------------------------
        private static int run_isCreateBarcode(String in_itemFolder, String in_columnName, String in_name, String in_columnData, String in_barcodeFileName, aixmlConfig in_Config, Form_process in_process)
        {
            //cell 에 데이터가 없을 때
            if (in_columnData.Length <= 0)
            {
                return 0;
            }

            // With overwrite enabled, an existing barcode file is not a problem, so the test is
            // skipped.
            if (in_Config._BarcodeFileOverWrite)
            {
                return 0;
            }

            // The name must match the one run_CreateBarcode builds: barcode_ plus the row's first
            // column, plus the extension that barcodeConfig.barcodeFileTypes stores at the
            // configured type index.
            int returnErrCount = 0;

            //Barcode 파일명
            String tmp_onlyFileName = "barcode_" + in_barcodeFileName + "." + barcodeConfig.barcodeFileTypes[in_Config._BarcodeFileType];
            //변경할 경로를 구함.
            string barcodeSaveFullPath = DiskControl.makePath(in_Config._BarcodePath, tmp_onlyFileName);

            /************************************************************************************
             * 존재여부 조사
             * ***********************************************************************************/
            //변경할 경로에 같은 이름의 파일이 있는가?
            if (File.Exists(barcodeSaveFullPath))
            {
                in_process.addList(in_name, "Create barcode", "There are the same file : " + barcodeSaveFullPath, System.Drawing.Color.Red);
                returnErrCount++;
            }

            return returnErrCount;
        }


        private static bool run_CreateBarcode(String in_itemFolder, String in_columnName, String in_columnData, String in_barcodeFileName, aixmlConfig in_Config, System.IO.StreamWriter in_outputFile_Adobe_Illustrator, List<string> in_wList, Form_process in_process)
        {
            //cell 에 데이터가 없을 때
            if (in_columnData.Length <= 0)
            {
                // An empty barcode cell writes a placeholder image path, as the image handlers do.
                string no_image = comm.make_non_image_AixmlFolder();
                ImageCtrl.makeNoImage(no_image, true);

                //AiXML 파일에 기록
                if (in_Config._outputFile_Adobe_Illustrator) { writeItem_AiXML(in_outputFile_Adobe_Illustrator, in_columnName, "file:///" + no_image, false, false); }

                //csv 파일에 기록
                writeItem_csv(in_wList, in_columnName, no_image);

                return true;
            }


            //Barcode 파일명
            String tmp_onlyFileName = "barcode_" + in_barcodeFileName + "." + barcodeConfig.barcodeFileTypes[in_Config._BarcodeFileType];
            //변경할 경로를 구함.
            string barcodeSaveFullPath = DiskControl.makePath(in_Config._BarcodePath, tmp_onlyFileName);



            try
            {
                //Barcode Make。
                BarcodeLib.Barcode barcode = new BarcodeLib.Barcode();
                // Colors are kept as long values in the config and converted with
                // comm.longToColor.
                barcode.ForeColor = comm.longToColor(in_Config._BarcodeForeColor);
                barcode.BackColor = comm.longToColor(in_Config._BarcodeBackColor);

                //인코딩 유형---------
                SaveTypes saveTypes = SaveTypes.UNSPECIFIED;
                // The type index selects both the save format here (0 PDF, 1 JPG, 2 BMP, 3 PNG, 4
                // GIF, 5 TIFF) and the extension from barcodeConfig.barcodeFileTypes, so the two
                // lists must stay in the same order. Any other index leaves the format
                // UNSPECIFIED.
                switch (in_Config._BarcodeFileType)
                {
                    case 0: { saveTypes = SaveTypes.PDF; break; }
                    case 1: { saveTypes = SaveTypes.JPG; break; }
                    case 2: { saveTypes = SaveTypes.BMP; break; }
                    case 3: { saveTypes = SaveTypes.PNG; break; }
                    case 4: { saveTypes = SaveTypes.GIF; break; }
                    case 5: { saveTypes = SaveTypes.TIFF; break; }
                }
                //-------------------

                TYPE tp = TYPE.UNSPECIFIED;

                // An unknown encoding name makes get_Encodetype show a message box and return
                // UNSPECIFIED. Encoding is then skipped, but the save below still runs.
                tp = get_Encodetype(in_Config._BarcodeEncodetypeStr.Trim());

                // This inner catch shows the message in a message box and returns false, so a bad
                // setting surfaces once for every barcode cell it affects. The outer catch returns
                // false silently for failures raised before this block.
                try
                {
                    if (tp != TYPE.UNSPECIFIED)
                    {
                        try
                        {
                            // A rejected setting is rethrown with a descriptive prefix and the
                            // original as the inner exception, so the message box names which
                            // setting failed.
                            barcode.BarWidth = in_Config._BarWidth;
                        }
                        catch (Exception ex)
                        {
                            throw new Exception("BarWidth를 구문 분석 할 수 없습니다.: " + ex.Message, ex);
                        }

                        try
                        {
                            // AspectRatio gets the same wrapping as BarWidth, with its own message
                            // prefix.
                            barcode.AspectRatio = (double)in_Config._AspectRatio;
                        }
                        catch (Exception ex)
                        {
                            throw new Exception("AspectRatio를 파싱 할 수 없습니다.: " + ex.Message, ex);
                        }

                        barcode.IncludeLabel = true;
                        // Encode the data...
                        int ix = int.Parse(in_Config._BarcodeWidth);
                        // Width and height are stored as strings and parsed on every call; a
                        // non-numeric value throws FormatException into the inner catch.
                        int iy = int.Parse(in_Config._BarcodeHeight);
                        // The trimmed cell value is encoded with a text label; an exception from
                        // Encode also ends in the inner catch.
                        barcode.Encode(tp, in_columnData.Trim(), barcode.ForeColor, barcode.BackColor, ix, iy);
                    }

                    // PDF output goes through ToPDF and every other type through SaveImage with
                    // the chosen format.
                    if (saveTypes == SaveTypes.PDF) { barcode.ToPDF(barcodeSaveFullPath); }
                    else { barcode.SaveImage(barcodeSaveFullPath, saveTypes); }

                    //AiXML 파일에 기록
                    if (in_Config._outputFile_Adobe_Illustrator) { writeItem_AiXML(in_outputFile_Adobe_Illustrator, in_columnName, "file:///" + barcodeSaveFullPath, false, false); }
                    writeItem_csv(in_wList, in_columnName, barcodeSaveFullPath);

                    return true;
                }
                catch (Exception ex) { System.Windows.Forms.MessageBox.Show(ex.Message); return false; }
            }
            catch (Exception)
            {
                return false;
            }



            return true;
        }

        //QRCode 생성하기------------------------
        private static bool run_CreateQRcode_PDF(String in_itemFolder, String in_columnName, String in_columnData, String in_qrcodeFileName, aixmlConfig in_Config, System.IO.StreamWriter in_outputFile_Adobe_Illustrator, List<string> in_wList, Form_process in_process)
        {
            //cell 에 데이터가 없을 때
            if (in_columnData.Length <= 0)
            {
                //AiXML 파일에 기록
                if (in_Config._outputFile_Adobe_Illustrator) { writeItem_AiXML(in_outputFile_Adobe_Illustrator, in_columnName, " ", false, false); }
                //csv 파일에 기록
                writeItem_csv(in_wList, in_columnName, " ");

                // Unlike the image and barcode handlers, an empty QR cell writes a single space
                // instead of a placeholder image.
                return true;
            }

            if (in_process != null) { in_process.processMessage = "Create QRCode"; }

            //QRCode Make.
            String tmp_onlyFileName = "qrcode_" + in_qrcodeFileName + ".pdf";
            String tmp_onlyText = in_columnData;
            //변경할 경로를 구함.
            string tmp_changePath = DiskControl.makePath(in_Config._QRcodePath, tmp_onlyFileName);

            try
            {
                PdfFileWriter.QRcodePDF qrcodePDF = new PdfFileWriter.QRcodePDF();
                // Writes a PDF holding the QR symbol for the cell text, using the configured error
                // correction and the foreground color converted to CMYK.
                qrcodePDF.make(tmp_changePath, in_Config._ErrorCorrection, tmp_onlyText, PdfFileWriter.CMYKColor.parser(comm.longToColor(in_Config._QRcode_ForeColor)));

                //AiXML 파일에 기록
                if (in_Config._outputFile_Adobe_Illustrator) { writeItem_AiXML(in_outputFile_Adobe_Illustrator, in_columnName, "file:///" + tmp_changePath, false, false); }
                //csv 파일에 기록
                writeItem_csv(in_wList, in_columnName, tmp_changePath);
            }
            catch (System.Exception p)
            {
                if (in_process != null) { in_process.processMessage = p.ToString(); }
                return false;
            }

            return true;
        }

        private static int run_isCreateQRcode_PDF(String in_itemFolder, String in_columnName, String in_name, String in_columnData, String in_qrcodeFileName, aixmlConfig in_Config, Form_process in_process)
        {
            //cell 에 데이터가 없을 때
            if (in_columnData.Length <= 0)
            {
                return 0;
            }

            // Overwrite mode skips the collision test, as for barcodes; the file name matches the
            // qrcode_<first column>.pdf that run_CreateQRcode_PDF writes.
            if (in_Config._QRcodeFileOverWrite)
            {
                return 0;
            }

            int returnErrCount = 0;


            //QRCode 파일명
            String tmp_onlyFileName = "qrcode_" + in_qrcodeFileName + ".pdf";
            //변경할 경로를 구함.
            string tmp_changePath = DiskControl.makePath(in_Config._QRcodePath, tmp_onlyFileName);

            /************************************************************************************
             * 존재여부 조사
             * ***********************************************************************************/
            //변경할 경로에 같은 이름의 파일이 있는가?
            if (File.Exists(tmp_changePath))
            {
                in_process.addList(in_name, "Create QRcode", "There are the same file : " + tmp_changePath, System.Drawing.Color.Red);
                returnErrCount++;
            }

            return returnErrCount;
        }


        private static bool run_CreateQRcode(String in_itemFolder, String in_columnName, String in_columnData, String in_qrcodeFileName, aixmlConfig in_Config, System.IO.StreamWriter in_outputFile_Adobe_Illustrator, List<string> in_wList, Form_process in_process)
        {
            //cell 에 데이터가 없을 때
            if (in_columnData.Length <= 0)
            {
                //AiXML 파일에 기록
                if (in_Config._outputFile_Adobe_Illustrator) { writeItem_AiXML(in_outputFile_Adobe_Illustrator, in_columnName, " ", false, false); }
                //csv 파일에 기록
                writeItem_csv(in_wList, in_columnName, " ");

                // An empty cell writes a single space to both outputs and still counts as success.
                return true;
            }

            if (in_process != null) { in_process.processMessage = "Create QRCode"; }

            //QRCode Make.
            QRCodeEncoder encoder = new QRCodeEncoder();
            // The file stem is the row's first column and the format is always TIFF, so first
            // column A01 gives qrcode_A01.tif in the QR folder.
            String tmp_onlyFileName = "qrcode_" + in_qrcodeFileName + ".tif";
            String tmp_onlyText = in_columnData;
            //변경할 경로를 구함.
            string tmp_changePath = DiskControl.makePath(in_Config._QRcodePath, tmp_onlyFileName);


            try
            {
                // getQRCodeConfig applies the configured settings to the encoder. When it returns
                // false no image is saved, and the path is still written to both outputs.
                if (in_Config.getQRCodeConfig(encoder))
                {
                    encoder.SaveImage(tmp_onlyText, tmp_changePath, QRCodeEncoder.SaveTypes.TIFF);
                }

                //AiXML 파일에 기록
                if (in_Config._outputFile_Adobe_Illustrator) { writeItem_AiXML(in_outputFile_Adobe_Illustrator, in_columnName, "file:///" + tmp_changePath, false, false); }
                //csv 파일에 기록
                writeItem_csv(in_wList, in_columnName, tmp_changePath);
            }
            catch (System.Exception p)
            {
                if (in_process != null) { in_process.processMessage = p.ToString(); }
                return false;
            }



            return true;
        }


        private static int run_isCreateQRcode(String in_itemFolder, String in_columnName, String in_name, String in_columnData, String in_qrcodeFileName, aixmlConfig in_Config, Form_process in_process)
        {
            //cell 에 데이터가 없을 때
            if (in_columnData.Length <= 0)
            {
                return 0;
            }

            // Same collision test as for barcodes, against the .tif name that both
            // run_CreateQRcode and run_CreateVcard use.
            if (in_Config._QRcodeFileOverWrite)
            {
                return 0;
            }

            int returnErrCount = 0;


            //QRCode 파일명
            String tmp_onlyFileName = "qrcode_" + in_qrcodeFileName + ".tif";
            //변경할 경로를 구함.
            string tmp_changePath = DiskControl.makePath(in_Config._QRcodePath, tmp_onlyFileName);

            /************************************************************************************
             * 존재여부 조사
             * ***********************************************************************************/
            //변경할 경로에 같은 이름의 파일이 있는가?
            if (File.Exists(tmp_changePath))
            {
                in_process.addList(in_name, "Create QRcode", "There are the same file : " + tmp_changePath, System.Drawing.Color.Red);
                returnErrCount++;
            }
            
            return returnErrCount;
        }


        private static bool run_CreateVcard(String in_itemFolder, String in_columnName, String[] in_columnNameArr, string[] in_columnDataArr, String in_qrcodeFileName, aixmlConfig in_Config, qrcodeConfig in_vCardConfig, System.IO.StreamWriter in_outputFile_Adobe_Illustrator, List<string> in_wList, Form_process in_process)
        {
            // The QR content is built from the whole row rather than one cell: toVcard.makeVcard
            // receives every column name and value. An empty result writes a single space, like an
            // empty QR cell. The image uses the same qrcode_<first column>.tif name as a plain QR
            // code.
            if (in_process != null) { in_process.processMessage = "Create QRCode"; }

            //QRCode Make.
            QRCodeEncoder encoder = new QRCodeEncoder();
            String tmp_onlyFileName = "qrcode_" + in_qrcodeFileName + ".tif";
            //변경할 경로를 구함.
            string tmp_changePath = DiskControl.makePath(in_Config._QRcodePath, tmp_onlyFileName);


            try
            {
                if (in_Config.getQRCodeConfig(encoder))
                {
                    // The shared in_vCardConfig is passed on every row together with that row's
                    // full arrays.
                    string tmp_VCardData = toVcard.makeVcard(in_vCardConfig, in_columnNameArr, in_columnDataArr);
                    if (tmp_VCardData.Length <= 0)
                    {
                        //AiXML 파일에 기록
                        if (in_Config._outputFile_Adobe_Illustrator) { writeItem_AiXML(in_outputFile_Adobe_Illustrator, in_columnName, " ", false, false); }
                        //csv 파일에 기록
                        writeItem_csv(in_wList, in_columnName, " ");

                        return true;
                    }

                    encoder.SaveImage(tmp_VCardData, tmp_changePath, QRCodeEncoder.SaveTypes.TIFF);
                }

                //AiXML 파일에 기록
                if (in_Config._outputFile_Adobe_Illustrator) { writeItem_AiXML(in_outputFile_Adobe_Illustrator, in_columnName, "file:///" + tmp_changePath, false, false); }
                //csv 파일에 기록
                writeItem_csv(in_wList, in_columnName, tmp_changePath);
            }
            catch (System.Exception p)
            {
                if (in_process != null) { in_process.processMessage = p.ToString(); }
                return false;
            }



            return true;

        }

        /// <summary>
        /// Returns the spreadsheet column label after colNum by incrementing the last letter and
        /// carrying on Z. Null or empty gives A, C gives D, Z gives AA, AZ gives BA, and ZZ gives
        /// AAA (the remainder Z becomes AA, then A is appended). Expects uppercase letters.
        /// </summary>
        private static string GetNextColumnNum(string colNum)
        {
            if (string.IsNullOrEmpty(colNum))
                return "A";

            char lastColLetter = colNum[colNum.Length - 1];
            string remainder = colNum.Substring(0, colNum.Length - 1);

            if (lastColLetter < 'Z')
            {
                lastColLetter++;
                return remainder + lastColLetter;
            }

            // A lone Z has nothing left to carry into, so it becomes AA.
            if (string.IsNullOrEmpty(remainder))
            {
                return "AA";
            }

            // Carry case: the prefix is advanced recursively and the last letter wraps to A.
            return GetNextColumnNum(remainder) + "A";
        }

        /// <summary>
        /// 인코딩 형태를 구한다.
        /// </summary>
        /// <remarks>
        /// <para>인코딩 형태를 구한다.</para>
        /// <para>Code39, Code128, Codabar, UPCA, UPCE, ISBN, ISSN, 2-Digit Addon, 5-Digit Addon, EAN-8, EAN-13, ... of BarcodeLib.TYPE</para>
        /// </remarks>
        public static BarcodeLib.TYPE get_Encodetype(string in_Encodetype)
        {
            // The keys are display names; matching is exact and case-sensitive after trimming. An
            // unknown name shows a message box and returns UNSPECIFIED, which makes
            // run_CreateBarcode skip encoding.
            TYPE _enc = TYPE.UNSPECIFIED;
            switch (in_Encodetype.Trim())
            {
                case "UPC-A": { _enc = TYPE.UPCA; break; }
                case "UPC-E": { _enc = TYPE.UPCE; break; }
                case "UPC 2 Digit Ext.": { _enc = TYPE.UPC_SUPPLEMENTAL_2DIGIT; break; }
                case "UPC 5 Digit Ext.": { _enc = TYPE.UPC_SUPPLEMENTAL_5DIGIT; break; }
                case "EAN-13": { _enc = TYPE.EAN13; break; }
                case "JAN-13": { _enc = TYPE.JAN13; break; }
                case "EAN-8": { _enc = TYPE.EAN8; break; }
                case "ITF-14": { _enc = TYPE.ITF14; break; }
                case "Codabar": { _enc = TYPE.Codabar; break; }
                case "PostNet": { _enc = TYPE.PostNet; break; }
                case "Bookland/ISBN": { _enc = TYPE.BOOKLAND; break; }
                case "Code 11": { _enc = TYPE.CODE11; break; }
                case "Code 39": { _enc = TYPE.CODE39; break; }
                case "Code 39 Extended": { _enc = TYPE.CODE39Extended; break; }
                case "Code 39 Mod 43": { _enc = TYPE.CODE39_Mod43; break; }
                case "Code 93": { _enc = TYPE.CODE93; break; }
                case "LOGMARS": { _enc = TYPE.LOGMARS; break; }
                // MSI is mapped to the Mod 10 check-digit variant.
                case "MSI": { _enc = TYPE.MSI_Mod10; break; }
                case "Interleaved 2 of 5": { _enc = TYPE.Interleaved2of5; break; }
                case "Standard 2 of 5": { _enc = TYPE.Standard2of5; break; }
                case "Code 128": { _enc = TYPE.CODE128; break; }
                case "Code 128-A": { _enc = TYPE.CODE128A; break; }
                case "Code 128-B": { _enc = TYPE.CODE128B; break; }
                case "Code 128-C": { _enc = TYPE.CODE128C; break; }
                case "Telepen": { _enc = TYPE.TELEPEN; break; }
                case "FIM": { _enc = TYPE.FIM; break; }
                case "Pharmacode": { _enc = TYPE.PHARMACODE; break; }
                default: { System.Windows.Forms.MessageBox.Show("인코딩 유형을 지정하십시오."); break; }
            }

            return _enc;
        }
    }
}
