using System.ComponentModel;

namespace ZenneVel.Class
{
    /// <summary>
    /// Property grid converter of zDbFieldName: offers the fields of the table that
    /// DesignComm.DbFieldConverter_initFetField set last as the drop-down list.
    /// </summary>
    public class DbFieldConverter : StringConverter
    {
        public static string _DbFullFileName = "";
        public static string _DbTableName = "";
        public static string[] _FielsList = new string[0];

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(_FielsList ?? new string[0]);
        }
    }
}
