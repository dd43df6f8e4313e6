using System;
using System.Drawing;
using System.Globalization;
using System.IO;

namespace OfficeAPI
{
    public static class OfficeConst
    {
        /// <summary>
        /// The install folder: the running program's folder, ending with a separator.
        /// </summary>
        public static string RootFolder
        {
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar; }
        }

        public static string ConfigFile
        {
            get { return RootFolder + "OfficeManager.config"; }
        }

        public static string LogoIcon
        {
            get { return RootFolder + "Logo.ico"; }
        }

        /// <summary>
        /// The per-user settings folder, ending with a separator.
        /// </summary>
        public static string CONFIG_USER_FOLDER
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SyviRio", "OfficeManager") + Path.DirectorySeparatorChar; }
        }

        /// <summary>
        /// The cache of the portal's data, inside the per-user settings folder.
        /// </summary>
        public static string PortalDataFolder
        {
            get { return CONFIG_USER_FOLDER + "PortalData" + Path.DirectorySeparatorChar; }
        }

        /// <summary>
        /// The two-letter code of the UI language; Traditional Chinese is "cht".
        /// </summary>
        public static string Culture
        {
            get
            {
                for (CultureInfo culture = CultureInfo.CurrentUICulture; culture.Name != ""; culture = culture.Parent)
                {
                    if (culture.Name == "zh-Hant" || culture.Name == "zh-CHT")
                        return "cht";
                }
                return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
            }
        }

        public static readonly Color PrincipalColor = Color.Orange;
        public static readonly Color AlternativeColor = Color.FromArgb(128, 128, 128);
        public static readonly Color WordColor = Color.FromArgb(43, 87, 154);
        public static readonly Color ExcelColor = Color.FromArgb(33, 115, 70);
        public static readonly Color PPColor = Color.FromArgb(210, 71, 38);
        public static readonly Color PdfColor = Color.FromArgb(200, 30, 30);
        public static readonly Color FolderColor = Color.FromArgb(230, 180, 40);
        public const string ForeColor = "White";

        public const string HttpUrl = "http://";
        public const string HttpsUrl = "https://";
        public const string HttpDefaultPort = "80";
        public const string HttpsPort = "443";
        public const int timeOutAuthentification = 10000;
        public const int timeOutAllRequest = 30000;

        /// <summary>
        /// With SdpHelp, HelpUrl takes {0} the culture, {1} the Base64 portal user and {2} the
        /// product.
        /// </summary>
        public const bool SdpHelp = true;
        public const string HelpUrl = "https://cloud-portal.example/help/{2}/{0}?user={1}";
    }
}
