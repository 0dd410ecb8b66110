using System.Windows.Forms;


namespace SydaVia
{
    namespace AiXML
    {
        /// <summary>
        /// AiXML 사용을 위한 설정 정보 클래스
        /// </summary>
        public class mainConfig
        {
            /// <summary>
            /// 설정 파일명
            /// </summary>
            public string _configFileName;  // 설정 파일명
            // 단축 경로 관련
            public static string _Def_Config_Section = "Main_Config";

            // 언어팩.
            public static string _Def_LanguageType = "LanguageType";        //!< 언어팩종류
            /// <summary>
            /// This initial value stays in place if reading the file fails before this key is read.
            /// </summary>
            public int _LanguageType = evneZo.comm._Def_Language_Korea;

            // 기본 경로 설정
            public static string _Def_DB_Path = "DB_Path";                  //!< DB 기본 경로
            public static string _Def_DB_Data = "DB_Data";                  //!< DB 데이터 폴더명
            public static string _Def_DB_Backup = "DB_Backup";              //!< DB 백업 폴더명
            public static string _Def_DB_Library = "DB_Library";            //!< DB 라이브러리(라벨 레포지토리) 폴더명

            /// <summary>
            /// Each of these fields pairs with the key name constant of the same name above; the
            /// two lists must stay in step.
            /// </summary>
            public string _DB_Path = "";                                    //!< DB 기본 경로
            public string _DB_Data = "";                                    //!< DB 데이터 폴더명
            public string _DB_Backup = "";                                  //!< DB 백업 폴더명
            public string _DB_Library = "";                                 //!< DB 라이브러리(라벨 레포지토리) 폴더명

            public static string _Def_DB_defaultWorkDBFileName = "DB_defaultWorkDBFileName";        //!< 기본 작업 DB 파일명
            public static string _Def_DB_defaultWorkTableName = "DB_defaultWorkTableName";        //!< 기본 작업 테이블명

            public string _defaultWorkDBFileName = "";                                    //!< 기본 작업 DB 파일명
            public string _defaultWorkTableName = "";                                    //!< 기본 작업 테이블명

            // **********************************
            /// <summary>
            /// 설정값 파일 핸들
            /// </summary>
            private AMS.Profile.Config _cfg = null;


            /// <summary>
            /// AiXML 사용을 위한 설정 정보 클래스 생성자
            /// </summary>
            public mainConfig()
            {
                // The path is fixed when the object is built; initConfig and SaveConfig both use
                // it.
                _configFileName = evneZo.comm._aIxmlFolder + "\\" + evneZo.comm._configFileName;

                initConfig();

            }


            /// <summary>
            /// 설정파일을 읽는다.
            /// </summary>
            public void initConfig()
            {
                // The file is created when missing so the Config handle opens an existing file.
                evneZo.comm.createConfigFile(_configFileName);

                _cfg = new AMS.Profile.Config(_configFileName);
                // Errors are swallowed; keys read before the failure keep the loaded values, and
                // the rest keep their initial values.
                try
                {
                    _LanguageType = _cfg.GetValue(_Def_Config_Section, _Def_LanguageType, evneZo.comm._Def_Language_Korea);
                    _DB_Path = _cfg.GetValue(_Def_Config_Section, _Def_DB_Path, evneZo.comm._Def_DB_Folder_root);
                    _DB_Data = _cfg.GetValue(_Def_Config_Section, _Def_DB_Data, evneZo.comm._Def_DB_Folder_Data);
                    _DB_Backup = _cfg.GetValue(_Def_Config_Section, _Def_DB_Backup, evneZo.comm._Def_DB_Folder_Backup);
                    _DB_Library = _cfg.GetValue(_Def_Config_Section, _Def_DB_Library, evneZo.comm._Def_DB_Folder_Library);
                    // With no stored value, the default work file and table names are empty
                    // strings.
                    _defaultWorkDBFileName = _cfg.GetValue(_Def_Config_Section, _Def_DB_defaultWorkDBFileName, "");
                    _defaultWorkTableName = _cfg.GetValue(_Def_Config_Section, _Def_DB_defaultWorkTableName, "");
                }
                catch
                {
                }

            }


            /// <summary>
            /// 설정파일을 저장한다.
            /// </summary>
            public void SaveConfig()
            {
                // The file is created again before saving in case it was removed after initConfig
                // ran.
                evneZo.comm.createConfigFile(_configFileName);

                // Every value is written back, including ones that were never changed, and any
                // error is silently ignored.
                try
                {
                    _cfg.SetValue(_Def_Config_Section, _Def_LanguageType, _LanguageType);
                    _cfg.SetValue(_Def_Config_Section, _Def_DB_Path, _DB_Path);
                    _cfg.SetValue(_Def_Config_Section, _Def_DB_Data, _DB_Data);
                    _cfg.SetValue(_Def_Config_Section, _Def_DB_Backup, _DB_Backup);
                    _cfg.SetValue(_Def_Config_Section, _Def_DB_Library, _DB_Library);
                    _cfg.SetValue(_Def_Config_Section, _Def_DB_defaultWorkDBFileName, _defaultWorkDBFileName);
                    _cfg.SetValue(_Def_Config_Section, _Def_DB_defaultWorkTableName, _defaultWorkTableName);
                }
                catch
                {
                }

            }
        }//:
    }//:
}
