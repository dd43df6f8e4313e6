using System;
using System.Globalization;
using System.Threading;
using Microsoft.Win32;
using OPI;
using Xunit;

namespace Suite.Tests
{
    public class InstallCultureTests : IDisposable
    {
        private const string ProductKey = @"SOFTWARE\SyviRio\OfficeManager";
        private readonly CultureInfo _uiCulture = Thread.CurrentThread.CurrentUICulture;

        public InstallCultureTests()
        {
            TestRegistry.DeleteTree(Registry.LocalMachine, @"SOFTWARE\SyviRio");
            TestRegistry.DeleteTree(Registry.LocalMachine, @"SOFTWARE\Wow6432Node\SyviRio");
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentUICulture = _uiCulture;
            TestRegistry.DeleteTree(Registry.LocalMachine, @"SOFTWARE\SyviRio");
        }

        [Fact]
        public void Main_WritesTheUiLanguage_AndI18nSpeaksIt()
        {
            Registry.LocalMachine.CreateSubKey(ProductKey).SetValue("Culture", "en-GB");
            Assert.Equal("Install", I18n._("lblBtnInstall"));

            Thread.CurrentThread.CurrentUICulture = new CultureInfo("fr-FR");
            InstallCulture.Program.Main(new string[0]);

            Assert.Equal("fr-FR", Registry.LocalMachine.OpenSubKey(ProductKey).GetValue("Culture"));
            Assert.Equal("Installer", I18n._("lblBtnInstall"));
        }

        [Fact]
        public void Main_WritesEnglish_ForALanguageItsSwitchDoesNotList()
        {
            Registry.LocalMachine.CreateSubKey(ProductKey).SetValue("Culture", "fr-FR");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("ja-JP");

            InstallCulture.Program.Main(new string[0]);

            Assert.Equal("en-GB", Registry.LocalMachine.OpenSubKey(ProductKey).GetValue("Culture"));
        }

        [Fact]
        public void Main_WithoutTheProductKey_Throws()
        {
            Assert.ThrowsAny<Exception>(() => InstallCulture.Program.Main(new string[0]));
        }

        [Fact]
        public void I18n_GivesAnUnknownKeyBack()
        {
            Assert.Equal("No.Such.Key", I18n._("No.Such.Key"));
        }
    }
}
