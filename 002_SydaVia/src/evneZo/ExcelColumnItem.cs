/*
 * Holds the settings for one named column: whether it is processed, whether it holds images, and a
 * path kept both as a plain string and wrapped in a strPath. ExcelColumnList builds one of these
 * per column name, using the defaults of the four-argument constructor.
 */
namespace evneZo
{
    public class ExcelColumnItem
    {

        private string _columnName;
        private bool _isProcess;
        private bool _isImage;
        private string _path;
        private strPath _pathString;

        public string column
        {
            get { return this._columnName; }
            set { this._columnName = value; }
        }
        public bool process
        {
            get { return this._isProcess; }
            set { this._isProcess = value; }
        }
        public bool image
        {
            get { return this._isImage; }
            set { this._isImage = value; }
        }
        /// <summary>
        /// The path and pathString setters are independent, so assigning path later leaves
        /// pathString holding the old value.
        /// </summary>
        public string path
        {
            get { return this._path; }
            set { this._path = value; }
        }

        public strPath pathString
        {
            get { return this._pathString; }
            set { this._pathString = value; }
        }

        /// <summary>
        /// This constructor leaves pathString null, while the other one always wraps the path, even
        /// the default empty one.
        /// </summary>
        public ExcelColumnItem() { }
        public ExcelColumnItem(string in_columnName,
                                bool in_isProcess=true,
                                bool in_isImage=false,
                                string in_path="")
        {
            this._columnName = in_columnName;
            this._isProcess = in_isProcess;
            this._isImage = in_isImage;
            this._path = in_path;
            this._pathString = new strPath(in_path);

        }

    }
}
