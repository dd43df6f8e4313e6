using System;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using OfficeAPI;

namespace InstallCulture
{
        class Program
        {

            [DllImport("user32.dll", SetLastError = true)]
            static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

            [DllImport("user32.dll")]
            private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

            public static void Main(string[] args)
            {
                try
                {
                    Console.Title = "";
                    IntPtr wHandle = FindWindow(null, "");
                    if (wHandle != IntPtr.Zero)
                    {
                        ShowWindow(wHandle, 5);
                        ShowWindow(wHandle, 0);
                    }

                    string strKeyPath = string.Empty;
                    try
                    {
                        RegistryKey r = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Wow6432Node\\SyviRio\\OfficeManager", true);
                        string strCulture = r.GetValue("Culture").ToString();
                        strKeyPath = "SOFTWARE\\Wow6432Node\\SyviRio\\OfficeManager";
                    }
                    catch (Exception Ex)
                    {
                        RegistryKey r = Registry.LocalMachine.OpenSubKey("SOFTWARE\\SyviRio\\OfficeManager", true);
                        string strCulture = r.GetValue("Culture").ToString();
                        strKeyPath = "SOFTWARE\\SyviRio\\OfficeManager";
                    }

                    switch (OfficeConst.Culture)
                    {
                        case "fr":
                            Microsoft.Win32.Registry.LocalMachine.OpenSubKey(strKeyPath, true).SetValue("Culture","fr-FR");
                            break;
                        case "en":
                            Microsoft.Win32.Registry.LocalMachine.OpenSubKey(strKeyPath, true).SetValue("Culture","en-GB");
                            break;
                        case "es":
                            Microsoft.Win32.Registry.LocalMachine.OpenSubKey(strKeyPath, true).SetValue("Culture","es-ES");
                            break;
                        case "de":
                            Microsoft.Win32.Registry.LocalMachine.OpenSubKey(strKeyPath, true).SetValue("Culture","de-DE");
                            break;
                        case "it":
                            Microsoft.Win32.Registry.LocalMachine.OpenSubKey(strKeyPath, true).SetValue("Culture","it-IT");
                            break;
                        case "pt":
                            Microsoft.Win32.Registry.LocalMachine.OpenSubKey(strKeyPath, true).SetValue("Culture","pt-PT");
                            break;
                        case "cht":
                            Microsoft.Win32.Registry.LocalMachine.OpenSubKey(strKeyPath, true).SetValue("Culture","zh-CHT");
                            break;
                        default:
                            Microsoft.Win32.Registry.LocalMachine.OpenSubKey(strKeyPath, true).SetValue("Culture","en-GB");
                            break;
                    }
                }
                catch (Exception Ex)
                {
                    throw Ex;               
                }
            }
        }
}
