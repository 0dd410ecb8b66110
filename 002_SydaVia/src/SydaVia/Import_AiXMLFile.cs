using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;
using System.Xml;

namespace SydaVia
{
    namespace AiXML
    {
        /// <summary>
        /// BC_ITEM_FIEDL DB테이블의 데이터를 하나의 레코드에 바인드 하는 클래스
        /// </summary>
        public class fieldType
        {
            public int _idx = -1;			        // IDX
            public string _Name = "";               // 이름
            public string _Type = "";               // 타입

            public string _DataType = "";			// 데이터 유형

            /// <summary>
            /// 생성자
            /// </summary>
            /// <param name="in_idx"></param>
            /// <param name="in_Name"></param>
            /// <param name="in_Type"></param>
            /// <param name="in_DataType"></param>
            public fieldType(int in_idx, string in_Name, string in_Type, string in_DataType)
            {
                _idx = in_idx;
                _Name = in_Name;
                _Type = in_Type;
                _DataType = in_DataType;
            }

            /// <summary>
            /// 이 클래스를 문자열로 변환
            /// </summary>
            /// <returns></returns>
            public override string ToString()
            {
                return _Name;
            }
        }

        /// <summary>
        /// 하나의 AiXML 파일을 지정된 Excel 시트(Worksheet)로 가져옴.
        /// </summary>
        public class import_AiXML
        {
            /// <summary>
            /// 하나의 AiXML 파일을 지정된 Excel 시트(Worksheet)로 가져옴.
            /// </summary>
            /// <param name="in_sheet">AiXML 데이터를 가져올 Worksheet 객체</param>
            /// <param name="AiXML_File">가져올 AiXML File</param>
            /// <param name="in_autoInsert_dataset_firsrCol">최상단 컬럼에 [dataset] 을 자동으로 입력, true : 자동입력, false : 미입력</param>
            /// <returns></returns>
            public static bool run(Worksheet in_sheet, string AiXML_File, bool in_autoInsert_dataset_firsrCol = true)
            {

                ColorConverter colorconverter = new ColorConverter();

                evneZo.aixmlConfig m_config = new evneZo.aixmlConfig();

                in_sheet.Cells.ClearContents();

                try
                {
                    string fileData = System.IO.File.ReadAllText(AiXML_File);

                    int fileStart = fileData.IndexOf("<svg>");
                    int fileEnd = fileData.IndexOf("</svg>");

                    // Keeps only the text from the first "<svg>" through the end of "</svg>"; the
                    // +6 is the length of "</svg>" so the closing tag is kept. If either tag is
                    // missing, nothing is imported and false is returned.
                    if (fileStart < 0 || fileEnd < fileStart)
                    {
                        return false;
                    }
                    fileData = fileData.Substring(fileStart, (fileEnd - fileStart) + 6);

                    // Every '&' and ';' is stripped so entity references in the file no longer
                    // reach the parser, at the cost of removing those characters from the data
                    // values too.
                    fileData = fileData.Replace("&", "");
                    fileData = fileData.Replace(";", "");

                    // A UTF-8 declaration is put in front because the declaration that sat before
                    // "<svg>" was cut off along with it.
                    fileData = "<?xml version=\"1.0\" encoding=\"utf-8\" ?>" + "\n" + fileData;

                    byte[] fileBytes = System.Text.UTF8Encoding.UTF8.GetBytes(fileData);

                    XmlDocument doc = new XmlDocument();
                    // Without a resolver, external references are not fetched while loading.
                    doc.XmlResolver = null;

                    using (System.IO.MemoryStream ms = new System.IO.MemoryStream(fileBytes))
                    {
                        doc.Load(ms);
                    }

                    XmlElement rootNode = doc.DocumentElement;
                    XmlNodeList nodesVar = rootNode.GetElementsByTagName("variable");

                    System.Collections.Generic.List<variables> m_varsList = new System.Collections.Generic.List<variables>();

                    int colCnt = 1;

                    // The "dataset" header cell is written, and "dataset" mapped to its column 1,
                    // only when the configuration asks for it; the in_autoInsert_dataset_firsrCol
                    // parameter is not read.
                    if (m_config._importAiXML_insertDataset == true)
                    {
                        in_sheet.Cells[1, colCnt].Value = "dataset";
                        m_varsList.Add(new variables("dataset", "", "", 1, 1));
                        colCnt++;
                    }

                    // 변수정보 만큼 루프를 돌려 필드 라인에 기입하고 각 노드객체를 기억한다.
                    for (int nodeCnt = 0; nodeCnt < nodesVar.Count; nodeCnt++)
                    {
                        // Each variable element must carry trait, varName and category attributes,
                        // or the indexer returns null and .Value throws.
                        string tTrait = nodesVar[nodeCnt].Attributes["trait"].Value;
                        string tVarName = nodesVar[nodeCnt].Attributes["varName"].Value;
                        string tCategory = nodesVar[nodeCnt].Attributes["category"].Value;

                        // Each variable is remembered with its column so the data rows below can
                        // find where its values go.
                        m_varsList.Add(new variables(tVarName, "", "", 1, colCnt));

                        in_sheet.Cells[1, colCnt].Value = tVarName;

                        if (tTrait == "fileref")
                        {
                            in_sheet.Cells[1, colCnt].Font.Color = System.Drawing.ColorTranslator.ToOle((Color)colorconverter.ConvertFromString("#FF0000"));
                        }
                        colCnt++;
                    }

                    if (m_config._import_AiXML_ReadData == true)
                    {
                        // Matching is on the full prefixed name "v:sampleDataSet", so the prefix
                        // in the file has to be exactly "v".
                        XmlNodeList nodesData = rootNode.GetElementsByTagName("v:sampleDataSet");
                        int rowCnt = 2;
                        foreach (XmlNode item in nodesData)
                        {
                            foreach (XmlNode node in item.ChildNodes)
                            {
                                // A child element whose name matches no variable is dropped; if
                                // two variables share a name, the value is written to both
                                // columns.
                                foreach (variables item_var in m_varsList)
                                {
                                    if (node.Name.ToString() == item_var._varName)
                                    {
                                        in_sheet.Cells[rowCnt, item_var._col].Value = node.InnerText;
                                    }
                                }
                            }
                            // One sample data set fills one row, starting at row 2 right below the
                            // header row.
                            rowCnt++;
                        }
                    }
                }
                catch (System.IO.IOException e)
                {
                    Console.WriteLine(e.ToString());
                    return false;
                }

                in_sheet.Columns.AutoFit();

                // Returns true on every path that reaches here.
                return true;
            }


        }
    }



}
