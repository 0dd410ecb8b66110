namespace SydaVia.AiXML
{
    /// <summary>
    /// Tool version holder. The barcode panel keeps one as a field (_globalVersion) and reads nothing from it.
    /// </summary>
    public class toolVersion
    {
    }
}
