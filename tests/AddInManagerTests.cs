using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AddInManager;
using Microsoft.Win32;
using OfficeAPI;
using OPI;
using Xunit;

namespace Suite.Tests
{
    public class AddInManagerTests : IDisposable
    {
        private readonly string _office = Path.Combine(Path.GetTempPath(), "office-" + Guid.NewGuid().ToString("N"));
        private readonly List<string> _captions = new List<string>();
        private readonly IDisposable _answers;
        private FrmManager _form;

        public AddInManagerTests()
        {
            TestRegistry.DeleteTree(Registry.LocalMachine, @"SOFTWARE\Microsoft");
            TestRegistry.DeleteTree(Registry.CurrentUser, @"Software\Microsoft");
            foreach (string name in Registry.ClassesRoot.GetSubKeyNames())
                TestRegistry.DeleteTree(Registry.ClassesRoot, name);
            // The detected versions are static flags that only ever go up within a process.
            foreach (FieldInfo flag in typeof(FrmManager).GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(bool)))
                flag.SetValue(null, false);
            _answers = Ui.AnswerMessageBoxes(_captions);
        }

        public void Dispose()
        {
            _form?.Dispose();
            _answers.Dispose();
            if (Directory.Exists(_office))
                Directory.Delete(_office, true);
        }

        private FrmManager Start(int officeMajor)
        {
            OfficeMachine.Program.Setup(officeMajor, _office);
            return Open();
        }

        private FrmManager Open()
        {
            _form = new FrmManager();
            _form.Show();
            Ui.Pump(200);
            return _form;
        }

        private T Control<T>(string name)
        {
            return Ui.Get<T>(_form, name);
        }

        private T Panel<T>() where T : Control
        {
            return Control<Panel>("plUCT").Controls.OfType<T>().Single();
        }

        private static string Installer(string package)
        {
            return OfficeConst.RootFolder + package;
        }

        [Fact]
        public void Load_ShowsThePanelOfTheNewestOffice()
        {
            OfficeMachine.Program.Setup(16, _office);
            OfficeMachine.Program.InstallProgram(12, Path.Combine(_office, "12"), "OUTLOOK.EXE");

            Open();

            uctOffice2010 panel = Panel<uctOffice2010>();
            Assert.Equal("Microsoft Office 2016", Ui.Get<GroupBox>(panel, "gbxOffice2010").Text);
            Assert.True(panel.installWordAddin2010.Enabled);
            Assert.False(panel.installOutlookAddin2010.Enabled);
            Assert.True(FrmManager.Outlook2007Installed);
        }

        [Fact]
        public void Load_WithoutOffice_SaysSoAndCloses()
        {
            Open();

            Assert.Equal(new[] { OPI.I18n._("Information") }, _captions);
            Assert.False(_form.Visible);
        }

        [Fact]
        public void Load_RegistersRunAsInvokerForTheOfficePrograms()
        {
            Start(16);

            // Opened as SetSecurityLevel writes it, with the trailing separator: Mono keeps one
            // in-memory copy of a key per spelling of its path.
            RegistryKey layers = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\AppCompatFlags\Layers\");
            string folder = _office + Path.DirectorySeparatorChar;
            foreach (string program in new[] { "WINWORD.exe", "EXCEL.exe", "POWERPNT.exe", "OUTLOOK.exe" })
                Assert.Equal("RUNASINVOKER", layers.GetValue(folder + program));
            Assert.Equal("RUNASINVOKER", layers.GetValue(Application.ExecutablePath));
        }

        [Fact]
        public void TheWordEntry_IsWrittenUnderBothProgIds_AndRemovedAgain()
        {
            Start(16);
            Button word = Control<Button>("InstallWindowsWord");

            word.PerformClick();

            foreach (string progId in new[] { "Word.Document.8", "Word.Document.12" })
            {
                RegistryKey verb = Registry.ClassesRoot.OpenSubKey(progId + @"\shell\SyviRioPortal");
                Assert.Equal("File in SyviRio Portal", verb.GetValue(""));
                Assert.Equal(OfficeConst.RootFolder + "AddInManager.exe", verb.GetValue("Icon"));
                Assert.Equal("\"" + OfficeConst.RootFolder + "ExplorerAddin.exe\" \"%1\"", verb.OpenSubKey("command").GetValue(""));
            }
            Assert.Equal("false", word.Tag);

            word.PerformClick();

            Assert.Null(Registry.ClassesRoot.OpenSubKey(@"Word.Document.8\shell\SyviRioPortal"));
            Assert.Null(Registry.ClassesRoot.OpenSubKey(@"Word.Document.12\shell\SyviRioPortal"));
            Assert.Equal("true", word.Tag);

            // Left on one extension only, as after a partial install, the entry is removed too.
            word.PerformClick();
            Registry.ClassesRoot.DeleteSubKeyTree(@"Word.Document.8\shell\SyviRioPortal");
            word.PerformClick();

            Assert.Null(Registry.ClassesRoot.OpenSubKey(@"Word.Document.12\shell\SyviRioPortal"));
            Assert.Equal("true", word.Tag);
        }

        [Fact]
        public void GetUninstallStringFromRegistery_SkipsAnEntryWithoutADisplayName()
        {
            Start(16);
            RegistryKey uninstall = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall");
            uninstall.CreateSubKey("{00000000-0000-0000-0000-000000000001}").SetValue("UninstallString", "MsiExec.exe /X{00000000-0000-0000-0000-000000000001}");
            RegistryKey plugIn = uninstall.CreateSubKey("{00000000-0000-0000-0000-000000000002}");
            plugIn.SetValue("DisplayName", "Plug-In for Word");
            plugIn.SetValue("UninstallString", "MsiExec.exe /X{00000000-0000-0000-0000-000000000002}");

            Assert.Equal("MsiExec.exe /X{00000000-0000-0000-0000-000000000002}", _form.GetUninstallStringFromRegistery("plug-in for word"));
        }

        [Fact]
        public void ThePdfEntry_LandsUnderTheCurVerProgId()
        {
            Start(16);

            Control<Button>("InstallWindowsPDF").PerformClick();

            Assert.NotNull(Registry.ClassesRoot.OpenSubKey(@"AcroExch.Document.DC\shell\SyviRioPortal\command"));
            Assert.Null(Registry.ClassesRoot.OpenSubKey(@"AcroExch.Document\shell\SyviRioPortal"));
        }

        [Fact]
        public void A2007AddIn_InstallsThroughMsiexec_AndItsButtonFlips()
        {
            Start(12);
            uctOffice2007 panel = Panel<uctOffice2007>();

            panel.installWordAddin2007.PerformClick();
            Ui.Pump(500);

            Assert.True(AddInManagerUtility.IsAddin2007Installed("Plug-In for Word", "Word"));
            Assert.Equal("false", panel.installWordAddin2007.Tag);
            Assert.Equal("Uninstall", panel.installWordAddin2007.Text);

            panel.installWordAddin2007.PerformClick();
            Ui.Pump(500);

            Assert.False(AddInManagerUtility.IsAddin2007Installed("Plug-In for Word", "Word"));
            Assert.Equal("true", panel.installWordAddin2007.Tag);
        }

        [Fact]
        public void A2010AddIn_InstallsThroughMsiexec_AndItsButtonFlips()
        {
            Start(14);
            uctOffice2010 panel = Panel<uctOffice2010>();
            Assert.Equal("Microsoft Office 2010", Ui.Get<GroupBox>(panel, "gbxOffice2010").Text);

            panel.installExcelAddin2010.PerformClick();
            Ui.Pump(500);

            Assert.True(AddInManagerUtility.IsAddin2010Installed("Plug-In for Excel", "Excel"));
            Assert.Equal("false", panel.installExcelAddin2010.Tag);

            panel.installExcelAddin2010.PerformClick();
            Ui.Pump(500);

            Assert.False(AddInManagerUtility.IsAddin2010Installed("Plug-In for Excel", "Excel"));
            Assert.Equal("true", panel.installExcelAddin2010.Tag);
        }

        [Fact]
        public void Load_RemovesAPlugInOlderThanItself_AndKeepsOneOfItsVersion()
        {
            string older = Path.Combine(_office, "OldExcelAddin2010.msi");
            Directory.CreateDirectory(_office);
            File.WriteAllText(older, File.ReadAllText(Installer("ExcelAddin2010.msi")).Replace("DisplayVersion=5.0.0", "DisplayVersion=4.9.3"));
            Assert.True(AddInManagerUtility.ExecuteProcess("msiexec", "/package \"" + older + "\""));
            Assert.True(AddInManagerUtility.ExecuteProcess("msiexec", "/package \"" + Installer("WordAddin2010.msi") + "\""));

            Start(16);

            Assert.False(AddInManagerUtility.IsAddin2010Installed("Plug-In for Excel", "Excel"));
            Assert.True(AddInManagerUtility.IsAddin2010Installed("Plug-In for Word", "Word"));
        }

        [Fact]
        public void InstallAll_InstallsEveryPendingEntryAndAddIn()
        {
            Start(16);
            Control<Button>("InstallWindowsFolder").PerformClick();

            Control<Button>("btnInstallAll").PerformClick();

            Assert.NotNull(Registry.ClassesRoot.OpenSubKey(@"Excel.Sheet.12\shell\SyviRioPortal\command"));
            Assert.Equal("\"" + OfficeConst.RootFolder + "ExplorerAddin.exe\" \"%1\"",
                         Registry.ClassesRoot.OpenSubKey(@"PowerPoint.SlideShow.12\shell\SyviRioPortal\command").GetValue(""));
            Assert.NotNull(Registry.ClassesRoot.OpenSubKey(@"Directory\Shell\SyviRioPortal\command"));
            foreach (string application in new[] { "Word", "Excel", "PowerPoint", "Outlook" })
                Assert.True(AddInManagerUtility.IsAddin2010Installed("Plug-In for " + application, application));
            Assert.Equal("false", Panel<uctOffice2010>().installOutlookAddin2010.Tag);
        }

        [Fact]
        public void Help_OpensTheOnlineHelpOfTheConfiguredPortalUser()
        {
            CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-GB");
            Directory.CreateDirectory(OfficeConst.CONFIG_USER_FOLDER);
            ObjectXMLSerializer<SyviRioPortalSetting>.Save(new SyviRioPortalSetting { DbAdress = "portal.example", DbUser = "alice" },
                                                           OfficeConst.CONFIG_USER_FOLDER + "SyviRioPortalSetting.xml");
            try
            {
                Start(16);

                Control<Button>("btnHelp").PerformClick();

                string log = File.ReadAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SyviRio", "Logs", "OfficeManager.log"));
                Assert.EndsWith("Help URL : https://cloud-portal.example/help/dom/en?user=YWxpY2U=", log.Split('\n').Last(l => l.Contains("Help URL")).Trim());
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = uiCulture;
                Utilities.DeleteDirectory(OfficeConst.CONFIG_USER_FOLDER);
            }
        }
    }
}
