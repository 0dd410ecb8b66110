// Stands in for Microsoft.Office.Core (office.dll, the Office shared types): only the two
// enums the add-in uses with Excel's shapes. The values are Office's own constants.
namespace Microsoft.Office.Core
{
    public enum MsoShapeType
    {
        msoAutoShape = 1,
        msoPicture = 13,
        msoTextBox = 17,
    }

    public enum MsoTextOrientation
    {
        msoTextOrientationHorizontal = 1,
    }
}
