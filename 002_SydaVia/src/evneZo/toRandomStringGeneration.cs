/*
 * Fills the selected worksheet columns with unique random strings, one per data row. run finds the
 * columns whose row-1 header appears in _generatorKeys and checks the license row limit unless the
 * generator is marked free. It then asks makeSN for enough distinct strings and writes them back
 * into the sheet row by row. makeSN builds the strings from the configured pattern and discards
 * duplicates.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using SydaVia.AiXML;
using System.Windows.Forms;
using evneZo.License;

namespace evneZo
{
    public class toRandomStringGeneration
    {
        /* 무작위 문자 생성 변환
         */
        public static bool run(Worksheet in_sheet, stringGeneratorConfig in_Config, Form_process in_process)
        {
            // Row 1 holds the headers that are matched against _generatorKeys.
            string[] column_txt = ExcelComm.getColumns(in_sheet, ExcelComm._Def_GetType_Value, 1);

            bool isKey = false;

            foreach (string s in column_txt)
            {
                if (System.Array.IndexOf(in_Config._generatorKeys, s) > -1)
                {
                    isKey = true;
                }
            }
            
            //Columns이 존재하지 않으면 Error 
            if (!isKey)
            {
                MessageBox.Show("적용 컬럼명이 없습니다.(적용 컬럼명을 확인 하세요)");
                return false;
            }

            // Data rows start at 2. iCount includes the header row, so makeSN is asked for one
            // more string than the rows use.
            int iExcelCount = 2;
            int iCount = ExcelComm.getRowCount(in_sheet);

#region license
            //무료 Random String Generator 프로그램.
            if (!license._Def_Free_RandomStringGenerator &&
                 !license.isLicense() &&  iCount > license._Def_NoLicenseProcessItemCount)
            {
                if (in_process != null)
                {
                    in_process._isWinClose = true;
                    in_process.processMessage = "This license has expired.";
                }
                new SydaVia.Forms.Form_Order().ShowDialog();
                return false;
            }
#endregion

            //Count에 맞도록 문자 제작.
            string[] sNs = makeSN(in_Config, iCount);
            // Fewer strings means makeSN reported a pattern error and returned none.
            if (sNs.Length < iCount)
            {
                return false;
            }

            
            //Column count
            string[] row =  new string[column_txt.Length];

            if (in_process != null)
            {
                in_process.set_progress(iCount, 0);
            }

            // One string is used per row; every key column in that row gets the same string.
            int SN_count = 0;
            while (true)
            {
                if (iExcelCount > iCount)
                {
                    break;
                }
                ExcelComm.getRowData_Buffer(in_sheet, row, ExcelComm._Def_GetType_Value, iExcelCount);
                
#region 쓰기
                try
                {

                    for (var jCount = 0; jCount < row.Length; jCount++)
                    {
                        string sValue = row[jCount];
                        string sColumnStr = column_txt[jCount];

                        if (sValue == null)
                        {
                            sValue = "";
                        }

                        sValue = sValue.Trim();

                        // 해당 커럼 있는지 검사.
                        if (System.Array.IndexOf(in_Config._generatorKeys, sColumnStr) > -1)
                        {
                            // Excel columns are 1-based, so the column is jCount + 1.
                            ExcelComm.setRowData(in_sheet, iExcelCount, jCount + 1, sNs[SN_count]);
                        }

                    }
                }
                catch
                {
                    // A write failure stops the run, and the rows already written keep their new
                    // values.
                    return false;
                }
#endregion
                iExcelCount++;
                SN_count++;
                System.Windows.Forms.Application.DoEvents();
            }


            return true;
        }

        /// <summary>
        /// Returns in_count distinct strings from the pattern, or an empty array when the generator
        /// reports that the pattern's sequential numbers cannot produce that count.
        /// </summary>
        public static string[] makeSN(stringGeneratorConfig in_Config, int in_count)
        {
            RandomStringGenerator ran = new RandomStringGenerator(true, true, true, true);
            System.Collections.Specialized.StringCollection s = new System.Collections.Specialized.StringCollection();
            ran.set_NumberPattern(in_Config._generatorPattern);

            //무작위 수 갯수 계산
            if (ran.is_GeneratorNumberError(in_count))
            {
                MessageBox.Show("순차적 수의 입력에 문제가 있습니다. 페턴의 '[시작,끝,반복]' 을 확인 하세요");
                return new string[0];
            }
            string ss = "";
            // Duplicates are dropped and generation repeats until enough distinct values exist.
            // The do-while body runs at least once, so a count of zero still yields one string.
            do
            {
                ss = ran.Generate(in_Config._generatorPattern);
                if (!s.Contains(ss))
                {
                    s.Add(ss);
                }
            }
            while (s.Count < in_count);

            //Array Create
            string[] s1 = new string[s.Count];
            s.CopyTo(s1, 0);
            return s1;
        }
    }
}
