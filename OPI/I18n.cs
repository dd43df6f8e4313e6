using System;
using System.Globalization;
using System.Resources;
using Microsoft.Win32;

namespace OPI
{
    /// <summary>
    /// Texts of the product in the language that InstallCulture writes to the registry.
    /// </summary>
    public static class I18n
    {
        private const string DefaultCulture = "en-GB";
        private static readonly ResourceManager _resourceManager = new ResourceManager("OPI.Strings", typeof(I18n).Assembly);

        /// <summary>
        /// Returns the text of the key in the product's language, or the key itself when no text
        /// exists for it.
        /// </summary>
        public static string _(string key)
        {
            try
            {
                return _resourceManager.GetString(key, Culture) ?? key;
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", typeof(I18n), ex);
                return key;
            }
        }

        /// <summary>
        /// The Culture value of the 32-bit key on a 64-bit system, else of the native key, else
        /// en-GB. It is read again on every call, so a new value applies at once.
        /// </summary>
        private static CultureInfo Culture
        {
            get
            {
                try
                {
                    using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\SyviRio\OfficeManager") ??
                                             Registry.LocalMachine.OpenSubKey(@"SOFTWARE\SyviRio\OfficeManager"))
                    {
                        string culture = key?.GetValue("Culture") as string;
                        return CultureInfo.GetCultureInfo(string.IsNullOrEmpty(culture) ? DefaultCulture : culture);
                    }
                }
                catch (Exception ex)
                {
                    LogFileManager.Error("", typeof(I18n), ex);
                    return CultureInfo.GetCultureInfo(DefaultCulture);
                }
            }
        }
    }
}
