using System;
using System.IO;
using System.Net;
using System.Text;
using OPI;

namespace OfficeAPI
{
    /// <summary>
    /// The calls to the SyviRio portal's REST service.
    /// </summary>
    public static class SyviRioApi
    {
        /// <summary>
        /// The portal's version without its dots ("6.9.2" gives 692), set by the connection test.
        /// </summary>
        public static int _version;

        /// <summary>
        /// Tests the address and the user's credentials. On failure the error is the portal's or
        /// the network's message, or "".
        /// </summary>
        public static bool CheckSyviRioPortalSettingREST(SyviRioPortalSetting setting, out string error)
        {
            error = string.Empty;
            try
            {
                string version = Get(setting, "api/version", setting.TimeOutAuthentification);
                _version = int.Parse(version.Trim().Replace(".", ""));
                return true;
            }
            catch (WebException ex)
            {
                error = ReadError(ex);
                LogFileManager.Error("Connexion au portail impossible : " + error, typeof(SyviRioApi), ex);
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", typeof(SyviRioApi), ex);
            }
            return false;
        }

        /// <summary>
        /// Asks the portal whether the licence of the plug-in is available.
        /// </summary>
        public static bool CheckAVailablePlugin(string plugin, SyviRioPortalSetting setting)
        {
            try
            {
                return bool.Parse(Get(setting, "api/licence/" + Uri.EscapeDataString(plugin), setting.TimeOutAllRequest).Trim());
            }
            catch (Exception ex)
            {
                LogFileManager.Error("Licence " + plugin + " non vérifiée", typeof(SyviRioApi), ex);
                return false;
            }
        }

        private static string Get(SyviRioPortalSetting setting, string path, int timeout)
        {
            string url = (setting.IsHttps ? OfficeConst.HttpsUrl : OfficeConst.HttpUrl) + setting.DbAdress.TrimEnd('/') + ":" + setting.Port + "/" + path;
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(setting.DbUser + ":" + setting.DbPwd));
            if (timeout > 0)
                request.Timeout = timeout;
            request.KeepAlive = setting.HttpWebRequestKeepAlive;
            if (!setting.UseProxy)
                request.Proxy = null;
            else if (setting.AutomaticProxy)
                request.Proxy = WebRequest.GetSystemWebProxy();
            else
            {
                WebProxy proxy = new WebProxy(setting.ProxyAddress, setting.ProxyPort);
                if (setting.ProxyAuthentification)
                    proxy.Credentials = new NetworkCredential(setting.ProxyLogin, setting.ProxyPassword);
                request.Proxy = proxy;
            }
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                return reader.ReadToEnd();
            }
        }

        private static string ReadError(WebException exception)
        {
            if (exception.Response == null)
                return exception.Message;
            using (StreamReader reader = new StreamReader(exception.Response.GetResponseStream()))
            {
                string message = reader.ReadToEnd().Trim();
                return message.Length > 0 ? message : exception.Message;
            }
        }
    }
}
