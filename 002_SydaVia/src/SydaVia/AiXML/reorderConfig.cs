/*
 * Loads and saves reordering settings from a profile file under evneZo.comm._aIxmlFolder: three
 * counts, a sort type, image and index column lists and an index string. The constructor runs
 * initConfig, which binds _cfg for later saveConfig calls. ImageColumn and IndexColumn are kept as
 * raw strings for saving and as comma-split arrays for reading.
 */
using System;

using System.Windows.Forms;

using AMS.Profile;


namespace SydaVia.AiXML
{
    public class reorderConfig
    {
        #region "Define Static Params"
        /// <summary>
        /// This constant is the section name, "reorderConfig", under which every key below is read
        /// and written.
        /// </summary>
        public static String _Def_Config_Section_barcode = "reorderConfig";
        public static String _Def_Config_Key_countL = "countL";
        public static String _Def_Config_Key_countM = "countM";
        public static String _Def_Config_Key_countP = "countP";

        public static String _Def_Config_Key_Sort_Type = "Sort_Type";
        public static String _Def_Config_Key_ImageColumn = "ImageColumn";
        public static String _Def_Config_Key_IndexColumn = "IndexColumn";
        public static String _Def_Config_Key_IndexColumnStr = "IndexColumnStr";
        #endregion

        /// <summary>
        /// Without initializers the counts are 0 until initConfig reads them; their fallback
        /// defaults are 3, 2 and 1.
        /// </summary>
        public int _countL;
        public int _countM;
        public int _countP;

        public int _sort_Type = evneZo.comm._Def_ReorderType_BoundleSort;

        public String _ImageColumn = "";
        public String[] _ImageColumns = null;

        public String _IndexColumn = "";
        public String[] _IndexColumns = null;

        public String _IndexColumnStr = "";

        private AMS.Profile.Config _cfg;

        public reorderConfig()
        {
            initConfig();
        }

        #region "Config"
        public void initConfig()
        {
            String _ReorderConfig = evneZo.comm._aIxmlFolder + @"\" + evneZo.comm._configFileName_reorder;
            //若此路徑上之檔案不存在則在該路徑上創造一個新的檔案
            evneZo.comm.createConfigFile(_ReorderConfig);
            _cfg = new Config(_ReorderConfig);
            // Reads stop at the first exception and the rest keep their prior values; for example,
            // a failure on Sort_Type leaves both column arrays null.
            try
            {
                _countL = _cfg.GetValue(_Def_Config_Section_barcode, _Def_Config_Key_countL, 3);
                _countM = _cfg.GetValue(_Def_Config_Section_barcode, _Def_Config_Key_countM, 2);
                _countP = _cfg.GetValue(_Def_Config_Section_barcode, _Def_Config_Key_countP, 1);

                _sort_Type = _cfg.GetValue(_Def_Config_Section_barcode, _Def_Config_Key_Sort_Type, evneZo.comm._Def_ReorderType_BoundleSort);

                // The empty default splits into a one-element array holding "", not an empty
                // array, so callers see one blank column name.
                _ImageColumn = _cfg.GetValue(_Def_Config_Section_barcode, _Def_Config_Key_ImageColumn, "");
                _ImageColumns = _ImageColumn.Split(',');
                _IndexColumn = _cfg.GetValue(_Def_Config_Section_barcode, _Def_Config_Key_IndexColumn, "");
                _IndexColumns = _IndexColumn.Split(',');
                _IndexColumnStr = _cfg.GetValue(_Def_Config_Section_barcode, _Def_Config_Key_IndexColumnStr, "");
            }
            catch
            {
            }
        }

        public void saveConfig()
        {
            // Writes the raw strings only, and any failure is swallowed.
            try
            {
                _cfg.SetValue(_Def_Config_Section_barcode, _Def_Config_Key_countL, _countL);
                _cfg.SetValue(_Def_Config_Section_barcode, _Def_Config_Key_countM, _countM);
                _cfg.SetValue(_Def_Config_Section_barcode, _Def_Config_Key_countP, _countP);

                _cfg.SetValue(_Def_Config_Section_barcode, _Def_Config_Key_Sort_Type, _sort_Type);
                _cfg.SetValue(_Def_Config_Section_barcode, _Def_Config_Key_ImageColumn, _ImageColumn);
                _cfg.SetValue(_Def_Config_Section_barcode, _Def_Config_Key_IndexColumn, _IndexColumn);
                _cfg.SetValue(_Def_Config_Section_barcode, _Def_Config_Key_IndexColumnStr, _IndexColumnStr);
            }
            catch
            {
            }
        }
        #endregion
    }
}
