// Stand-in for Windows Installer (msiexec.exe). A package is a text file of registry keys and
// values: a "[HKEY_...\path]" line names a key, the "name=value" lines under it set its string
// values, and ";" starts a comment.
//
//   msiexec /package FILE [/quiet]   writes the package's keys and values
//   msiexec /uninstall FILE          removes the package's keys
//   msiexec /X{PRODUCT-CODE} [/q]    removes the package installed under that product code
//
// A package's Uninstall key ...\CurrentVersion\Uninstall\{PRODUCT-CODE} also gets the value
// LocalPackage, the package's path, by which /X finds it again. Exit codes as Windows Installer's:
// 0 success, 1605 unknown product, 1619 package not found, 1639 bad command line.
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;

namespace Msiexec
{
    public static class Program
    {
        private const string UninstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\";

        public static int Main(string[] args)
        {
            if (args.Length >= 2 && args[0].Equals("/package", StringComparison.OrdinalIgnoreCase))
                return Install(args[1]);
            if (args.Length >= 2 && args[0].Equals("/uninstall", StringComparison.OrdinalIgnoreCase))
                return Uninstall(args[1]);
            if (args.Length >= 1 && args[0].StartsWith("/X", StringComparison.OrdinalIgnoreCase))
            {
                using (RegistryKey product = Registry.LocalMachine.OpenSubKey(UninstallKey + args[0].Substring(2)))
                {
                    string package = product?.GetValue("LocalPackage") as string;
                    return package == null ? 1605 : Uninstall(package);
                }
            }
            Console.Error.WriteLine("usage: msiexec /package FILE | /uninstall FILE | /X{PRODUCT-CODE}");
            return 1639;
        }

        private static int Install(string package)
        {
            if (!File.Exists(package))
                return 1619;
            RegistryKey key = null;
            foreach (string line in Lines(package))
            {
                if (line.StartsWith("["))
                {
                    key?.Close();
                    string path = line.Trim('[', ']');
                    key = Hive(path).CreateSubKey(path.Substring(path.IndexOf('\\') + 1));
                    if (path.IndexOf(UninstallKey, StringComparison.OrdinalIgnoreCase) >= 0)
                        key.SetValue("LocalPackage", Path.GetFullPath(package));
                }
                else if (key != null)
                {
                    int separator = line.IndexOf('=');
                    key.SetValue(line.Substring(0, separator), line.Substring(separator + 1));
                }
            }
            key?.Close();
            return 0;
        }

        private static int Uninstall(string package)
        {
            if (!File.Exists(package))
                return 1619;
            bool removed = false;
            foreach (string line in Lines(package))
            {
                if (!line.StartsWith("["))
                    continue;
                string path = line.Trim('[', ']');
                RegistryKey hive = Hive(path);
                string subKey = path.Substring(path.IndexOf('\\') + 1);
                using (RegistryKey key = hive.OpenSubKey(subKey))
                {
                    if (key == null)
                        continue;
                }
                hive.DeleteSubKeyTree(subKey);
                removed = true;
            }
            return removed ? 0 : 1605;
        }

        private static IEnumerable<string> Lines(string package)
        {
            foreach (string line in File.ReadAllLines(package))
            {
                string text = line.Trim();
                if (text.Length > 0 && !text.StartsWith(";"))
                    yield return text;
            }
        }

        private static RegistryKey Hive(string path)
        {
            switch (path.Substring(0, path.IndexOf('\\')))
            {
                case "HKEY_CURRENT_USER":
                    return Registry.CurrentUser;
                case "HKEY_CLASSES_ROOT":
                    return Registry.ClassesRoot;
                default:
                    return Registry.LocalMachine;
            }
        }
    }
}
