using System;

namespace OfficeAPI
{
    /// <summary>
    /// The portal connection settings that uctDMS saves as XML.
    /// </summary>
    [Serializable]
    public class SyviRioPortalSetting
    {
        public string DbAdress { get; set; } = "";
        public string DbUser { get; set; } = "";
        public string DbPwd { get; set; } = "";
        public int Port { get; set; }
        public bool IsHttps { get; set; }
        public int TimeOutAuthentification { get; set; }
        public int TimeOutAllRequest { get; set; }
        public bool HttpWebRequestKeepAlive { get; set; }
        public bool UseProxy { get; set; }
        public bool AutomaticProxy { get; set; }
        public string ProxyAddress { get; set; } = "";
        public int ProxyPort { get; set; }
        public bool ProxyAuthentification { get; set; }
        public string ProxyLogin { get; set; } = "";
        public string ProxyPassword { get; set; } = "";
        public bool UseDMSDataCache { get; set; }

        public override bool Equals(object obj)
        {
            SyviRioPortalSetting other = obj as SyviRioPortalSetting;
            return other != null
                   && DbAdress == other.DbAdress && DbUser == other.DbUser && DbPwd == other.DbPwd
                   && Port == other.Port && IsHttps == other.IsHttps
                   && TimeOutAuthentification == other.TimeOutAuthentification && TimeOutAllRequest == other.TimeOutAllRequest
                   && HttpWebRequestKeepAlive == other.HttpWebRequestKeepAlive
                   && UseProxy == other.UseProxy && AutomaticProxy == other.AutomaticProxy
                   && ProxyAddress == other.ProxyAddress && ProxyPort == other.ProxyPort
                   && ProxyAuthentification == other.ProxyAuthentification
                   && ProxyLogin == other.ProxyLogin && ProxyPassword == other.ProxyPassword
                   && UseDMSDataCache == other.UseDMSDataCache;
        }

        public override int GetHashCode()
        {
            return (DbAdress + "|" + DbUser + "|" + DbPwd + "|" + ProxyAddress + "|" + ProxyLogin + "|" + ProxyPassword).GetHashCode()
                   ^ (Port * 397) ^ ProxyPort ^ TimeOutAuthentification ^ TimeOutAllRequest;
        }
    }
}
