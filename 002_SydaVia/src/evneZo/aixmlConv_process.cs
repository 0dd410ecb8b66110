/*
 * A plain holder that pairs a column name with process and image flags and a path, set through the
 * constructor or directly on the public fields.
 */
using System.Windows.Forms;
using System.Text.RegularExpressions;  // 정규식
using SydaVia.AiXML;
using ThoughtWorks.QRCode.Codec;
using System.Windows;

namespace evneZo
{
    #region "[aixml Process columns definition]"
    public class aixmlConv_process
    {
        public string _columnName;
        public bool _isProcess;
        public bool _isImage;
        public string _path;
        public aixmlConv_process()
        {

        }
        /// <summary>
        /// Only the column name is required. The flags default to false and the path to an empty
        /// string.
        /// </summary>
        public aixmlConv_process(string in_columnName, bool in_isProcess = false, bool in_isImage = false, string in_path = "")
        {
            _columnName = in_columnName;
            _isProcess = in_isProcess;
            _isImage = in_isImage;
            _path = in_path;
        }
    }

    #endregion
}
