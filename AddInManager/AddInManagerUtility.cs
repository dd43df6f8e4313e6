using System;
using System.Diagnostics;
using Microsoft.Win32;
using OfficeAPI;
using OPI;

namespace AddInManager
{
    public static class AddInManagerUtility
    {
        public static RegistryKey RegKeyhkcu
        {
            get { return Registry.CurrentUser; }
        }

        public static RegistryKey RegKeyhklm
        {
            get { return Registry.LocalMachine; }
        }

        public static RegistryKey RegKeyhkcr
        {
            get { return Registry.ClassesRoot; }
        }

        // Paquets d'installation des addins, livrés dans le dossier d'installation
        public static string Wordaddin2007Installer
        {
            get { return OfficeConst.RootFolder + "WordAddin2007.msi"; }
        }

        public static string Exceladdin2007Installer
        {
            get { return OfficeConst.RootFolder + "ExcelAddin2007.msi"; }
        }

        public static string Powerpointaddin2007Installer
        {
            get { return OfficeConst.RootFolder + "PowerPointAddin2007.msi"; }
        }

        public static string Outlookaddin2007Installer
        {
            get { return OfficeConst.RootFolder + "OutlookAddin2007.msi"; }
        }

        public static string Wordaddin2010Installer
        {
            get { return OfficeConst.RootFolder + "WordAddin2010.msi"; }
        }

        public static string Exceladdin2010Installer
        {
            get { return OfficeConst.RootFolder + "ExcelAddin2010.msi"; }
        }

        public static string Powerpointaddin2010Installer
        {
            get { return OfficeConst.RootFolder + "PowerPointAddin2010.msi"; }
        }

        public static string Outlookaddin2010Installer
        {
            get { return OfficeConst.RootFolder + "OutlookAddin2010.msi"; }
        }

        /// <summary>
        /// Runs the program and waits for it. True when it exits with 0; false, and logged, when it
        /// cannot start or fails.
        /// </summary>
        public static bool ExecuteProcess(string fileName, string arguments)
        {
            try
            {
                ProcessStartInfo startInfo = new ProcessStartInfo(fileName, arguments)
                {
                    UseShellExecute = false,
                    CreateNoWindow = true
                };
                using (Process process = Process.Start(startInfo))
                {
                    process.WaitForExit();
                    if (process.ExitCode == 0)
                        return true;
                    LogFileManager.Error(fileName + " " + arguments + " -> code " + process.ExitCode, typeof(AddInManagerUtility), null);
                }
            }
            catch (Exception ex)
            {
                LogFileManager.Error(fileName + " " + arguments, typeof(AddInManagerUtility), ex);
            }
            return false;
        }

        public static bool IsProcessRunning(string processName)
        {
            try
            {
                return Process.GetProcessesByName(processName).Length > 0;
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", typeof(AddInManagerUtility), ex);
                return false;
            }
        }

        /// <summary>
        /// The add-in's key under the Office 12.0 user settings, as uctOffice2007 opens it.
        /// </summary>
        public static bool IsAddin2007Installed(string addinName, string application)
        {
            return IsKeyPresent(@"Microsoft\Office\12.0\User Settings\" + addinName + @"\Create\SOFTWARE\Microsoft\Office\" + application + @"\Addins\" + addinName);
        }

        public static bool IsAddin2010Installed(string addinName, string application)
        {
            return IsKeyPresent(@"Microsoft\Office\" + application + @"\Addins\" + addinName);
        }

        /// <summary>
        /// On a 64-bit system the Wow6432Node key is looked up first, then the native one. The key
        /// is closed at once, so the next lookup reads the registry again.
        /// </summary>
        private static bool IsKeyPresent(string path)
        {
            try
            {
                if (Utils.Is64BitSystem())
                {
                    using (RegistryKey key = RegKeyhklm.OpenSubKey(@"SOFTWARE\Wow6432Node\" + path))
                    {
                        if (key != null)
                            return true;
                    }
                }
                using (RegistryKey key = RegKeyhklm.OpenSubKey(@"SOFTWARE\" + path))
                {
                    return key != null;
                }
            }
            catch (Exception ex)
            {
                LogFileManager.Error(path, typeof(AddInManagerUtility), ex);
                return false;
            }
        }
    }
}
