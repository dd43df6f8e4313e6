// Stand-in for a Windows machine with Microsoft Office, as AddInManager finds it in the registry:
//
//   mono OfficeMachine.exe MAJOR [FOLDER]
//
// MAJOR is Office's major version: 12 (2007), 14 (2010), 15 (2013) or 16 (2016). It writes stand-in
// WINWORD.EXE, EXCEL.EXE, POWERPNT.EXE and OUTLOOK.EXE (empty programs whose file version has that
// major) into FOLDER (default ~/OfficeStandIn/OfficeMAJOR) and registers them under App Paths; it
// registers the file types .doc to .ppsx and .pdf (AcroExch.Document and its CurVer) in
// HKEY_CLASSES_ROOT with Directory\Shell, the per-user AppCompatFlags key, and the product's own
// key SOFTWARE\SyviRio\OfficeManager that its installer creates.
using System;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using Microsoft.Win32;

namespace OfficeMachine
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int major = int.Parse(args[0]);
            string folder = args.Length > 1 ? args[1]
                : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "OfficeStandIn", "Office" + major);
            Setup(major, folder);
            Console.WriteLine("Stand-in Office " + major + " in " + folder);
        }

        public static void Setup(int major, string folder)
        {
            foreach (string program in new[] { "WINWORD.EXE", "EXCEL.EXE", "POWERPNT.EXE", "OUTLOOK.EXE" })
                InstallProgram(major, folder, program);

            string[,] fileTypes =
            {
                { ".doc", "Word.Document.8" }, { ".docx", "Word.Document.12" },
                { ".xls", "Excel.Sheet.8" }, { ".xlsx", "Excel.Sheet.12" },
                { ".ppt", "PowerPoint.Show.8" }, { ".pptx", "PowerPoint.Show.12" },
                { ".pps", "PowerPoint.SlideShow.8" }, { ".ppsx", "PowerPoint.SlideShow.12" },
                { ".pdf", "AcroExch.Document" }
            };
            for (int i = 0; i < fileTypes.GetLength(0); i++)
            {
                Registry.ClassesRoot.CreateSubKey(fileTypes[i, 0]).SetValue("", fileTypes[i, 1]);
                Registry.ClassesRoot.CreateSubKey(fileTypes[i, 1] + @"\shell");
            }
            Registry.ClassesRoot.CreateSubKey(@"AcroExch.Document\CurVer").SetValue("", "AcroExch.Document.DC");
            Registry.ClassesRoot.CreateSubKey(@"AcroExch.Document.DC\shell");
            Registry.ClassesRoot.CreateSubKey(@"Directory\Shell");
            Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\AppCompatFlags");
            RegistryKey product = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\SyviRio\OfficeManager");
            if (product.GetValue("Culture") == null)
                product.SetValue("Culture", "en-GB");
        }

        /// <summary>
        /// Writes an empty program whose file version is MAJOR.0.0.0 and registers it under App Paths.
        /// </summary>
        public static void InstallProgram(int major, string folder, string program)
        {
            Directory.CreateDirectory(folder);
            string name = Path.GetFileNameWithoutExtension(program);
            AssemblyBuilder assembly = AppDomain.CurrentDomain.DefineDynamicAssembly(
                new AssemblyName(name) { Version = new Version(major, 0, 0, 0) }, AssemblyBuilderAccess.Save, folder);
            assembly.SetCustomAttribute(new CustomAttributeBuilder(
                typeof(AssemblyFileVersionAttribute).GetConstructor(new[] { typeof(string) }), new object[] { major + ".0.0.0" }));
            TypeBuilder type = assembly.DefineDynamicModule(name, program).DefineType("Program");
            MethodBuilder main = type.DefineMethod("Main", MethodAttributes.Public | MethodAttributes.Static, typeof(void), Type.EmptyTypes);
            main.GetILGenerator().Emit(OpCodes.Ret);
            type.CreateType();
            assembly.SetEntryPoint(main);
            assembly.DefineVersionInfoResource();
            assembly.Save(program);

            RegistryKey appPath = Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\App Paths\" + program.ToLower());
            appPath.SetValue("", Path.Combine(folder, program));
            appPath.SetValue("Path", folder.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar);
        }
    }
}
