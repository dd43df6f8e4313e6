using System;
using System.Diagnostics;

namespace OPI
{
    public static class HelpManager
    {
        /// <summary>
        /// Opens the online help in the default browser. The callers pass "" for the other
        /// arguments.
        /// </summary>
        public static void ShowOnlineHelp(string url, string topic, string keyword, string parameter)
        {
            try
            {
                Process.Start(url);
            }
            catch (Exception ex)
            {
                LogFileManager.Error("Ouverture de l'aide impossible : " + url, typeof(HelpManager), ex);
            }
        }
    }
}
