/*
 * Sends an ID and password as a UTF-8 form POST to a login URL built from evneZo.comm settings,
 * and reports the outcome in a new Login_info. The server's reply body alone decides success, and
 * network failures become a failed login rather than an exception.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
using System.Windows.Forms;

namespace SydaVia.Login
{
    /// <summary>
    /// 로그인 처리를 위한 Class
    /// </summary>
    public class Login_info
    {
        /// <summary>
        /// Set only by login: true only when the server's whole reply is exactly "1".
        /// </summary>
        public bool _fLogin;
        public String _ID = "";
        public String _PW = "";
    }

    public class Login
    {
        public static Login_info login(String in_ID, String in_PW)
        {
            Login_info loginInfo = new Login_info();

            loginInfo._ID = in_ID;
            loginInfo._PW = in_PW;

            try
            {
                Uri uri = new Uri(evneZo.comm._homeUrl + "/" + evneZo.comm._msAddIn_App_Login);

                // A null ID or password is sent as empty, and escaping keeps characters like &
                // from splitting fields, so "a&b" goes out as "a%26b".
                string openParam = string.Format("id={0}&password={1}", Uri.EscapeDataString(in_ID ?? ""), Uri.EscapeDataString(in_PW ?? ""));

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);

                byte[] sendParam = Encoding.UTF8.GetBytes(openParam);

                request.UserAgent = evneZo.comm._Def_Server_UserAgent;
                request.ContentType = "application/x-www-form-urlencoded; charset=UTF-8";
                request.Method = "POST";
                // The length is the UTF-8 byte count, not the character count.
                request.ContentLength = sendParam.Length;

                Stream sendData = request.GetRequestStream();

                sendData.Write(sendParam, 0, sendParam.Length);

                sendData.Close();

                HttpWebResponse rsps = (HttpWebResponse)request.GetResponse();

                StreamReader stReader = new StreamReader(rsps.GetResponseStream(), Encoding.GetEncoding("UTF-8"));

                string rtnStr = stReader.ReadToEnd();

                stReader.Close();
                rsps.Close();

                // The comparison is exact, so a reply of "1\n" or " 1" counts as failure.
                if (rtnStr == "1")
                {
                    loginInfo._fLogin = true;
                }
                else
                {
                    loginInfo._fLogin = false;
                }
            }
            catch (WebException)
            {
                loginInfo._fLogin = false;
            }

            return loginInfo;
        }

    }
}
