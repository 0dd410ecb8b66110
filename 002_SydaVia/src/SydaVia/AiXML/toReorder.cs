/*
 * Copies a worksheet's data rows into a new worksheet in a reordered sequence for layouts with
 * several items per sheet. The counts _countL, _countM and _countP from reorderConfig define the
 * groups, and the sort type chooses the mapping. Bundle sort interleaves P sheets of L×M items,
 * descent reverses each group of L×M rows, and mirror reverses each group of L rows. Every copy
 * goes through setValue, which copies a whole row and, in some cases, writes an index value and a
 * no-image value. Groups are always processed whole, so the last group can read rows past the
 * data.
 */
using evneZo;
using evneZo.License;
using System;

namespace SydaVia.AiXML
{
    public class toReorder
    {
        /// <summary>
        /// Returns false when the sheet has fewer than two header columns or the unlicensed limit
        /// is exceeded, otherwise true; the destination sheet is added before these checks.
        /// </summary>
        public static bool run(reorderConfig in_dCfg, Microsoft.Office.Interop.Excel.Workbook Workbook,
                                Microsoft.Office.Interop.Excel.Worksheet sheet, Form_process in_process)
        {
            Microsoft.Office.Interop.Excel.Workbook oWB = Workbook;
            Microsoft.Office.Interop.Excel.Worksheet sourceWorksheet;
            Microsoft.Office.Interop.Excel.Worksheet destinationWorksheet;
            sourceWorksheet = sheet;
            // Worksheets.Add inserts the destination as a new sheet in the same workbook; the
            // source sheet is only read.
            destinationWorksheet = oWB.Worksheets.Add();

            string[] columnNames = ExcelComm.getColumns(sourceWorksheet, ExcelComm._Def_GetType_Value, 1);

            if (columnNames.Length < 2)
            {
                System.Windows.Forms.MessageBox.Show("처리 할 자료가 없습니다.");
                return false;
            }

            // Each configured index column name is mapped to its 0-based column, or to -1 when
            // absent; a duplicated header matches its last occurrence.
            int[] _indexColumnPosArr = null;
            // Index 컬럼이 있으면..
            if (in_dCfg._IndexColumnStr.Length > 0)
            {
                _indexColumnPosArr = new int[in_dCfg._IndexColumns.Length];
                for (int ii = 0; ii < in_dCfg._IndexColumns.Length; ii++)
                {
                    _indexColumnPosArr[ii] = -1;
                    for (int jj = 0; jj < columnNames.Length; jj++)
                    {
                        if (in_dCfg._IndexColumns[ii] == columnNames[jj])
                        {
                            _indexColumnPosArr[ii] = jj;
                        }
                    }
                }
            }
            int beginPos = 2;
            int ngNum = 0;
            if (in_process != null) in_process.processMessage = " 변환 자료의 수를 계산 중 입니다.";
            // One is subtracted for the header row, so rowCount is the number of data rows.
            int rowCount = ExcelComm.getRowCount(sourceWorksheet) - 1;
            if (license.isLicense() == false && rowCount > license._Def_NoLicenseProcessItemCount)
            {
                new SydaVia.Forms.Form_Order().ShowDialog();
                return false;
            }

            // The header row is copied unchanged to row 1 of the destination.
            Microsoft.Office.Interop.Excel.Range oRange_S = (Microsoft.Office.Interop.Excel.Range)sourceWorksheet.Rows[1];
            ((Microsoft.Office.Interop.Excel.Range)destinationWorksheet.Rows[1]).Value2 = oRange_S.Value2;

            int _countP = in_dCfg._countP;
            int _countL = in_dCfg._countL;
            int _countM = in_dCfg._countM;
            // trimNumM is the number of items on one sheet and trimNumP the number in a bundle of
            // P sheets; e.g. L 2, M 3 and P 2 give 6 and 12.
            int trimNumM = _countL * _countM; // 가로x세로
            int trimNumP = trimNumM * _countP;

            // All cells are formatted as text before any value is written, so copied values such
            // as 007 keep their leading zeros.
            destinationWorksheet.Rows.EntireColumn.NumberFormat = "@"; // 기본형을 문자형으로 변경
            int rowCnt = 0;
            int _troopPosition = 0;
            int _trimPosition = 0;
            // Sort types other than these three leave the destination with only the header row.
            if (in_dCfg._sort_Type == comm._Def_ReorderType_BoundleSort)// 묶음 정렬
            {
                rowCnt = 0;
                // The bound is tested only between bundles, so each bundle reads trimNumP rows;
                // with 13 data rows and trimNumP 12, two bundles read source rows 2 to 25.
                for (rowCnt = 0; rowCnt < rowCount;)
                {

                    for (int ii = 0; ii < trimNumM; ii++)
                    {
                        for (int jj = 0; jj < _countP; jj++)
                        {
                            int readPos = rowCnt;
                            // Output interleaves the sheets. Source rows in order go to the ii-th
                            // item of each of the P sheets. For example, trimNumM 6 gives writes 0,
                            // 6, 12, 18, then 1, 7 and so on.
                            int writePos = jj * trimNumM + ii + _trimPosition;
                            readPos += beginPos;
                            writePos += beginPos;
                            writePos += _troopPosition;
                            setValue(in_dCfg,
                                    columnNames, _indexColumnPosArr,
                                    sourceWorksheet, destinationWorksheet,
                                    readPos, writePos);
                            rowCnt++;
                        }
                    }
                    // The next bundle's writes start trimNumP rows further down.
                    _trimPosition += trimNumP;
                }
            }
            else if (in_dCfg._sort_Type == comm._Def_ReorderType_Descent)// 내림정렬
            {
                int allTrimNum = _countL * _countM;
                rowCnt = 0;
                for (rowCnt = 0; rowCnt < rowCount;)
                {
                    for (int ii = 0; ii < allTrimNum; ii++)
                    {
                        int readPos = rowCnt;
                        // E.g. with L×M of 6, source rows 2 to 7 land on destination rows 7 down
                        // to 2, and the next group on 13 down to 8.
                        int writePos = allTrimNum - 1 - ii + _trimPosition;
                        readPos += beginPos;
                        writePos += beginPos;
                        writePos += _troopPosition;
                        setValue(in_dCfg,
                                columnNames, _indexColumnPosArr,
                                sourceWorksheet, destinationWorksheet,
                                readPos, writePos);
                        rowCnt++;
                    }
                    _trimPosition += allTrimNum;
                }
            }
            else if (in_dCfg._sort_Type == comm._Def_ReorderType_Mirror)// 거울 대칭
            {
                int widthTrimNum = _countL;
                rowCnt = 0;
                for (rowCnt = 0; rowCnt < rowCount;)
                {
                    for (int ii = 0; ii < widthTrimNum; ii++)
                    {
                        int readPos = rowCnt;
                        // Each row of L items is reversed, e.g. with L 3, source rows 2, 3 and 4
                        // land on rows 4, 3 and 2.
                        int writePos = widthTrimNum - 1 - ii + _trimPosition;
                        readPos += beginPos;
                        writePos += beginPos;
                        writePos += _troopPosition;
                        setValue(in_dCfg,
                                columnNames, _indexColumnPosArr,
                                sourceWorksheet, destinationWorksheet,
                                readPos, writePos);
                        rowCnt++;
                    }
                    _trimPosition += widthTrimNum;
                }
            }

            if (in_process != null)
            {
                if (ngNum > 0) in_process.errorMessage = "Error : " + ngNum.ToString();
                // The progress window becomes closable with a confirm button and an empty summary.
                in_process._isWinClose = true;
                in_process.setButtonTitle("확인");
                string _lastMessage = "";
                in_process.lastMessage = _lastMessage;

                if (in_process._isCalcel == true)
                    in_process.processMessage = " 작업을 취소 하였습니다.";
                else
                    in_process.processMessage = " 작업 완료";
            }
            return true;
        }
        /// <summary>
        /// in_PosS is the row read from in_WorksheetS and in_PosD the row written in
        /// in_WorksheetD.
        /// </summary>
        public static void setValue(reorderConfig in_dCfg, string[] in_ColumnName, int[] in_indexColumnPos,
            Microsoft.Office.Interop.Excel.Worksheet in_WorksheetS, Microsoft.Office.Interop.Excel.Worksheet in_WorksheetD,
            int in_PosS, int in_PosD)
        {
            // Rows are read and written whole, so every column of a record moves together.
            Microsoft.Office.Interop.Excel.Range oRange_S = (Microsoft.Office.Interop.Excel.Range)in_WorksheetS.Rows[in_PosS];
            Microsoft.Office.Interop.Excel.Range oRange_D = (Microsoft.Office.Interop.Excel.Range)in_WorksheetD.Rows[in_PosD];

            // This branch runs when IsData_null_Range reports true for the source row, checked
            // over in_ColumnName.Length columns, and image columns are configured. The row is
            // copied, and then its index and image columns are overwritten.
            if (ExcelComm.IsData_null_Range(oRange_S, in_ColumnName.Length, ExcelComm._Def_GetType_Value) == true
                    && in_dCfg._ImageColumn.Length > 0)
            {
                oRange_D.Value2 = oRange_S.Value2;
                if (in_indexColumnPos != null)
                {
                    for (int ii = 0; ii < in_indexColumnPos.Length; ii++)
                    {
                        if (in_indexColumnPos[ii] != -1)
                        {
                            // The index value joins _IndexColumnStr and the destination row, e.g.
                            // destination row 14 gives _IndexColumnStr followed by _14, so each
                            // slot gets a distinct value.
                            string friendIndex = in_dCfg._IndexColumnStr + "_" + in_PosD.ToString();
                            ExcelComm.setRowData(in_WorksheetD, in_PosD, in_indexColumnPos[ii] + 1, friendIndex);
                        }
                    }
                }
                for (int jj = 0; jj < in_ColumnName.Length; jj++)
                {
                    // Image columns are matched by header name and receive the value from
                    // comm.make_non_image_AixmlFolder.
                    if (Array.IndexOf(in_dCfg._ImageColumns, in_ColumnName[jj]) > -1)
                    {
                        ExcelComm.setRowData(in_WorksheetD, in_PosD, jj + 1, comm.make_non_image_AixmlFolder());
                    }
                }
            }
            else
            {
                // In every other case the row is copied as is.
                oRange_D.Value2 = oRange_S.Value2;
            }
        }
    }
}
