/*
 * Wraps a path string so that ToString returns it; without an argument the string stays null.
 */
namespace evneZo
{
    public class strPath
    {
        public string _Text;
        public strPath() { }
        public strPath(string in_string)
        {
            _Text = in_string;
        }
        public override string ToString()
        {
            return _Text;
        }
    }
}
