/*
 * Loads and saves one set of layout settings in the "layout" section of a profile file under
 * evneZo.comm._aIxmlFolder. The constructor runs initConfig, which opens the file through
 * AMS.Profile.Config and fills the six public fields, falling back to defaults for keys that are
 * not stored. saveConfig writes the same six fields back through that handle, so it depends on
 * initConfig having run first.
 */
using System;

namespace SydaVia
{
    namespace AiXML
    {
        public class layoutConfig
        {

            /// <summary>
            /// These fields have no initializers: if a read in initConfig throws, that field and
            /// every one read after it keep null or 0.
            /// </summary>
            public string _LayoutKey;
            public string _Type;
            public int _CountX;
            public int _CountY;
            public string _Path;    // 레이아웃 관련 된 일러스트레이터 파일의 기본 경로
            public string _Illustrator_Version;

            // 단축 경로 관련
            public static string _Def_Config_Section_Layout = "layout";
            /// <summary>
            /// Key names are static and writable, so changing one changes which key both reads and
            /// writes use for every instance.
            /// </summary>
            public static string _Def_Config_Key_LayoutKey = "LayoutKey";
            public static string _Def_Config_Key_LayoutKeyType = "Type";
            public static string _Def_Config_Key_LayoutCountX = "CountX";
            public static string _Def_Config_Key_LayoutCountY = "CountY";
            public static string _Def_Config_Key_LayoutPath = "Path";
            public static string _Def_Config_Key_Illustrator_Version = "Illustrator_Version";
            // **********************************
            /// <summary>
            /// 설정값 파일 핸들
            /// </summary>
            private AMS.Profile.Config _cfg = null;

            public layoutConfig()
            {
                // Reading here means the fields are filled and _cfg is set as soon as the object
                // exists, which saveConfig relies on.
                initConfig();
            }

            /// <summary>
            /// 설정 파일을 읽는다.
            /// </summary>
            public void initConfig()
            {

                string file = evneZo.comm._aIxmlFolder + "\\" + evneZo.comm._configFileName_layout;

                evneZo.comm.createConfigFile(file);
                _cfg = new AMS.Profile.Config(file);
                try
                {
                    _LayoutKey = _cfg.GetValue(_Def_Config_Section_Layout, _Def_Config_Key_LayoutKey, "Gen_barcode");
                    _Type = _cfg.GetValue(_Def_Config_Section_Layout, _Def_Config_Key_LayoutKeyType, evneZo.comm._Def_Image_Eng);
                    _CountX = _cfg.GetValue(_Def_Config_Section_Layout, _Def_Config_Key_LayoutCountX, 4);
                    _CountY = _cfg.GetValue(_Def_Config_Section_Layout, _Def_Config_Key_LayoutCountY, 10);
                    _Path = _cfg.GetValue(_Def_Config_Section_Layout, _Def_Config_Key_LayoutPath, "");
                    _Illustrator_Version = _cfg.GetValue(_Def_Config_Section_Layout, _Def_Config_Key_Illustrator_Version, evneZo.comm._Def_Adobe_IllustratorVersion_KOR);
                }
                catch
                {
                }
            }

            /// <summary>
            /// 설정 파일을 저장한다.
            /// </summary>
            public void saveConfig()
            {
                // A failing write is swallowed, so writes before it stay set and later ones are
                // not attempted; the caller gets no signal.
                try
                {
                    _cfg.SetValue(_Def_Config_Section_Layout, _Def_Config_Key_LayoutKey, _LayoutKey);
                    _cfg.SetValue(_Def_Config_Section_Layout, _Def_Config_Key_LayoutKeyType, _Type);
                    _cfg.SetValue(_Def_Config_Section_Layout, _Def_Config_Key_LayoutCountX, _CountX);
                    _cfg.SetValue(_Def_Config_Section_Layout, _Def_Config_Key_LayoutCountY, _CountY);
                    _cfg.SetValue(_Def_Config_Section_Layout, _Def_Config_Key_LayoutPath, _Path);
                    _cfg.SetValue(_Def_Config_Section_Layout, _Def_Config_Key_Illustrator_Version, _Illustrator_Version);
                }
                catch
                {
                }
            }

        }//:
    }//:
}
