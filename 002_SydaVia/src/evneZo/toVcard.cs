/*
 * Builds vCard 3.0 text for one sheet row. makeVcard resolves each field by passing its configured
 * column-name list to getValue, then writes one property line per non-empty field through escape
 * and addLine, so empty fields produce no line at all. FN falls back through several naming
 * fields, and a row where every field is empty yields "" instead of an empty card.
 */
using System;
using System.Text;

using SydaVia.AiXML;

namespace evneZo
{
    /// <summary>
    /// vCard(3.0) 텍스트 만들기.
    /// Each vCard key of the qrcodeConfig lists the column names that hold one field; the row's first such
    /// column with a value gives the field.
    /// </summary>
    public class toVcard
    {
        /// <summary>
        /// The row's vCard text (BEGIN:VCARD … END:VCARD, CRLF line ends), or "" when no vCard column has a value.
        /// </summary>
        /// <param name="in_Config">vCard 컬럼 설정</param>
        /// <param name="in_columnNameArr">컬럼 명</param>
        /// <param name="in_columnDataArr">컬럼 데이터</param>
        /// <returns></returns>
        public static string makeVcard(qrcodeConfig in_Config, string[] in_columnNameArr, string[] in_columnDataArr)
        {
            #region 컬럼 값
            // A null key array gives "" for that field, and getValue never returns null, so every
            // field below is a non-null string and the Length checks are always safe.
            string perDisplay = getValue(in_Config._PerDisplayKeys, in_columnNameArr, in_columnDataArr);
            string perNickname = getValue(in_Config._PerNicknameKeys, in_columnNameArr, in_columnDataArr);
            string perName = getValue(in_Config._PerNameKeys, in_columnNameArr, in_columnDataArr);
            string perTitle = getValue(in_Config._PerTitleKeys, in_columnNameArr, in_columnDataArr);
            string perEmail = getValue(in_Config._PerEmailKeys, in_columnNameArr, in_columnDataArr);
            string homFax = getValue(in_Config._HomFaxKeys, in_columnNameArr, in_columnDataArr);
            string homMobile = getValue(in_Config._HomMobileKeys, in_columnNameArr, in_columnDataArr);
            string homPhone = getValue(in_Config._HomPhoneKeys, in_columnNameArr, in_columnDataArr);
            string homAddress = getValue(in_Config._HomAddressKeys, in_columnNameArr, in_columnDataArr);
            string busPhone = getValue(in_Config._BusPhoneKeys, in_columnNameArr, in_columnDataArr);
            string busOffice = getValue(in_Config._BusOfficeKeys, in_columnNameArr, in_columnDataArr);
            string busDepartment = getValue(in_Config._BusDepartmentKeys, in_columnNameArr, in_columnDataArr);
            string busJobTitle = getValue(in_Config._BusJobTitleKeys, in_columnNameArr, in_columnDataArr);
            string busAddress = getValue(in_Config._BusAddressKeys, in_columnNameArr, in_columnDataArr);
            string busCompany = getValue(in_Config._BusCompanyKeys, in_columnNameArr, in_columnDataArr);
            string busWebPage = getValue(in_Config._BusWebPageKeys, in_columnNameArr, in_columnDataArr);
            string busFax = getValue(in_Config._BusFaxKeys, in_columnNameArr, in_columnDataArr);
            string note = getValue(in_Config._NoteKeys, in_columnNameArr, in_columnDataArr);
            #endregion

            StringBuilder body = new StringBuilder();
            // FN is required by vCard 3.0: the display name, else the first naming field that has a value.
            string fullName = first(perDisplay, perName, perNickname, busCompany, perEmail);
            addLine(body, "FN", escape(fullName));
            // The name goes in the family component and the title in the prefix component: name
            // "ABC" with title "Dr" gives N:ABC;;;Dr;.
            if (perName.Length > 0 || perTitle.Length > 0)
                addLine(body, "N", escape(perName) + ";;;" + escape(perTitle) + ";");
            addLine(body, "NICKNAME", escape(perNickname));
            addLine(body, "EMAIL;TYPE=INTERNET", escape(perEmail));
            addLine(body, "TEL;TYPE=HOME,VOICE", escape(homPhone));
            addLine(body, "TEL;TYPE=CELL", escape(homMobile));
            addLine(body, "TEL;TYPE=HOME,FAX", escape(homFax));
            // The whole home address is the street component, with commas escaped: "1 Main St,
            // Town" gives ADR;TYPE=HOME:;;1 Main St\, Town;;;;.
            if (homAddress.Length > 0)
                addLine(body, "ADR;TYPE=HOME", ";;" + escape(homAddress) + ";;;;");
            // The department becomes a second organisational unit only when present; a department
            // without a company gives ORG:;Dept.
            if (busCompany.Length > 0 || busDepartment.Length > 0)
                addLine(body, "ORG", escape(busCompany) + (busDepartment.Length > 0 ? ";" + escape(busDepartment) : ""));
            addLine(body, "TITLE", escape(busJobTitle));
            addLine(body, "TEL;TYPE=WORK,VOICE", escape(busPhone));
            addLine(body, "TEL;TYPE=WORK,FAX", escape(busFax));
            // The office fills the extended-address component and the address the street: office
            // "Rm 2" with address "Main St" gives ADR;TYPE=WORK:;Rm 2;Main St;;;;.
            if (busOffice.Length > 0 || busAddress.Length > 0)
                addLine(body, "ADR;TYPE=WORK", ";" + escape(busOffice) + ";" + escape(busAddress) + ";;;;");
            addLine(body, "URL", escape(busWebPage));
            addLine(body, "NOTE", escape(note));

            // An empty body means no field produced a line, so the caller gets "" rather than a
            // card holding only BEGIN, VERSION and END.
            if (body.Length == 0)
            {
                return "";
            }
            return "BEGIN:VCARD\r\nVERSION:3.0\r\n" + body.ToString() + "END:VCARD\r\n";
        }

        /// <summary>
        /// The trimmed value of the first column named in in_keys that has one, else "".
        /// </summary>
        private static string getValue(string[] in_keys, string[] in_columnNameArr, string[] in_columnDataArr)
        {
            if (in_keys == null || in_columnNameArr == null || in_columnDataArr == null)
            {
                return "";
            }
            // Walks both arrays in step and stops at the shorter one. A match is found by exact,
            // case-sensitive equality through Array.IndexOf, and the winner follows column order,
            // not key order.
            for (int i = 0; i < in_columnNameArr.Length && i < in_columnDataArr.Length; i++)
            {
                if (in_columnNameArr[i] == null || Array.IndexOf(in_keys, in_columnNameArr[i]) < 0)
                {
                    continue;
                }
                // A matching column whose cell is null or blank is skipped so a later match can
                // supply the value: with keys {"Tel","Phone"}, Tel blank and Phone "123", the
                // result is "123".
                string sValue = (in_columnDataArr[i] ?? "").Trim();
                if (sValue.Length > 0)
                {
                    return sValue;
                }
            }
            return "";
        }

        private static string first(params string[] in_values)
        {
            foreach (string s in in_values)
            {
                // Arguments come from getValue and are never null, so Length needs no null check.
                if (s.Length > 0)
                {
                    return s;
                }
            }
            return "";
        }

        private static void addLine(StringBuilder in_body, string in_name, string in_value)
        {
            if (in_value.Length > 0)
            {
                // Lines are not folded, so a long value stays on a single CRLF-ended line.
                in_body.Append(in_name).Append(':').Append(in_value).Append("\r\n");
            }
        }

        /// <summary>
        /// vCard 3.0 text escaping: backslash, comma, semicolon and line breaks.
        /// </summary>
        private static string escape(string in_value)
        {
            // Backslashes are doubled first, otherwise the backslashes added for commas,
            // semicolons and breaks would be doubled again. CRLF is replaced before a lone LF or
            // CR, so one Windows break becomes a single \n, not two.
            return in_value.Replace("\\", "\\\\").Replace(",", "\\,").Replace(";", "\\;")
                           .Replace("\r\n", "\\n").Replace("\n", "\\n").Replace("\r", "\\n");
        }
    }
}
