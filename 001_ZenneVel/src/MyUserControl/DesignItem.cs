/*
 * A UserControl that holds only a database field name, shown in the designer under "DataBase Info"
 * and edited through Class.DbFieldConverter.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace ZenneVel.MyUserControl
{
    public class DesignItem : UserControl
    {
        public string _FieldName = "";
    
        public DesignItem()
        {
        }

        [Category("DataBase Info")]
        [Browsable(true)]
        [TypeConverter(typeof(Class.DbFieldConverter))]
        public string zDbFieldName
        {
            get { return _FieldName; }
            set { _FieldName = value; }
        }
    }

}
