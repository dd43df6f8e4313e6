using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using OfficeAPI;
using OPI;
using PortalConfiguration;
using Xunit;

namespace Suite.Tests
{
    public class PortalConfigurationTests : IDisposable
    {
        private readonly int _port;
        private readonly Portal.PortalServer _portal;
        private readonly Form _form;
        private readonly uctDMS _panel;
        private readonly List<string> _captions = new List<string>();
        private readonly IDisposable _answers;
        private readonly string _settingsFile = OfficeConst.CONFIG_USER_FOLDER + "SyviRioPortalSetting.xml";

        public PortalConfigurationTests()
        {
            Utilities.DeleteDirectory(OfficeConst.CONFIG_USER_FOLDER);
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            _port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            _portal = new Portal.PortalServer(_port, "alice", "s3cret", "6.9.2");

            _form = PortalConfiguration.Program.CreateForm();
            _panel = (uctDMS)_form.Controls[0];
            _form.Show();
            _answers = Ui.AnswerMessageBoxes(_captions);
        }

        public void Dispose()
        {
            _answers.Dispose();
            _form.Dispose();
            _portal.Stop();
            Utilities.DeleteDirectory(OfficeConst.CONFIG_USER_FOLDER);
        }

        private T Control<T>(string name)
        {
            return Ui.Get<T>(_panel, name);
        }

        private void Fill(string password)
        {
            Control<TextBox>("txtDBIp").Text = "127.0.0.1";
            Control<TextBox>("txtPort").Text = _port.ToString();
            Control<TextBox>("txtDBUser").Text = "alice";
            Control<TextBox>("txtDBPwd").Text = password;
        }

        private SyviRioPortalSetting SavedSettings
        {
            get { return ObjectXMLSerializer<SyviRioPortalSetting>.Load(_settingsFile); }
        }

        [Fact]
        public void Save_WithAWrongPassword_ShowsTheErrorAndWritesNoSettings()
        {
            Fill("wrong");

            Control<Button>("cmdValider").PerformClick();

            Assert.Equal(new[] { I18n._("Information") }, _captions);
            Assert.False(File.Exists(_settingsFile));
            Assert.True(_form.Visible);
        }

        [Fact]
        public void Save_WithTheRightPassword_IsStoppedByTheRefusedLicence_AndSavesTheDefaults()
        {
            Fill("s3cret");

            Control<Button>("cmdValider").PerformClick();

            Assert.Equal(new[] { I18n._("DocOfficeManager.msg.MissingLicence") }, _captions);
            Assert.Equal(80, SavedSettings.Port);
            Assert.Equal("", SavedSettings.DbAdress);
            Assert.Equal("80", Control<TextBox>("txtPort").Text);
            Assert.True(_form.Visible);
        }

        [Fact]
        public void SavePortalConfiguration_EncryptsThePassword_AndDropsTheCacheOnlyWhenTheSettingsChange()
        {
            Fill("s3cret");
            Directory.CreateDirectory(OfficeConst.PortalDataFolder);

            Assert.True((bool)Ui.Call(_panel, "CheckSyviRioPortalSetting"));
            Ui.Call(_panel, "SavePortalConfiguration");

            Assert.NotEqual("s3cret", SavedSettings.DbPwd);
            Assert.Equal("s3cret", EncryptionDecryption.DecryptString(SavedSettings.DbPwd));
            Assert.Equal("s3cret", Control<TextBox>("txtDBPwd").Text);
            Assert.Equal(_port, SavedSettings.Port);
            Assert.False(Directory.Exists(OfficeConst.PortalDataFolder));

            Directory.CreateDirectory(OfficeConst.PortalDataFolder);
            Assert.True((bool)Ui.Call(_panel, "CheckSyviRioPortalSetting"));
            Ui.Call(_panel, "SavePortalConfiguration");

            Assert.True(Directory.Exists(OfficeConst.PortalDataFolder));
        }

        [Fact]
        public void TheCheck_FailsOnAnEmptyOrNonNumericPort()
        {
            Fill("s3cret");

            Control<TextBox>("txtPort").Text = "";
            Assert.False((bool)Ui.Call(_panel, "CheckSyviRioPortalSetting"));
            Control<TextBox>("txtPort").Text = "8o";
            Assert.False((bool)Ui.Call(_panel, "CheckSyviRioPortalSetting"));
        }

        [Fact]
        public void TheAddress_LosesItsHttpOrHttpsPrefix()
        {
            TextBox address = Control<TextBox>("txtDBIp");

            address.Text = "http://portal.example/";
            Assert.Equal("portal.example", address.Text);
            address.Text = "https://portal.example";
            Assert.Equal("portal.example", address.Text);
        }

        [Fact]
        public void UntickingTheProxy_ClearsTheProxyFields()
        {
            Control<CheckBox>("checkBoxUseProxy").Checked = true;
            Control<ComboBox>("comboBoxProxyMode").SelectedIndex = 0;
            Control<TextBox>("textBoxProxyAddress").Text = "proxy.local";
            Control<TextBox>("textBoxProxyPort").Text = "3128";
            Control<CheckBox>("checkBoxProxyAuthen").Checked = true;
            Control<TextBox>("textBoxProxyLogin").Text = "bob";

            Control<CheckBox>("checkBoxUseProxy").Checked = false;

            Assert.Equal(-1, Control<ComboBox>("comboBoxProxyMode").SelectedIndex);
            Assert.Equal("", Control<TextBox>("textBoxProxyAddress").Text);
            Assert.Equal("", Control<TextBox>("textBoxProxyPort").Text);
            Assert.False(Control<CheckBox>("checkBoxProxyAuthen").Checked);
            Assert.Equal("", Control<TextBox>("textBoxProxyLogin").Text);
        }

        [Fact]
        public void TheAutomaticProxyMode_SavesNoManualAddress()
        {
            Fill("s3cret");
            Control<CheckBox>("checkBoxUseProxy").Checked = true;
            Control<ComboBox>("comboBoxProxyMode").SelectedIndex = 0;
            Control<TextBox>("textBoxProxyAddress").Text = "proxy.local";
            Control<TextBox>("textBoxProxyPort").Text = "3128";
            Control<ComboBox>("comboBoxProxyMode").SelectedIndex = 1;

            Assert.True((bool)Ui.Call(_panel, "CheckSyviRioPortalSetting"));
            Ui.Call(_panel, "SavePortalConfiguration");

            Assert.True(SavedSettings.UseProxy);
            Assert.True(SavedSettings.AutomaticProxy);
            Assert.Equal("", SavedSettings.ProxyAddress);
            Assert.Equal(0, SavedSettings.ProxyPort);
        }
    }
}
