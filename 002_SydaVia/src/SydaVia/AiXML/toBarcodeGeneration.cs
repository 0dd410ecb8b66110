/*
 * Turns cell values of an Excel worksheet into barcode image or PDF files through BarcodeLib and
 * writes each saved file's path back into the sheet. run checks the header row for at least one
 * configured key column and one save column and applies the license row limit. It then walks the
 * data rows, taking each row's key value and, for every save column, calling run_CreateBarcode and
 * storing the returned path in that cell. run_CreateBarcode and get_CreateBarcodeSize set up a
 * BarcodeLib.Barcode the same way from barcodeConfig: the first encodes and saves, and the second
 * measures and writes the size back into the config. get_Encodetype turns the configured type name
 * into a BarcodeLib.TYPE for both.
 */
using System;
using Image = System.Drawing.Image;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing;
using ImageAttributes = System.Drawing.Imaging.ImageAttributes;
using Microsoft.Office.Core;
using System.Threading;
using evneZo;

namespace SydaVia.AiXML
{
    /// <summary>
    /// 2019-08-08
    /// 바코드 생성 
    /// </summary>
    public class toBarcodeGeneration
    {
        /// <summary>
        /// 바코드 생성 루틴
        /// </summary>
        /// <param name="in_sheet"></param>
        /// <param name="in_Config"></param>
        /// <param name="in_process"></param>
        /// <returns></returns>
        public static bool run(Microsoft.Office.Interop.Excel.Worksheet in_sheet, barcodeConfig in_Config, Form_process in_process)
        {
            // setup
            string[] HeaderColumns = ExcelComm.getColumns(in_sheet, ExcelComm._Def_GetType_Value, ExcelComm.rowHeader);
            // Set when any header cell equals one of the configured key column names;
            // Array.IndexOf compares whole strings, so case and spaces must agree.
            bool FirstColumnPass = false;

            // Set when any header cell equals one of the configured save column names, the columns
            // that receive the generated file paths.
            bool SecondColumnPass = false;

            foreach (string HeaderColumn in HeaderColumns)
            {
                if (Array.IndexOf(in_Config._barcodeKeys, HeaderColumn) > -1)
                {
                    FirstColumnPass = true;
                }
                if (Array.IndexOf(in_Config._barcodeSaveColumns, HeaderColumn) > -1)
                {
                    SecondColumnPass = true;
                }
            }

            // Both checks run after the whole header has been scanned, so the two column kinds may
            // appear in any order; a missing kind stops the run with a message and false before
            // any row is read.
            if (!FirstColumnPass)
            {
                MessageBox.Show("데이터 컬럼명이 없습니다.(데이터 컬럼명을 확인 하세요)");
                return false;
            }
            if (!SecondColumnPass)
            {
                MessageBox.Show("적용 컬럼명이 없습니다.(적용 컬럼명을 확인 하세요)");
                return false;
            }

            // Data starts on the row right below the header row, and the loop runs up to and
            // including the count returned by getRowCount.
            int iStartRow = ExcelComm.rowHeader + 1;

            int iRowCount = ExcelComm.getRowCount(in_sheet);
            // When the generator is not flagged as free and no license is found, a sheet whose row
            // count exceeds the unlicensed limit is refused: the progress window is told to close,
            // the order form is shown modally and run returns false without generating anything.
            if (!evneZo.License.license._Def_Free_BarCodeGenerator)
            {
                if ((!evneZo.License.license.isLicense()) && iRowCount > evneZo.License.license._Def_NoLicenseProcessItemCount)
                {
                    if (in_process != null)
                    {
                        in_process._isWinClose = true;
                        in_process.processMessage = "This license has expired.";
                    }
                    (new Forms.Form_Order()).ShowDialog();
                    return false;
                }
            }

            // Read row by row until reaching the end of the data
            string[] sourceRow = new string[HeaderColumns.Length];

            // The progress bar is scaled to the total row count and reset to zero; in_process may
            // be null, in which case no progress, messages or list entries are produced.
            if (in_process != null)
            {
                in_process.set_progress(iRowCount, 0);
            }

            // Counter appended to file names; it starts at 1 for the first data row and advances
            // once per row, not per barcode, so the nth data row gets suffix _BRn whether or not
            // it produced a file. For example, a file-name cell "A100" in the third data row gives
            // "A100_BR3".
            int i_Barcode_key = 1;

            while (iStartRow <= iRowCount)
            {
                // Cancellation is checked before reading a row and again after finishing it, so a
                // cancel takes effect at a row boundary and the inner column loop always completes
                // for the current row.
                if (in_process != null && in_process._isCalcel == true)
                {
                    break;
                }

                // The buffer is reused for every row and has one slot per header column, so index
                // i lines up with HeaderColumns[i].
                ExcelComm.getRowData_Buffer(in_sheet, sourceRow, ExcelComm._Def_GetType_Value, iStartRow);

                // The key is read for each row before the loop, so a save column may come before
                // or after the key column in the header order.
                string Row_Barcode_key = ExcelComm.getKeyColumnData(HeaderColumns, sourceRow, in_Config._barcodeKeys);
                for (int i = 0; i < sourceRow.Length; i++)
                {
                    string sValue = sourceRow[i];
                    string sName = HeaderColumns[i];
                    // Null cell values are treated as an empty string, and every value is trimmed
                    // before use.
                    if (sValue == null)
                    {
                        sValue = "";
                    }
                    sValue = sValue.Trim();

                    // ******************************************
                    //  key columns value
                    // ******************************************
                    if (Array.IndexOf(in_Config._barcodeKeys, sName) > -1)
                    {
                        // Reaching a key column replaces the key with that cell's trimmed value,
                        // so with several key columns a save column uses the last key column to
                        // its left, or the value from getKeyColumnData if none lies to its left.
                        Row_Barcode_key = sValue;
                    }

                    if (Array.IndexOf(in_Config._barcodeSaveColumns, sName) > -1)
                    {
                        // A blank key produces no barcode: the cell gets the path from
                        // comm.make_non_image_AixmlFolder instead. Column index i is zero-based
                        // while setRowData takes i + 1, so the first header column is sheet column
                        // 1.
                        if (Row_Barcode_key == null || Row_Barcode_key.Length == 0)
                        {
                            string sSkipImage = comm.make_non_image_AixmlFolder();
                            ExcelComm.setRowData(in_sheet, iStartRow, i + 1, sSkipImage);
                        }
                        else
                        {
                            // The base name comes from the configured file-name column of the same
                            // row, before the counter suffix is added.
                            string sFilename = ExcelComm.getColumnData(HeaderColumns, sourceRow, in_Config._barcodeFileNameColumn);
                            sFilename = sFilename + "_BR" + i_Barcode_key.ToString();
                            if (in_process != null)
                            {
                                in_process.processMessage = "make file " + sFilename;
                            }
                            // progress bar refresh
                            if (in_process != null)
                            {
                                in_process.set_progress(iRowCount, iStartRow);
                            }

                            // ******************************************
                            //  BarCode generate
                            // ******************************************
                            string sRet = run_CreateBarcode(sFilename, Row_Barcode_key, in_Config, false, in_process);

                            // run_CreateBarcode returns an empty string on failure, having already
                            // reported the error when a progress window exists; the cell is then
                            // left unchanged and no OK entry is added. The OK entry is labelled
                            // with the row's first column value.
                            if (sRet != "")
                            {
                                ExcelComm.setRowData(in_sheet, iStartRow, i + 1, sRet);
                                if (in_process != null)
                                {
                                    in_process.addList(sourceRow[0], "OK", Row_Barcode_key, Color.Black);
                                }
                            }
                        }
                    }
                }

                // Next
                iStartRow++;
                // Advanced together with iStartRow so the suffix stays tied to the row position,
                // including rows with blank keys.
                i_Barcode_key++;
                if (in_process != null)
                {
                    in_process.set_progress(iRowCount, iStartRow);
                }
                if (in_process != null && in_process._isCalcel == true)
                {
                    break;
                }

                // UI 잠시 멈춤
                System.Threading.Thread.Sleep(10);
                // The short sleep and DoEvents let the Windows Forms message loop run between
                // rows, so the progress window can repaint and register a cancel while this loop
                // holds the thread.
                Application.DoEvents();

            }

            if (in_process != null)
            {
                if (in_process._isCalcel == true)
                {
                    in_process.processMessage = " 작업을 취소 하였습니다.";
                }
                else
                {
                    in_process.processMessage = " 작업 완료";
                }
            }

            // True is returned for both a finished and a cancelled run; only the setup and license
            // checks return false.
            return true;
        }


        /// <summary>
        /// 바코드 생성 호출
        /// </summary>
        /// <param name="in_barcodeData">바코드 내용</param>
        /// <param name="in_Config">바코드 설정</param>
        /// <param name="in_process">기록 표시(NULL 표시 안함)</param>
        /// <returns>적용 저장 파일 명칭</returns>
        public static string run_CreateBarcode(string saveFileName, string in_barcodeData, barcodeConfig in_Config, bool fSample, Form_process in_process)
        {
            // Empty data skips encoding and returns the same placeholder path that run writes for
            // blank keys.
            if (in_barcodeData.Length <= 0)
            {
                return comm.make_non_image_AixmlFolder();
            }

            Image barCode;

            string fileName = "";
            string saveFile = "";

            // In sample mode the bare file name is used as the save path; otherwise it is joined
            // to _BarcodePath. The extension comes from barcodeFileTypes at the _BarcodeFileType
            // index, e.g. base name "A100_BR3" with an entry of "png" gives "A100_BR3.png".
            if(fSample)
            {
                fileName = saveFileName + "." + barcodeConfig.barcodeFileTypes[in_Config._BarcodeFileType];
                saveFile = fileName;
            }
            else
            {
                fileName = saveFileName + "." + barcodeConfig.barcodeFileTypes[in_Config._BarcodeFileType];
                saveFile = DiskControl.makePath(in_Config._BarcodePath, fileName);
            }

            // The outer catch turns any failure while building or configuring the barcode object
            // into an empty result with no report; failures inside the inner try are also logged
            // to the progress window.
            try
            {
                BarcodeLib.Barcode barcode = new BarcodeLib.Barcode();
                barcode.IncludeLabel = in_Config._BarcodeGenerateLabel;
                barcode.CheckSum = in_Config._Interleaved2of5_ParityCheck;
                barcode.autoFirstZeroView = in_Config._Interleaved2of5_AutoZeroView;
                barcode.ForeColor = comm.longToColor(in_Config._BarcodeForeColor);
                barcode.BackColor = comm.longToColor(in_Config._BarcodeBackColor);

                BarcodeLib.SaveTypes saveType = BarcodeLib.SaveTypes.UNSPECIFIED;
                // File type indexes 0 to 5 select PDF, JPG, BMP, PNG, GIF and TIFF; any other
                // index leaves the save type UNSPECIFIED, which is passed on to SaveImage as is.
                switch (in_Config._BarcodeFileType)
                {
                    case 0:
                        saveType = BarcodeLib.SaveTypes.PDF;
                        break;
                    case 1:
                        saveType = BarcodeLib.SaveTypes.JPG;
                        break;
                    case 2:
                        saveType = BarcodeLib.SaveTypes.BMP;
                        break;
                    case 3:
                        saveType = BarcodeLib.SaveTypes.PNG;
                        break;
                    case 4:
                        saveType = BarcodeLib.SaveTypes.GIF;
                        break;
                    case 5:
                        saveType = BarcodeLib.SaveTypes.TIFF;
                        break;
                    default:
                        break;

                }
                // An unknown encoding name yields UNSPECIFIED after get_Encodetype shows a
                // message; encoding is then skipped, but the save step below still runs on the
                // unencoded barcode object.
                BarcodeLib.TYPE in_Encodetype = get_Encodetype(in_Config._BarcodeEncodetypeStr.Trim());
                try
                {

                    if (in_Encodetype != BarcodeLib.TYPE.UNSPECIFIED)
                    {
                        #region 바코드 종류별로 분류
                        // Setting BarWidth or AspectRatio can throw; the rethrown exception keeps
                        // the original as its inner exception and names the failing setting, and
                        // the catch below shows that text in the progress list.
                        try
                        {
                            barcode.BarWidth = in_Config._BarWidth;
                        }
                        catch (Exception ex)
                        {
                            throw new Exception("BarWidth를 구문 분석 할 수 없습니다.: " + ex.Message, ex);
                        }

                        try
                        {
                            barcode.AspectRatio = in_Config._AspectRatio;
                        }
                        catch (Exception ex)
                        {
                            throw new Exception("AspectRatio를 파싱 할 수 없습니다.: " + ex.Message, ex);
                        }

                        #endregion

                        // Encode gets the whole config plus the width and height from
                        // _ActionBarcodeWidth and _ActionBarcodeHeight, the fields that
                        // get_CreateBarcodeSize fills from a previous measurement.
                        barcode.config = in_Config;
                        barCode = barcode.Encode(
                                        in_Encodetype,
                                        in_barcodeData.Trim(),
                                        barcode.ForeColor,
                                        barcode.BackColor,
                                        in_Config._ActionBarcodeWidth,
                                        in_Config._ActionBarcodeHeight);

                        // In image-only mode the encoded image is kept in the config for the
                        // caller to use directly.
                        if (in_Config._getImageOnly)
                        {
                            in_Config._image = barCode;
                        }
                    }

                    // PDF output is written even in image-only mode; for the other types
                    // image-only mode skips writing, but saveFile is still returned.
                    if (saveType == BarcodeLib.SaveTypes.PDF)
                    {
                        barcode.ToPDF(saveFile);
                    }
                    else
                    {
                        if (in_Config._getImageOnly == false)
                        {
                            barcode.SaveImage(saveFile, saveType);
                        }
                    }
                    return saveFile;
                }
                catch (Exception ex)
                {
                    // Errors are logged with the barcode data as the label and counted on the
                    // progress window; the empty return tells run to leave the cell untouched.
                    if (in_process != null)
                    {
                        in_process.addList(in_barcodeData, "Error", ex.Message, Color.Red);
                        in_process.ErrorAdd();
                    }
                    return "";
                }
            }
            catch(Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Encodes once with the same settings as run_CreateBarcode to measure the result, then
        /// stores the barcode's Width and Height in _ActionBarcodeWidth and _ActionBarcodeHeight
        /// and calls sizeCalculationPixel2Unit. Because those fields also feed Encode, the config's
        /// size is both input and output of this call. Setting or encoding errors are shown in a
        /// message box and leave the size unchanged; other failures are ignored.
        /// </summary>
        public static void get_CreateBarcodeSize(string in_barcodeData, barcodeConfig in_Config)
        {
            try
            {
                BarcodeLib.Barcode barcode = new BarcodeLib.Barcode();
                barcode.IncludeLabel = in_Config._BarcodeGenerateLabel;
                barcode.CheckSum = in_Config._Interleaved2of5_ParityCheck;
                barcode.autoFirstZeroView = in_Config._Interleaved2of5_AutoZeroView;
                barcode.ForeColor = comm.longToColor(in_Config._BarcodeForeColor);
                barcode.BackColor = comm.longToColor(in_Config._BarcodeBackColor);

                switch (in_Config._BarcodeFileType)
                {
                    case 0:
                        break;
                    case 1:
                        break;
                    case 2:
                        break;
                    case 3:
                        break;
                    case 4:
                        break;
                    case 5:
                        break;
                    default:
                        break;

                }
                BarcodeLib.TYPE in_Encodetype = get_Encodetype(in_Config._BarcodeEncodetypeStr.Trim());
                try
                {
                    if (in_Encodetype != BarcodeLib.TYPE.UNSPECIFIED)
                    {
                        #region 바코드 종류별로 분류
                        try
                        {
                            barcode.BarWidth = in_Config._BarWidth;
                        }
                        catch (Exception ex)
                        {
                            throw new Exception("BarWidth를 구문 분석 할 수 없습니다.: " + ex.Message, ex);
                        }

                        try
                        {
                            barcode.AspectRatio = in_Config._AspectRatio;
                        }
                        catch (Exception ex)
                        {
                            throw new Exception("AspectRatio를 파싱 할 수 없습니다.: " + ex.Message, ex);
                        }

                        #endregion

                        barcode.config = in_Config;
                        barcode.Encode(
                                        in_Encodetype,
                                        in_barcodeData.Trim(),
                                        barcode.ForeColor,
                                        barcode.BackColor,
                                        in_Config._ActionBarcodeWidth,
                                        in_Config._ActionBarcodeHeight);
                    }
                    // These run even when the encode type is unknown, in which case the barcode
                    // object's Width and Height are copied without any encoding.
                    in_Config._ActionBarcodeWidth = barcode.Width;
                    in_Config._ActionBarcodeHeight = barcode.Height;
                    in_Config.sizeCalculationPixel2Unit();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            catch (Exception)
            {
            }


        }


        /// <summary>
        /// 바코드 종류 취득
        /// </summary>
        /// <param name="in_Encodetype"></param>
        /// <returns></returns>
        public static BarcodeLib.TYPE get_Encodetype(string in_Encodetype)
        {
            // Names must match exactly after trimming, including case, spaces and punctuation:
            // "Code 128" gives CODE128, while "code 128" falls to the default. An unmatched name
            // shows a message box and returns UNSPECIFIED, which both callers treat as no
            // encoding.
            BarcodeLib.TYPE retEncodetype = BarcodeLib.TYPE.UNSPECIFIED;

            switch (in_Encodetype.Trim())
            {
                case "UPC-A":
                    retEncodetype = BarcodeLib.TYPE.UPCA;
                    break;
                case "UPC-E":
                    retEncodetype = BarcodeLib.TYPE.UPCE;
                    break;
                case "UPC 2 Digit Ext.":
                    retEncodetype = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_2DIGIT;
                    break;
                case "UPC 5 Digit Ext.":
                    retEncodetype = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_5DIGIT;
                    break;
                case "EAN-13":
                    retEncodetype = BarcodeLib.TYPE.EAN13;
                    break;
                case "JAN-13":
                    retEncodetype = BarcodeLib.TYPE.JAN13;
                    break;
                case "EAN-8":
                    retEncodetype = BarcodeLib.TYPE.EAN8;
                    break;
                case "ITF-14":
                    retEncodetype = BarcodeLib.TYPE.ITF14;
                    break;
                case "Codabar":
                    retEncodetype = BarcodeLib.TYPE.Codabar;
                    break;
                case "PostNet":
                    retEncodetype = BarcodeLib.TYPE.PostNet;
                    break;
                case "Bookland/ISBN":
                    retEncodetype = BarcodeLib.TYPE.BOOKLAND;
                    break;
                case "Code 11":
                    retEncodetype = BarcodeLib.TYPE.CODE11;
                    break;
                case "Code 39":
                    retEncodetype = BarcodeLib.TYPE.CODE39;
                    break;
                case "Code 39 Extended":
                    retEncodetype = BarcodeLib.TYPE.CODE39Extended;
                    break;
                case "Code 39 Mod 43":
                    retEncodetype = BarcodeLib.TYPE.CODE39_Mod43;
                    break;
                case "Code 93":
                    retEncodetype = BarcodeLib.TYPE.CODE93;
                    break;
                case "LOGMARS":
                    retEncodetype = BarcodeLib.TYPE.LOGMARS;
                    break;
                // The plain name "MSI" selects the Mod 10 variant.
                case "MSI":
                    retEncodetype = BarcodeLib.TYPE.MSI_Mod10;
                    break;
                case "Interleaved 2 of 5":
                    retEncodetype = BarcodeLib.TYPE.Interleaved2of5;
                    break;
                case "Standard 2 of 5":
                    retEncodetype = BarcodeLib.TYPE.Standard2of5;
                    break;
                case "Code 128":
                    retEncodetype = BarcodeLib.TYPE.CODE128;
                    break;
                case "Code 128-A":
                    retEncodetype = BarcodeLib.TYPE.CODE128A;
                    break;
                case "Code 128-B":
                    retEncodetype = BarcodeLib.TYPE.CODE128B;
                    break;
                case "Code 128-C":
                    retEncodetype = BarcodeLib.TYPE.CODE128C;
                    break;
                case "Telepen":
                    retEncodetype = BarcodeLib.TYPE.TELEPEN;
                    break;
                case "FIM":
                    retEncodetype = BarcodeLib.TYPE.FIM;
                    break;
                case "Pharmacode":
                    retEncodetype = BarcodeLib.TYPE.PHARMACODE;
                    break;
                default:
                    MessageBox.Show("인코딩 유형을 지정하십시오.");
                    break;
            }
            return retEncodetype;
        }

    }
}
