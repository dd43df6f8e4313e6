using System;
using System.Collections.Generic;
using System.IO;

namespace OPI
{
    /// <summary>
    /// The product's key=value settings file. Blank lines and lines starting with # are skipped.
    /// </summary>
    public static class OPISettings
    {
        private static readonly Dictionary<string, string> _settings = new Dictionary<string, string>();

        public static void loadConfigByFileName(string fileName)
        {
            try
            {
                lock (_settings)
                {
                    foreach (string line in File.ReadAllLines(fileName))
                    {
                        int separator = line.IndexOf('=');
                        if (line.TrimStart().StartsWith("#") || separator <= 0)
                            continue;
                        _settings[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                LogFileManager.Error("Fichier de configuration illisible : " + fileName, typeof(OPISettings), ex);
            }
        }

        /// <summary>
        /// The value of the key in the loaded file, or null when it is not set.
        /// </summary>
        public static string get(string key)
        {
            lock (_settings)
            {
                string value;
                return _settings.TryGetValue(key, out value) ? value : null;
            }
        }
    }
}
