/*
 * Generates QR code image files, or vCard QR codes, for each data row of a worksheet and writes
 * each result back into the row. run checks the header row for the configured data and target
 * columns, enforces the unlicensed row limit unless the generator is free, then walks rows 2 to
 * rowCount. For each target column in a row it calls run_CreateQRcode or run_CreateVcard. These
 * encode the text with the ThoughtWorks encoder set up by qrcodeConfig and return the saved path,
 * a no-image value for empty input, or an empty string on error.
 */
using evneZo;
using evneZo.License;
using System;

namespace SydaVia.AiXML
{
    /// <summary>
    /// QR 코드 만들기.
    /// </summary>
    public class toQrcodeGeneration
    {
        /// <summary>
        /// in_makeType selects normal or vCard mode; any other value finds no target column and
        /// returns false.
        /// </summary>
        public static bool run(Microsoft.Office.Interop.Excel.Worksheet in_sheet,
            qrcodeConfig in_Config, Form_process in_process, int in_makeType)
        {
            string[] columnNames = ExcelComm.getColumns(in_sheet, ExcelComm._Def_GetType_Value, 1);

            bool haveMakeDataColumn = false;
            bool haveSaveDataColumn = false;

            foreach (string item_data in columnNames)
            {
                // A column counts as a data column when its header is in _QRcodeKeys, and as a
                // target when it is in the save list for the chosen mode.
                if (Array.IndexOf(in_Config._QRcodeKeys, item_data) > -1) haveMakeDataColumn = true;
                if (in_makeType == comm._Def_make_QRcode_Normal)
                {
                    if (Array.IndexOf(in_Config._QRcodeSaveColumns, item_data) > -1) haveSaveDataColumn = true;
                }
                else if (in_makeType == comm._Def_make_QRcode_Vcard)
                {
                    if (Array.IndexOf(in_Config._VcardSaveColumns, item_data) > -1) haveSaveDataColumn = true;
                }
            }

            // vCard mode builds its text from the whole row, so it does not need a data column.
            if (in_makeType != comm._Def_make_QRcode_Vcard)
            {
                if (haveMakeDataColumn == false)
                {
                    System.Windows.Forms.MessageBox.Show("데이터 컬럼명이 없습니다.(데이터 컬럼명을 확인 하세요)");
                    return false;
                }
            }
            if (haveSaveDataColumn == false)
            {
                System.Windows.Forms.MessageBox.Show("적용 컬럼명이 없습니다.(적용 컬럼명을 확인 하세요)");
                return false;
            }
            int data_start = 2;
            int rowCount = ExcelComm.getRowCount(in_sheet);
            // _Def_Free_QrCodeGenerator lets this tool run past the unlicensed row limit.
            if (license._Def_Free_QrCodeGenerator == false &&
                license.isLicense() == false && rowCount > license._Def_NoLicenseProcessItemCount)
            {
                if (in_process != null)
                {
                    in_process._isWinClose = true;
                    in_process.processMessage = "This license has expired.";
                }
                new SydaVia.Forms.Form_Order().ShowDialog();
                return false;
            }
            string[] tempData = new string[columnNames.Length];
            if (in_process != null) in_process.set_progress(rowCount, 0);
            // sunbun is the 1-based record number used in file names and always equals data_start
            // minus 1.
            int sunbun = 1;
            while (true)
            {
                // rowCount is compared as a row number, so row rowCount itself is processed.
                if (data_start > rowCount) break;
                if (in_process != null && in_process._isCalcel == true) break;

                // Reads row data_start into tempData in header column order.
                ExcelComm.getRowData_Buffer(in_sheet, tempData, ExcelComm._Def_GetType_Value, data_start);

                try
                {
                    string _qrcodeData = ExcelComm.getKeyColumnData(columnNames, tempData, in_Config._QRcodeKeys);

                    // The data cell is read before the loop, so the target column may come
                    // before or after it in the sheet.
                    for (int i = 0; i < tempData.Length; i++)
                    {
                        string cell_data = tempData[i];
                        string column_name = columnNames[i];
                        // Null cells count as empty, and values are trimmed before use.
                        if (cell_data == null) cell_data = "";
                        cell_data = cell_data.Trim();

                        if (Array.IndexOf(in_Config._QRcodeKeys, column_name) > -1)
                        {
                            _qrcodeData = cell_data;
                        }

                        if (in_makeType == comm._Def_make_QRcode_Normal)
                        {
                            if (Array.IndexOf(in_Config._QRcodeSaveColumns, column_name) > -1)
                            {
                                // Normal file names are the row's file name column value, then
                                // _QR, then the record number; e.g. a value A on data row 4 gives
                                // A_QR3.
                                string saveFileName = ExcelComm.getColumnData(columnNames, tempData, in_Config._QRcodeFileNameColumn);
                                saveFileName = saveFileName + "_QR" + sunbun.ToString();

                                if (in_process != null) in_process.processMessage = "make file " + saveFileName;
                                if (in_process != null) in_process.set_progress(rowCount, data_start);
                                string savedFileString = run_CreateQRcode(saveFileName, _qrcodeData, in_Config);
                                // The returned path, empty string or no-image value overwrites the
                                // target cell; i+1 turns the 0-based index into Excel's 1-based
                                // column.
                                ExcelComm.setRowData(in_sheet, data_start, i + 1, savedFileString);
                            }
                        }
                        else if (in_makeType == comm._Def_make_QRcode_Vcard)
                        {
                            if (Array.IndexOf(in_Config._VcardSaveColumns, column_name) > -1)
                            {
                                // vCard files are numbered only, e.g. vcard_3 for data row 4.
                                string saveFileName = "vcard_" + sunbun.ToString();
                                if (in_process != null) in_process.processMessage = "make file " + saveFileName;
                                if (in_process != null) in_process.set_progress(rowCount, data_start);
                                string savedFileString = run_CreateVcard(saveFileName, columnNames, tempData, in_Config);
                                ExcelComm.setRowData(in_sheet, data_start, i + 1, savedFileString);
                            }
                        }
                    }
                }
                catch
                {
                }
                // Errors inside a row are swallowed, and processing continues with the next row.
                data_start++;
                sunbun++;
                if (in_process != null) in_process.set_progress(rowCount, data_start);
                if (in_process != null && in_process._isCalcel == true) break;
                // Sleeping and DoEvents keep the window responsive, so a cancel click is seen at
                // the next check.
                System.Threading.Thread.Sleep(10);
                System.Windows.Forms.Application.DoEvents();
            }

            if (in_process != null)
            {
                if (in_process._isCalcel == true)
                    in_process.processMessage = " 작업을 취소 하였습니다.";
                else
                    in_process.processMessage = " 작업 완료";
            }
            return true;
        }

        /// <summary>
        /// 처리
        /// </summary>
        /// <param name="saveFileName">파일명 .</param>
        /// <param name="in_qrcodeData">qr code </param>
        /// <returns></returns>
        private static string run_CreateQRcode(string saveFileName,
            string in_qrcodeData, qrcodeConfig in_Config)
        {
            // Empty data produces no image; the value from comm.make_non_image_AixmlFolder is
            // returned for the cell instead.
            if (in_qrcodeData.Length <= 0)
            {
                return comm.make_non_image_AixmlFolder();
            }

            ThoughtWorks.QRCode.Codec.QRCodeEncoder qrCodeEncoder = new ThoughtWorks.QRCode.Codec.QRCodeEncoder();
            // _FileFormat indexes SaveTypesStr for the extension and is also cast to SaveTypes for
            // saving, so the two must list formats in the same order.
            string savePicName = saveFileName + "." + qrCodeEncoder.SaveTypesStr[in_Config._FileFormat];
            string encoding = in_qrcodeData;
            string imgFileName_toSave = DiskControl.makePath(in_Config._QRcodePath, savePicName);
            try
            {
                // When getQRCodeConfig returns false nothing is written, yet the path is still
                // returned.
                if (in_Config.getQRCodeConfig(qrCodeEncoder) == true)
                {
                    qrCodeEncoder.SaveImage(encoding, imgFileName_toSave, (ThoughtWorks.QRCode.Codec.QRCodeEncoder.SaveTypes)in_Config._FileFormat);
                }
            }
            catch (Exception)
            {
                // Any encoding or save error yields an empty string for the cell.
                return "";
            }
            return imgFileName_toSave;
        }

        /// <summary>
        /// Vcard 파일 만들기.
        /// </summary>
        /// <param name="saveFileName">확장자가 빠진 파일 명</param>
        /// <param name="in_columnNameArr">컬럼 명</param>
        /// <param name="in_columnDataArr">QR코드 표시 데이터</param>
        /// <param name="in_Config">Config</param>
        /// <returns></returns>
        private static string run_CreateVcard(string saveFileName, string[] in_columnNameArr,
                                        string[] in_columnDataArr, qrcodeConfig in_Config)
        {
            // Same flow as run_CreateQRcode, but makeVcard builds the text from all columns of the
            // row and the image is saved under _VcardPath.
            ThoughtWorks.QRCode.Codec.QRCodeEncoder qrCodeEncoder = new ThoughtWorks.QRCode.Codec.QRCodeEncoder();
            string savePicName = saveFileName + "." + qrCodeEncoder.SaveTypesStr[in_Config._FileFormat];
            string imgFileName_toSave = DiskControl.makePath(in_Config._VcardPath, savePicName);

            try
            {
                if (in_Config.getQRCodeConfig(qrCodeEncoder) == true)
                {
                    string encoding = evneZo.toVcard.makeVcard(in_Config, in_columnNameArr, in_columnDataArr);
                    // An empty vCard text returns the no-image value; this is checked only after
                    // the encoder configuration succeeds.
                    if (encoding.Length <= 0)
                    {
                        return comm.make_non_image_AixmlFolder();
                    }
                    qrCodeEncoder.SaveImage(encoding, imgFileName_toSave,
                        (ThoughtWorks.QRCode.Codec.QRCodeEncoder.SaveTypes)in_Config._FileFormat);
                }
            }
            catch (Exception)
            {
                return "";
            }
            return imgFileName_toSave;
        }
    }
}
