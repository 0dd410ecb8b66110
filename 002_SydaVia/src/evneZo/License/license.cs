/*
 * Manages this machine's license. It checks a key with a license server through HTTP form POSTs,
 * keeps the server's reply as entries in a hidden config file under comm._licenseFolder, and later
 * checks the stored dates before allowing a run. registerLicense and UnregisterLicense each
 * confirm the key with checkFromServer, tell the server the key is taken or released, rewrite the
 * local file and clear the expire flag. isLicense reads that file through getLicenseInfo, asks the
 * server whether this install may run, checks the stored use date, validity days and end date, and
 * then checks the expire-flag file that writeExpireFile creates. The processor IDs read through
 * WMI identify the machine in every request, and the file is set to Normal before each access and
 * back to Hidden afterwards.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Net;
using System.Management;

using AMS.Profile;
using System.Reflection;

namespace evneZo.License {
    /// <summary>
    /// license 
    /// </summary>
    public class license {

        /// <summary>
        /// Assembly버전 내려주기
        /// </summary>
        /// <returns></returns>
        public static string getAssemblyVersion() {
            Version ver = Assembly.GetExecutingAssembly().GetName().Version;
            int mj = ver.Major;
            int mi = ver.Minor;
            int bd = ver.Build;
            int rv = ver.Revision;

            return mj + "." + mi + "." + bd + "." + rv;
        }
        
        /// <summary>
        /// License file이 없을 때, License file만든다.
        /// </summary>
        /// <param name="in_FileFullPath">생성할 파일위치</param>
        /// <returns></returns>
        public static bool createLicenseConfigFile(String in_FileFullPath) {
            // CreateDirectory gets the parent folder of the path and does nothing when that folder
            // already exists, so calling it again leaves the folder as it is.
            if (!System.IO.Directory.Exists(in_FileFullPath)) {
                System.IO.Directory.CreateDirectory(Path.GetDirectoryName(in_FileFullPath));
            }

            // The seed is a settings XML document with only a convImage=False user setting and no
            // licsys entries, so after creation every GetValue in getLicenseInfo falls back to its
            // "" default.
            String _str = "<?xml version=\"1.0\" encoding=\"utf-8\" ?>\n";
            _str += "<configuration>\n";
            _str += "<configSections>\n";
            _str += "<sectionGroup name=\"userSettings\" type=\"System.Configuration.UserSettingsGroup, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089\" >\n";
            _str += "<section name=\"evneZo.Properties.Settings\" type=\"System.Configuration.ClientSettingsSection, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089\" allowExeDefinition=\"MachineToLocalUser\" requirePermission=\"false\" />\n";
            _str += "</sectionGroup>\n";
            _str += "</configSections>\n";
            _str += "<userSettings>\n";
            _str += "<evneZo.Properties.Settings>\n";
            _str += "<setting name=\"convImage\" serializeAs=\"String\">\n";
            _str += "<value>False</value>\n";
            _str += "</setting>\n";
            _str += "</evneZo.Properties.Settings>\n";
            _str += "</userSettings>\n";
            _str += "</configuration>\n";

            //========================================
            /// License파일을 만들어서 License정보 입력하기.
            //========================================
            StreamWriter _sw;

            try {
                // FileMode.Create truncates an existing file, which is why callers only call this
                // when the file is missing. Only IOException is caught; other exceptions, such as
                // access denied, propagate to the caller.
                _sw = new StreamWriter(new FileStream(in_FileFullPath, FileMode.Create), System.Text.Encoding.UTF8);

            } catch (System.IO.IOException) {
                MessageBox.Show("Open Error : " + in_FileFullPath, "error");
                return false;
            }

            // The writer is closed before SetAttributes so the handle is released. The file is
            // left Hidden, and every caller switches it to Normal before opening it with Config.
            _sw.Write(_str);
            _sw.Close();
            File.SetAttributes(in_FileFullPath, FileAttributes.Hidden);

            return true;
        }

        /// <summary>
        /// Confirms the key with the server, marks it as used, fetches its details and writes them
        /// all into the local license file. The return value is the server's use confirmation, not
        /// the file write. It returns false when the key is rejected or when the file cannot be
        /// created.
        /// </summary>
        public static bool registerLicense(string in_key, string in_name) {
            // Holds one ProcessorID per CPU, each followed by ":", for example "A:B:" on two
            // processors, or "" where WMI is unavailable. This value is sent to the server as
            // processid.
            String _id = getProcessorID();

            #region license정보를 체크하고, server에 정보 등록한다.
            if (checkFromServer(in_key, in_name, _id)) {
                bool bl = useLicenseToServer(in_key, in_name, _id);
                // The details are fetched even when the use call returned false. After a
                // WebException the object comes back with "" fields, and those blanks are written
                // to the file. XML or missing-element errors propagate out of this method.
                licenseInfo linfo =  getLicenseInfo_fromServer(in_key, in_name, _id);

                //========================================
                /// License파일을 만들어서 License정보 입력하기.
                //========================================
                String _configFilePath_ = comm._licenseFolder + "\\" + comm._licenseFileName;
                if (!System.IO.File.Exists(_configFilePath_)) {
                    if (!createLicenseConfigFile(_configFilePath_)) {
                        return false;
                    }
                }
                // The file is made Normal for the writes below and set Hidden again after the last
                // SetValue. An exception in between leaves it Normal.
                File.SetAttributes(_configFilePath_, FileAttributes.Normal);

                Config con = new Config(comm._licenseFolder + "\\" + comm._licenseFileName);
                con.SetValue(_license_Section, _Def_License_Key_licenseKey, in_key);
                con.SetValue(_license_Section, _Def_License_Key_userName, in_name);
                // Stores today's local date as yyyy-MM-dd under the entry name held in
                // _Def_License_Key_registDate.
                con.SetValue(_license_Section, _Def_License_Key_registDate, DateTime.Now.ToString("yyyy-MM-dd"));
                // These machine values come from Environment and were captured when the class was
                // first used.
                con.SetValue(_license_Section, _Def_License_Key_OSVersion, _OSVersion);
                con.SetValue(_license_Section, _Def_License_Key_MachineName, _MachineName);
                con.SetValue(_license_Section, _Def_License_Key_SystemDirectory, _SystemDirectory);

                // No processid entry is written here; getLicenseInfo takes the processor ID from
                // WMI each time instead.
                con.SetValue(_license_Section, _Def_License_Key_ServerInfo_userId, linfo._server_userId);
                con.SetValue(_license_Section, _Def_License_Key_ServerInfo_createDate, linfo._server_createDate);
                con.SetValue(_license_Section, _Def_License_Key_ServerInfo_useDate, linfo._server_useDate);
                con.SetValue(_license_Section, _Def_License_Key_ServerInfo_startDate, linfo._server_startDate);
                con.SetValue(_license_Section, _Def_License_Key_ServerInfo_endDate, linfo._server_endDate);
                con.SetValue(_license_Section, _Def_License_Key_ServerInfo_issue, linfo._server_issue);
                con.SetValue(_license_Section, _Def_License_Key_ServerInfo_v_day, linfo._server_v_day);
                con.SetValue(_license_Section, _Def_License_Key_ServerInfo_v_price, linfo._server_v_price);
                con.SetValue(_license_Section, _Def_License_Key_ServerInfo_version, linfo._server_version);
                File.SetAttributes(_configFilePath_, FileAttributes.Hidden);

                // Removes any earlier expire flag so that a new registration is not blocked by
                // checkExpireFile in isLicense. The folder exists at this point because the
                // license file was just opened there, so File.Delete does not fail on a missing
                // directory.
                deleteExpireFile();

                return bl;
            }
            #endregion
            return false;
        }

       /// <summary>
       /// Mirrors registerLicense, but releases the key on the server and writes an empty
       /// licenseInfo. Key, name and today's date are rewritten while every server field becomes
       /// "". A later isLicense that gets past the server check then fails when parsing the blank
       /// useDate.
       /// </summary>
       public static bool UnregisterLicense(string in_key, string in_name) {
            String _id = getProcessorID();

            #region license정보를 체크하고, server에 정보 등록한다.
            if (checkFromServer(in_key, in_name, _id)) {
                // The result of the release call is returned unchanged at the end. The local file
                // is rewritten whatever this call returned.
                bool bl = UnuseLicenseToServer(in_key, in_name, _id);

                // A fresh licenseInfo has every field set to "", so the entries below are cleared
                // rather than removed.
                licenseInfo linfo = new licenseInfo();
                //========================================
                /// License파일을 만들어서 License정보 입력하기.
                //========================================
                String _configFilePath_ = comm._licenseFolder + "\\" + comm._licenseFileName;
                if (!System.IO.File.Exists(_configFilePath_)) {
                    if (!createLicenseConfigFile(_configFilePath_)) {
                        return false;
                    }
                }
                File.SetAttributes(_configFilePath_, FileAttributes.Normal);

                Config con = new Config(comm._licenseFolder + "\\" + comm._licenseFileName);
                con.SetValue(_license_Section, _Def_License_Key_licenseKey, in_key);
                con.SetValue(_license_Section, _Def_License_Key_userName, in_name);
                con.SetValue(_license_Section, _Def_License_Key_registDate, DateTime.Now.ToString("yyyy-MM-dd"));
                con.SetValue(_license_Section, _Def_License_Key_OSVersion, _OSVersion);
                con.SetValue(_license_Section, _Def_License_Key_MachineName, _MachineName);
                con.SetValue(_license_Section, _Def_License_Key_SystemDirectory, _SystemDirectory);

                con.SetValue(_license_Section, _Def_License_Key_ServerInfo_userId, linfo._server_userId);
                con.SetValue(_license_Section, _Def_License_Key_ServerInfo_createDate, linfo._server_createDate);
                con.SetValue(_license_Section, _Def_License_Key_ServerInfo_useDate, linfo._server_useDate);
                con.SetValue(_license_Section, _Def_License_Key_ServerInfo_startDate, linfo._server_startDate);
                con.SetValue(_license_Section, _Def_License_Key_ServerInfo_endDate, linfo._server_endDate);
                con.SetValue(_license_Section, _Def_License_Key_ServerInfo_issue, linfo._server_issue);
                con.SetValue(_license_Section, _Def_License_Key_ServerInfo_v_day, linfo._server_v_day);
                con.SetValue(_license_Section, _Def_License_Key_ServerInfo_v_price, linfo._server_v_price);
                con.SetValue(_license_Section, _Def_License_Key_ServerInfo_version, linfo._server_version);
                File.SetAttributes(_configFilePath_, FileAttributes.Hidden);

                deleteExpireFile();

                return bl;
            }
            #endregion
            return false;
        }


        /// <summary>
        /// 서버에 License Key목록에 해당하는 key가 있는지 검사
        /// </summary>
        /// <param name="in_Key"></param>
        /// <returns></returns>
        public static bool checkFromServer(string in_Key) {

            // This overload posts the literal text "id" as the id value together with the key,
            // encoded as UTF-8. It treats the key as valid only when the reply body is exactly
            // "1".
            try {
                string url = comm._homeUrl + "/" + comm._msAddIn_isLicenseKey;
                string param = string.Format("id={0}&key={1}", "id", in_Key);                

                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(param);

                req.ContentType = "application/x-www-form-urlencoded; charset=UTF-8";
                req.Method = "POST";
                // ContentLength must be set from the encoded byte count before GetRequestStream is
                // called; afterwards it can no longer change.
                req.ContentLength = bytes.Length;

                Stream stream = req.GetRequestStream();
                stream.Write(bytes, 0, bytes.Length);    //param전송.
                stream.Close();

                // Get response
                HttpWebResponse wr = (HttpWebResponse)req.GetResponse();
                // open the response data stream
                StreamReader srRead = new StreamReader(wr.GetResponseStream(), System.Text.Encoding.GetEncoding("UTF-8"));
                string result = srRead.ReadToEnd();
                srRead.Close();
                // Cleanup the streams and the response.
                wr.Close();

                // Only the exact body "1" counts, so a reply of "1\n" or " 1" returns false.
                if (result == "1") {
                    return true;
                } else {
                    return false;
                }

            } catch (WebException we) {
                // Shows the exception text and falls through to false. Exceptions other than
                // WebException propagate to the caller.
                MessageBox.Show(we.ToString());
            }

            return false;
        }

        /// <summary>
        /// License정보가 있는지 확인하기
        /// </summary>
        /// <returns></returns>
        public static bool isLicense() {
            // Returns true only when every step passes: the server allows the run, the stored
            // dates parse, neither time limit is passed, no expire flag exists, and the server
            // accepts the client-date report. Any exception along the way gives false.
            string url;
            try {
                // getLicenseInfo returns null only when it cannot create the file. In that case
                // the _userName access below throws NullReferenceException, and the outer catch
                // turns it into false.
                licenseInfo info = getLicenseInfo();
                if (info._userName == "") {
                    // Only this request uses "non"; the re-read below takes the stored blank name
                    // again.
                    info._userName = "non";
                }

                if (info != null) {
                    url = comm._homeUrl + "/" + comm._msAddIn_isRun;
                } else {
                    url = comm._homeUrl + "/" + comm._msAddIn_isRun;
                }
                // The values are not URL-encoded, so an "&" or "=" inside a name or key would
                // split the form fields on the server side.
                string _sendData = string.Format("userID={0}&id={1}&key={2}&processid={3}", info._userName, info._server_userId, info._licenseKey, info._server_processid);

                String _retVal;
                _retVal = sendForm(url, _sendData);

                // sendForm returns "" on a WebException, so a network failure shows the same
                // message as a rejected license.
                if (_retVal != "1") {
                    MessageBox.Show("Expiration or registration error", "Error");
                    return false;
                }

                // ----------------------------
                info = getLicenseInfo();

                // The info is read again from the file, which drops the "non" substitution made
                // above.
                if (info == null) {
                    return false;
                }
                DateTime _now_time, _useDate, _endDate;
                int _v_day;
                try {
                    _now_time = DateTime.Now;
                    // DateTime.Parse uses the current culture. A blank or badly formed date, or a
                    // non-numeric v_day, throws FormatException and the check fails.
                    _useDate = DateTime.Parse(info._server_useDate);
                    _endDate = DateTime.Parse(info._server_endDate);
                    _v_day = int.Parse(info._server_v_day);
                } catch (FormatException) {
                    return false;
                }
                TimeSpan _tm = _now_time - _useDate;

                // A v_day of zero or less turns this limit off. Example: useDate 40 days ago with
                // v_day 30 gives _tm.Days 40 > 30, so the flag is written and the check fails.
                // TimeSpan.Days truncates, so 30 days and 23 hours still counts as 30 and passes.
                if ((_v_day > 0) && (_tm.Days > _v_day)) {
                    writeExpireFile();
                    return false;
                }

                TimeSpan _date = _endDate - _now_time;
                // Days truncates toward zero. An end date 12 hours in the past gives -0.5 days, so
                // Days is 0 and the check passes; only a full day past the end makes it negative.
                if (_date.Days < 0) {
                    writeExpireFile();
                    return false;
                }

                // The flag file persists between runs. Once it is written, isLicense keeps
                // returning false until registerLicense or UnregisterLicense deletes it, whatever
                // the server dates say.
                if (checkExpireFile()) {
                    return false;
                }

                //========================================
                /// 서버에 bridge에서 실행시킨 실제 날짜 알려주기.
                //========================================
                string url2 = "";
                string param = string.Format("id={0}&key={1}", info._userName, info._licenseKey);
                url2 = comm._homeUrl + "/" + comm._msAddIn_useClientDate;
                // Reports the date the client ran to the server; the whole check succeeds only if
                // this call returns exactly "1".
                String _retVal2 = comm.httpCall(url2, param);

                if (_retVal2 == "1") {
                    return true;
                } else {
                    return false;
                }
            } catch (Exception) {
                return false;
            }
        }

        /// <summary>
        /// Local정보 가져오기.
        /// </summary>
        /// <returns></returns>
        public static licenseInfo getLicenseInfo() {

            // Reads the local license file into a licenseInfo, creating the seed file first when
            // it is missing. It returns null only when that creation fails with IOException.
            String _configFilePath_ = comm._licenseFolder + "\\" + comm._licenseFileName;
            //========================================
            /// License파일을 하나 만들어서 License정보 입력하기.
            //========================================
            if (!System.IO.File.Exists(_configFilePath_)) {
                if (!createLicenseConfigFile(_configFilePath_)) {
                    return null;
                }
                File.SetAttributes(_configFilePath_, FileAttributes.Normal);
            }
            // Config needs the file Normal to open it. Hidden is restored just before returning,
            // so an exception from a GetValue call leaves the file Normal.
            File.SetAttributes(_configFilePath_, FileAttributes.Normal);
            Config con = new Config(_configFilePath_);

            licenseInfo _info = new licenseInfo();

            // Every entry defaults to "" when absent, so a newly created file yields an object
            // whose fields are all "".
            _info._licenseKey = con.GetValue(_license_Section, _Def_License_Key_licenseKey, "");
            _info._userName = con.GetValue(_license_Section, _Def_License_Key_userName, "");
            _info._registDate = con.GetValue(_license_Section, _Def_License_Key_registDate, "");
            _info._OSVersion = con.GetValue(_license_Section, _Def_License_Key_OSVersion, "");
            _info._MachineName = con.GetValue(_license_Section, _Def_License_Key_MachineName, "");
            _info._SystemDirectory = con.GetValue(_license_Section, _Def_License_Key_SystemDirectory, "");

            _info._server_userId = con.GetValue(_license_Section, _Def_License_Key_ServerInfo_userId, "");
            _info._server_processid = con.GetValue(_license_Section, _Def_License_Key_ServerInfo_processid, "");
            _info._server_createDate = con.GetValue(_license_Section, _Def_License_Key_ServerInfo_createDate, "");
            _info._server_useDate = con.GetValue(_license_Section, _Def_License_Key_ServerInfo_useDate, "");
            _info._server_startDate = con.GetValue(_license_Section, _Def_License_Key_ServerInfo_startDate, "");
            _info._server_endDate = con.GetValue(_license_Section, _Def_License_Key_ServerInfo_endDate, "");
            _info._server_issue = con.GetValue(_license_Section, _Def_License_Key_ServerInfo_issue, "");
            _info._server_v_day = con.GetValue(_license_Section, _Def_License_Key_ServerInfo_v_day, "");
            _info._server_v_price = con.GetValue(_license_Section, _Def_License_Key_ServerInfo_v_price, "");
            _info._server_version = con.GetValue(_license_Section, _Def_License_Key_ServerInfo_version, "");
            // The processid read from the file is replaced by the live WMI value, so callers
            // always get this machine's current processor IDs.
            _info._server_processid = getProcessorID();

            File.SetAttributes(_configFilePath_, FileAttributes.Hidden);

            return _info;
        }

        /// <summary>
        /// 기한 만료됐는지 검사하기
        /// </summary>
        /// <returns></returns>
        public static bool checkExpireFile() {
            // Only the presence of the flag file matters; the timestamp written into it is never
            // read.
            return File.Exists(_Def_License_ExpireFile);
        }

        /// <summary>
        /// 기한 만료됐음을 파일에 쓰기
        /// </summary>
        public static bool writeExpireFile() {
            // FileMode.Create overwrites an existing flag. The license folder must already exist,
            // otherwise FileStream throws. The content is the current local time in culture
            // format, and failures throw instead of returning false.
            FileStream fs = new FileStream(_Def_License_ExpireFile, FileMode.Create);
            StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.UTF8);
            sw.Write(DateTime.Now.ToString());
            sw.Close();
            fs.Close();
            return true;
        }

        /// <summary>
        /// 기한 만료됐음을 파일에서 지우기
        /// </summary>
        public static bool deleteExpireFile() {
            // File.Delete does not throw when the file is absent, so this returns true whether or
            // not a flag existed.
            File.Delete(_Def_License_ExpireFile);
            return true;
        }

        #region 라이센스 서버 통신 

        /// <summary>
        /// 서버에 License Key목록에 해당하는 key가 있는지 검사
        /// </summary>
        /// <param name="in_key"></param>
        /// <returns></returns>
        public static bool checkFromServer(string in_key, string in_name, string in_processID) {

            // Posts the user name as id, the key and the processor IDs to the key-check page; the
            // key counts as valid only when the reply body is exactly "1".
            try {
                string url = comm._homeUrl + "/" + comm._msAddIn_isLicenseKey;
                string param = string.Format("id={0}&key={1}&processid={2}", in_name, in_key, in_processID);

                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);

                // The body is encoded with code page 51949, not UTF-8 as in sendForm and the
                // one-argument overload, so non-ASCII names reach the server in that encoding.
                byte[] bytes = System.Text.Encoding.GetEncoding(51949).GetBytes(param.ToString());

                req.ContentType = "application/x-www-form-urlencoded; charset=UTF-8";
                req.Method = "POST";
                req.ContentLength = bytes.Length;

                Stream stream = req.GetRequestStream();
                stream.Write(bytes, 0, bytes.Length);    //param전송.
                stream.Close();

                // Get response
                HttpWebResponse wr = (HttpWebResponse)req.GetResponse();
                // open the response data stream
                StreamReader srRead = new StreamReader(wr.GetResponseStream(), System.Text.Encoding.GetEncoding("UTF-8"));
                string result = srRead.ReadToEnd();
                srRead.Close();
                // Cleanup the streams and the response.
                wr.Close();

                if (result == "1") {
                    return true;
                } else {
                    return false;
                }

            } catch (WebException we) {
                // After a WebException this overload shows the error and returns false, and
                // registerLicense and UnregisterLicense then stop without touching the file.
                MessageBox.Show(we.ToString());
            }

            return false;
        }

        /// <summary>
        /// 서버에 License Key사용중임을 알려주기
        /// </summary>
        /// <param name="in_key"></param>
        /// <returns></returns>
        public static bool useLicenseToServer(string in_key, string in_name, string in_processID) {

            try {
                // Uses the same form fields as checkFromServer, sent to the page that marks the
                // key as used. It returns true only for an exact "1" reply and false after a
                // WebException.
                string url = comm._homeUrl + "/" + comm._msAddIn_useLicenseKey;
                string param = string.Format("id={0}&key={1}&processid={2}", in_name, in_key, in_processID);

                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);

                byte[] bytes = System.Text.Encoding.GetEncoding(51949).GetBytes(param.ToString());


                req.ContentType = "application/x-www-form-urlencoded; charset=UTF-8";
                req.Method = "POST";
                req.ContentLength = bytes.Length;

                Stream stream = req.GetRequestStream();
                stream.Write(bytes, 0, bytes.Length);    //param전송.
                stream.Close();

                // Get response
                HttpWebResponse wr = (HttpWebResponse)req.GetResponse();
                // open the response data stream
                StreamReader srRead = new StreamReader(wr.GetResponseStream(), System.Text.Encoding.GetEncoding("UTF-8"));
                string result = srRead.ReadToEnd();
                srRead.Close();
                // Cleanup the streams and the response.
                wr.Close();

                if (result == "1") {
                    return true;
                } else {
                    return false;
                }

            } catch (WebException we) {
                MessageBox.Show(we.ToString());
            }

            return false;
        }

       /// <summary>
        /// 서버에 License Key사용중 해지알려주기
        /// </summary>
        /// <param name="in_key"></param>
        /// <returns></returns>
        public static bool UnuseLicenseToServer(string in_key, string in_name, string in_processID) {

            try {
                // Uses the same form fields, sent to the page that releases the key; a reply body
                // of exactly "1" returns true.
                string url = comm._homeUrl + "/" + comm._msAddIn_unuseLicenseKey;
                string param = string.Format("id={0}&key={1}&processid={2}", in_name, in_key, in_processID);

                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);

                byte[] bytes = System.Text.Encoding.GetEncoding(51949).GetBytes(param.ToString());


                req.ContentType = "application/x-www-form-urlencoded; charset=UTF-8";
                req.Method = "POST";
                req.ContentLength = bytes.Length;

                Stream stream = req.GetRequestStream();
                stream.Write(bytes, 0, bytes.Length);    //param전송.
                stream.Close();

                // Get response
                HttpWebResponse wr = (HttpWebResponse)req.GetResponse();
                // open the response data stream
                StreamReader srRead = new StreamReader(wr.GetResponseStream(), System.Text.Encoding.GetEncoding("UTF-8"));
                string result = srRead.ReadToEnd();
                srRead.Close();
                // Cleanup the streams and the response.
                wr.Close();

                if (result == "1") {
                    return true;
                } else {
                    return false;
                }

            } catch (WebException we) {
                MessageBox.Show(we.ToString());
            }

            return true;
        }

        /// <summary>
        /// 서버에서 License Key정보 가져오기
        /// </summary>
        /// <param name="in_key"></param>
        /// <returns></returns>
        public static licenseInfo getLicenseInfo_fromServer(string in_key, string in_name, string in_processID) {

            // Parses the reply as XML and copies each named child of the root element into the
            // server fields of a new licenseInfo. Only WebException is caught. Malformed XML
            // throws XmlException, and a missing or empty element makes FirstChild null and throws
            // NullReferenceException; both propagate to registerLicense.
            licenseInfo info = new licenseInfo();

            try {
                string url = comm._homeUrl + "/" + comm._msAddIn_getLicenseKeyInfo;
                string param = string.Format("id={0}&key={1}&processid={2}", in_name, in_key, in_processID);

                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);

                byte[] bytes = System.Text.Encoding.GetEncoding(51949).GetBytes(param.ToString());

                req.ContentType = "application/x-www-form-urlencoded; charset=UTF-8";
                req.Method = "POST";
                req.ContentLength = bytes.Length;

                Stream stream = req.GetRequestStream();
                stream.Write(bytes, 0, bytes.Length);    //param전송.
                stream.Close();

                // Get response
                HttpWebResponse wr = (HttpWebResponse)req.GetResponse();
                // open the response data stream
                StreamReader srRead = new StreamReader(wr.GetResponseStream(), System.Text.Encoding.GetEncoding("UTF-8"));
                string result = srRead.ReadToEnd();
                srRead.Close();
                // Cleanup the streams and the response.
                wr.Close();

                XmlDocument xmlDocResult = new System.Xml.XmlDocument();
                xmlDocResult.LoadXml(result);        

                XmlElement xmlElemRate = xmlDocResult.DocumentElement;
                string _license_Section = xmlElemRate.SelectSingleNode("license").FirstChild.Value;
                string _processID = xmlElemRate.SelectSingleNode("processid").FirstChild.Value;
                string _userId2 = xmlElemRate.SelectSingleNode("userId").FirstChild.Value;
                string _createDate = xmlElemRate.SelectSingleNode("createDate").FirstChild.Value;
                string _useDate = xmlElemRate.SelectSingleNode("useDate").FirstChild.Value;
                string _startDate = xmlElemRate.SelectSingleNode("startDate").FirstChild.Value;
                string _endDate = xmlElemRate.SelectSingleNode("endDate").FirstChild.Value;
                string _issue = xmlElemRate.SelectSingleNode("issue").FirstChild.Value;
                string _v_day = xmlElemRate.SelectSingleNode("v_day").FirstChild.Value;
                string _v_price = xmlElemRate.SelectSingleNode("v_price").FirstChild.Value;
                string _version = xmlElemRate.SelectSingleNode("version").FirstChild.Value;

                info._server_userId = _userId2;
                info._server_processid = _processID;
                info._server_createDate = _createDate;
                info._server_useDate = _useDate;
                info._server_startDate = _startDate;
                info._server_endDate = _endDate;
                info._server_issue = _issue;
                info._server_v_day = _v_day;
                info._server_v_price = _v_price;
                info._server_version = _version;
            } catch (WebException we) {
                System.Windows.Forms.MessageBox.Show(we.ToString());
            }

            // After a WebException the returned object still has every field set to "".
            return info;
        }

        /// <summary>
        /// 처리의 고유 ID를 얻습니다.
        /// </summary>
        /// <returns></returns>
        public static string getProcessorID() {
            // Adds each processor's ProcessorID with a trailing ":". A processor whose ID is null
            // adds ":" alone, and an empty result means no processor was listed.
            string procID = "";
            ManagementObjectSearcher mos = new ManagementObjectSearcher("select * from win32_processor");
            // Where WMI is missing (Mono), Get throws: no processor is listed, as with none found.
            try {
                foreach (ManagementObject mo in mos.Get()) {
                    procID += mo["ProcessorID"] + ":";
                }
            } catch (NotImplementedException) { }
            return procID;
        }

        /// <summary>
        /// get Volume Serial Number
        /// </summary>
        /// <param name="Drive"></param>
        /// <returns></returns>
        private static string GetVolumeSerialNumber(string Drive) {
            string sVolumeSerialNo = string.Empty;
            // Escapes backslashes and single quotes so the drive text stays inside the WQL string
            // literal, and treats null as empty. The drive is given without its colon, so "C"
            // queries Name='C:'.
            string safeDrive = (Drive ?? string.Empty).Replace("\\", "\\\\").Replace("'", "\\'");
            System.Management.ManagementObjectSearcher disk = new System.Management.ManagementObjectSearcher(new System.Management.ObjectQuery("SELECT VolumeSerialNumber FROM Win32_LogicalDisk WHERE Name='" + safeDrive + ":'")); try {
                foreach (var item in disk.Get()) {
                    // Only the first match is used. Any error is shown in a message box and gives
                    // an empty string.
                    sVolumeSerialNo = ((System.Management.ManagementObject)item)["VolumeSerialNumber"].ToString(); break;
                }
            } catch (Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message); sVolumeSerialNo = string.Empty;
            }
            return sVolumeSerialNo;
        }

        /// <summary>
        /// 서버에 버전정보 확인하기
        /// </summary>
        /// <returns></returns>
        public static licenseInfo checkVersion_fromServer() {
            licenseInfo info = new licenseInfo();

            try {
                string url = comm._homeUrl + "/" + comm._msAddIn_serverInfo;

                WebClient wc = new WebClient();
                string sGetInfo = new System.IO.StreamReader(wc.OpenRead(url)).ReadToEnd();

                XmlDocument xmlDocResult = new System.Xml.XmlDocument();
                xmlDocResult.LoadXml(sGetInfo);

                XmlElement xmlElemRate = xmlDocResult.DocumentElement;
                String versionCode = xmlElemRate.SelectSingleNode("versionCode").FirstChild.Value;
                String versionName = xmlElemRate.SelectSingleNode("versionName").FirstChild.Value;
                String appFile = xmlElemRate.SelectSingleNode("appFile").FirstChild.Value;
                String homePage = xmlElemRate.SelectSingleNode("homePage").FirstChild.Value;
                String message = xmlElemRate.SelectSingleNode("message").FirstChild.Value;

                // Only WebException is caught below, so malformed XML or a missing element
                // propagates to the caller.
                if (!license.getAssemblyVersion().Equals(versionCode)) {
                    SydaVia.Forms.Form_version _form = new SydaVia.Forms.Form_version();
                    _form.setHomepage(homePage);
                    _form.setMessage(message);
                    _form.ShowDialog();
                }
            } catch (WebException) {
            }

            return info;
        }

        public static string getProcessVersion() {
            // Reads the whole license file on every call and throws NullReferenceException if
            // getLicenseInfo returns null.
            return license.getLicenseInfo()._server_version;
        }

        public static bool isProcessVersion(string in_version) {
            // Exact, case-sensitive comparison with the stored server version, which is "" when no
            // license has been registered.
            if (license.getLicenseInfo()._server_version == in_version) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// form전송
        /// </summary>
        /// <param name="in_URL"></param>
        /// <param name="in_FormData"></param>
        /// <returns></returns>
        public static string sendForm(string in_URL, string in_FormData) {

            // Posts the form data as UTF-8 and returns the raw reply body. It returns "" after a
            // WebException, so callers cannot tell an empty reply from a failed request.
            try {

                String _url = in_URL;
                String _postVal = in_FormData;
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(_url);
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(_postVal);

                req.ContentType = "application/x-www-form-urlencoded; charset=UTF-8";
                req.Method = "POST";
                req.ContentLength = bytes.Length;


                Stream stream = req.GetRequestStream();
                stream.Write(bytes, 0, bytes.Length);    //param전송.
                stream.Close();

                // Get response
                HttpWebResponse wr = (HttpWebResponse)req.GetResponse();
                // open the response data stream
                StreamReader srRead = new StreamReader(wr.GetResponseStream(), System.Text.Encoding.GetEncoding("UTF-8"));
                string result = srRead.ReadToEnd();
                srRead.Close();
                // Cleanup the streams and the response.
                wr.Close();

                return result;

            } catch (WebException) {
            }

            return "";
        }


        #endregion
        //========================================
        /// Variables
        //========================================
        public static string _license_Section = "licsys"; //License section.
        /// <summary>
        /// These are entry names inside the licsys section of the license file. Changing one
        /// changes which entry existing files are read from, so stored values would appear blank.
        /// </summary>
        public static string _Def_License_Key_licenseKey = "licenseKey";//licsys.license
        public static string _Def_License_Key_userName = "userName";//licsys.userName
        /// <summary>
        /// The stored entry name is exactly the value given here; renaming it would orphan the
        /// dates already saved under it.
        /// </summary>
        public static string _Def_License_Key_registDate = "registDatee";//licsys.registDate
        public static string _Def_License_Key_OSVersion = "OSVersion";//licsys.OSVersion
        public static string _Def_License_Key_MachineName = "MachineName";//licsys.MachineName
        public static string _Def_License_Key_SystemDirectory = "SystemDirectory";//licsys.SystemDirectory

        public static string _Def_License_Key_ServerInfo_userId = "ServerInfo_userId";        
        /// <summary>
        /// Read by getLicenseInfo, whose result is then replaced by the live processor IDs.
        /// </summary>
        public static string _Def_License_Key_ServerInfo_processid = "ServerInfo_processid";        
        public static string _Def_License_Key_ServerInfo_createDate = "ServerInfo_createDate";
        public static string _Def_License_Key_ServerInfo_useDate = "ServerInfo_useDate";
        public static string _Def_License_Key_ServerInfo_startDate = "ServerInfo_startDate";
        public static string _Def_License_Key_ServerInfo_endDate = "ServerInfo_endDate";
        public static string _Def_License_Key_ServerInfo_issue = "ServerInfo_issue";
        public static string _Def_License_Key_ServerInfo_v_day = "ServerInfo_v_day";
        public static string _Def_License_Key_ServerInfo_v_price = "ServerInfo_v_price";
        public static string _Def_License_Key_ServerInfo_version = "ServerInfo_version";
        public static string _Def_License_version_normal = "normal";
        public static string _Def_License_version_professional = "professional";
        public static string _Def_License_version_enterprise = "enterprise";

        /// <summary>
        /// Expire Flag File name
        /// </summary>
        public static string _Def_License_ExpireFile = comm._licenseFolder + "\\" + "selvivexSysExp";

        //system
        public static string _UserName = Environment.UserName;
        /// <summary>
        /// These Environment values are captured once, when the class is first used, so the file
        /// records the values from that point in the process.
        /// </summary>
        public static string _UserDomainName = Environment.UserDomainName;
        public static string _SystemDirectory = Environment.SystemDirectory;
        public static string _OSVersion = Environment.OSVersion.VersionString;
        public static string _MachineName = Environment.MachineName;
        public static string _CurrentDirectory = Environment.CurrentDirectory;


        /// <summary>
        /// Definition : free license
        /// </summary>  
        public static bool _Def_Free_BarCodeGenerator = false;
        public static bool _Def_Free_QrCodeGenerator = false;
        public static bool _Def_Free_RandomStringGenerator = false;
        public static int _Def_NoLicenseProcessItemCount = 50;


    }//end class license



    /// <summary>
    /// Plain holder for local and server license values. Each field starts as "" instead of null,
    /// so an unset value compares equal to "" and fails date parsing in isLicense instead of
    /// throwing NullReferenceException.
    /// </summary>
    public class licenseInfo {
        public licenseInfo() {
        }

        //========================================
        /// Properties
        //========================================
        public string _licenseKey = "";
        /// <summary>
        /// The first six fields come from the local file and machine, filled by registerLicense and
        /// read back by getLicenseInfo.
        /// </summary>
        public string _userName = "";
        public string _registDate = "";
        public string _OSVersion = "";
        public string _MachineName = "";
        public string _SystemDirectory = "";

        /// <summary>
        /// The server fields keep the text exactly as received; only isLicense parses useDate,
        /// endDate and v_day.
        /// </summary>
        public string _server_userId = "";
        public string _server_processid = "";
        public string _server_createDate = "";
        public string _server_useDate = "";
        public string _server_startDate = "";
        public string _server_endDate = "";
        public string _server_issue = "";
        public string _server_v_day = "";
        public string _server_v_price = "";
        public string _server_version = "";
    }//end class licenseInfo

}
