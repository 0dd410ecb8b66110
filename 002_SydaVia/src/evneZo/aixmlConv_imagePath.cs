/*
 * Pairs a column string with a path string, both public and starting as empty strings.
 */
namespace evneZo
{
    public class aixmlConv_imagePath
    {
        public string _column = "";
        public string _path = "";

        /// <summary>
        /// Leaves both fields empty rather than null.
        /// </summary>
        public aixmlConv_imagePath() { }
        public aixmlConv_imagePath(string in_column, string in_path)
        {
            _column = in_column;
            _path = in_path;
        }

    }
}
