/*
 * Lets the user edit, test and save the connection settings for a document management server,
 * including an optional proxy and a data-cache option, and stores them as XML in a per-user
 * folder. On load, a snapshot of the saved file is taken and the form fields are filled from it.
 * On save, the form values are copied into the settings object and the connection is tested. The
 * plugin and version are then checked before the object is written and read back, and the cache
 * folder is deleted if the settings changed. Change handlers on the checkboxes and combobox keep
 * the proxy fields enabled or cleared to match the chosen mode, and the text handlers normalise
 * the port, address and user input as it is typed.
 */
using OfficeAPI;
using OfficeAPI.Fonts;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using OPI;

namespace PortalConfiguration
{
    public partial class uctDMS : UserControl
    {
        /// <summary>
        /// Working settings object: filled from the form by CheckSyviRioPortalSetting, written by
        /// SaveObpSetting and replaced by LoadObpSetting when the file exists.
        /// </summary>
        private SyviRioPortalSetting _oObpSetting;
        /// <summary>
        /// Settings read from disk when the control loads, compared with the working object after a
        /// save to decide whether the cache must be dropped.
        /// </summary>
        private SyviRioPortalSetting _oldObpSettingConfig;
        /// <summary>
        /// Per-user configuration folder; the settings file name is appended to it directly, with
        /// no separator added here.
        /// </summary>
        private readonly string _configUserDirectoryName;
        /// <summary>
        /// Created on first hover and reused afterwards.
        /// </summary>
        private ToolTip _toolTipInfo;
        public uctDMS()
        {
            try
            {
                InitializeComponent();
                // Runs before any OPISettings.get lookup of the settings file name made by the
                // load and save methods.
                OPI.OPISettings.loadConfigByFileName(OfficeAPI.OfficeConst.ConfigFile);
                _oObpSetting = new SyviRioPortalSetting();
                _configUserDirectoryName = OfficeConst.CONFIG_USER_FOLDER;
                // Translation runs before InitResources so the info icon is positioned against the
                // checkbox width after its text is replaced.
                Traduction();
                InitResources();
                // Items are added last; any failure above is logged and leaves the control partly
                // initialised rather than throwing to the host.
                InitComboboxProxyMode();
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", this.GetType(), exception);
            }
        }

        /// <summary>
        /// Initalisaion des items du combobox de parametrage du proxy
        /// </summary>
        private void InitComboboxProxyMode()
        {
            try
            {
                // The order of these two items is relied on elsewhere: index 0 is read as manual
                // proxy and index 1 as automatic proxy.
                comboBoxProxyMode.Items.Add(I18n._("TypeProxy.ManualProxy"));
                comboBoxProxyMode.Items.Add(I18n._("TypeProxy.AutomaticProxy"));
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", this.GetType(), exception);
            }
        }

        private void InitResources()
        {
            try
            {
                cmdValider.BackColor = OfficeConst.PrincipalColor;
                labelDMS.ForeColor = labelParamsUseDmsData.ForeColor = OfficeConst.PrincipalColor;
                // Places the info icon just past the right edge of the auto-sized cache checkbox,
                // keeping its vertical position, so it follows the translated text length.
                pictureBoxInfo.Location = new Point(checkBoxUseCacheData.Location.X + checkBoxUseCacheData.Width, pictureBoxInfo.Location.Y);
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", this.GetType(), exception);
            }
        }


        private void uctDMS_Load(object sender, EventArgs e)
        {
            try
            {
               // Snapshot is taken from the file before LoadObpSetting so SavePortalConfiguration
               // can tell whether a save changed anything.
               _oldObpSettingConfig = GetSyviRioPortalSetting;
               LoadObpSetting();
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", this.GetType(), exception);
            }
        }

        private void Traduction()
        {
            try
            {
                labelDMS.Text = I18n._("frmSyviRioPortalSetting.gbx");
                lblDBIp.Text = I18n._("frmSyviRioPortalSetting.lblIp");
                lblDBUser.Text = I18n._("frmSyviRioPortalSetting.lblUser");
                lblDBPassword.Text = I18n._("frmSyviRioPortalSetting.lblPasswd");
                cmdValider.Text = I18n._("frmSyviRioPortalSetting.BtnValidate");
                //Gestion du proxy
                checkBoxUseProxy.Text = I18n._("frmSyviRioPortalSetting.checkBoxUseProxy");
                labelConfigProxy.Text = I18n._("Configuration");
                labelProxyAddress.Text = I18n._("frmSyviRioPortalSetting.lblIp");
                labelProxyLogin.Text = I18n._("frmSyviRioPortalSetting.Login");
                labelProxyPassword.Text = I18n._("frmSyviRioPortalSetting.lblPasswd");
                checkBoxProxyAuthen.Text = I18n._("frmSyviRioPortalSetting.checkBoxProxyAuthentification");
                //Parametres de Utilisation des données V4
                labelParamsUseDmsData.Text = I18n._("frmSyviRioPortalSetting.labelParamsUseDmsData");
                checkBoxUseCacheData.Text = I18n._("frmSyviRioPortalSetting.checkBoxUseCacheData");
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", this.GetType(), exception);
            }
        }

        private void cmdValider_Click(object sender, EventArgs e)
        {
            // The form closes only if the settings test passes, the plugin is available and the
            // server version is at least 692; every other path clears this flag.
            bool isCloseForm = true;
            try
            {
                Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;

                // Copies the form into _oObpSetting and tests the connection; on failure it has
                // already shown its own message.
                if (CheckSyviRioPortalSetting())
                {
                    if (OfficeAPI.SyviRioApi.CheckAVailablePlugin("DOM", _oObpSetting))
                    {
                        // The integer 692 is shown to the user as 6.9.2 in the message below.
                        if (OfficeAPI.SyviRioApi._version >= 692)
                        {
                            SavePortalConfiguration();
                        }
                        else
                        {
                            // On a too-old server the stored settings are reset to defaults before
                            // the message, so the rejected values are not kept.
                            InitPortalConfig();
                            MessageBox.Show(string.Format(OPI.I18n._("DocOfficeManager.Prerequisites.PortalVersion"), "6.9.2"), OPI.I18n._("Information"), MessageBoxButtons.OK);
                            isCloseForm = false;
                        }
                    }
                    else
                    {
                        // Same reset as above when the plugin check fails.
                        InitPortalConfig();
                        MessageBox.Show(OPI.I18n._("labelMessage1.Text") + "\n" + OPI.I18n._("labelMessage2.Text"), OPI.I18n._("DocOfficeManager.msg.MissingLicence"), MessageBoxButtons.OK);
                        isCloseForm = false;
                    }
                }
                else
                {
                    isCloseForm = false;
                }
            }
            catch (Exception exception)
            {
                isCloseForm = false;
                LogFileManager.Error("Connexion au portal a échoué", this.GetType(), exception);
                MessageBox.Show(OPI.I18n._("ExplorerAddin.msg.ErrorWebserviceConnexion"), OPI.I18n._("Information"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // Restores the cursor and closes the host form in every case, including after a
                // caught exception (which clears the flag).
                this.Cursor = Cursors.Default;
                if (isCloseForm)
                    this.CloseConfigurationForm();
            }
        }

        /// <summary>
        /// Initialisation de la configuration du portal 
        /// </summary>
        private void InitPortalConfig()
        {
            try
            {
                // Replaces the working object with a fresh one whose port is the default HTTP
                // port, then writes and reloads it so the form shows the reset state.
                _oObpSetting = new SyviRioPortalSetting();
                _oObpSetting.Port = int.Parse(OfficeAPI.OfficeConst.HttpDefaultPort);
                SaveObpSetting();
                LoadObpSetting();
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", this.GetType(), exception);
            }
        }

        /// <summary>
        /// Enregistrment de la configuration du portal 
        /// </summary>
        private void SavePortalConfiguration()
        {
            try
            {
                // Saving encrypts the password fields in place, so the reload that follows
                // refreshes the form from the file and the stored passwords are decrypted back
                // into the text boxes.
                SaveObpSetting();
                LoadObpSetting();
                OfficeAPI.Utilities.ShowInfoBull(I18n._("ManagerAddin.msg.OkWebserviceconnexion"), false);
                // Compared against the snapshot from load; only a real change triggers the message
                // and the cache deletion.
                if (!this._oldObpSettingConfig.Equals(this._oObpSetting))
                {
                    MessageBox.Show(OPI.I18n._("uctDMS.msg.CloseMicrosoftOfficeClassForms"), OPI.I18n._("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    // Updates the snapshot so a second identical save does not delete the cache
                    // again.
                    this._oldObpSettingConfig = this._oObpSetting;
                    RemoveCache();
                }
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", this.GetType(), exception);
            }
        }

        private void RemoveCache()
        {
            // Deletes the whole portal data folder so data cached under the previous settings is
            // not reused.
            OfficeAPI.Utilities.DeleteDirectory(OfficeConst.PortalDataFolder);
        }

        private void CloseConfigurationForm()
        {
            var oForm = this.FindForm();
            // FindForm returns null when the control is not hosted in a form; nothing is closed
            // then.
            if (oForm != null) oForm.Close();
        }

        private bool CheckSyviRioPortalSetting()
        {
            try
            {
                Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;
                // Host and password are taken as typed; only the user name is trimmed here, which
                // removes trailing spaces the text handler leaves in place.
                _oObpSetting.DbAdress = (txtDBIp.Text);
                _oObpSetting.DbUser = (txtDBUser.Text.Trim());
                _oObpSetting.DbPwd = (txtDBPwd.Text);
                // An empty or non-numeric port throws here; the catch below logs it, shows the
                // connection error and returns false.
                _oObpSetting.Port = int.Parse(txtPort.Text);
                _oObpSetting.IsHttps = checkboxHTTPS.Checked;

                _oObpSetting.UseProxy = checkBoxUseProxy.Checked;

                // Timeouts are only set when zero, so values already loaded from the file are
                // kept.
                if (_oObpSetting.TimeOutAuthentification == 0) _oObpSetting.TimeOutAuthentification = OfficeConst.timeOutAuthentification;
                if (_oObpSetting.TimeOutAllRequest == 0) _oObpSetting.TimeOutAllRequest = OfficeConst.timeOutAllRequest;
                // Keep-alive has no field on the form; it is copied from the saved file so saving
                // does not reset it.
                _oObpSetting.HttpWebRequestKeepAlive = GetHttpWebRequestKeepAlive;
                
                if (_oObpSetting.UseProxy)
                {
                    // Any index other than 1, including no selection, is treated as manual proxy.
                    _oObpSetting.AutomaticProxy = comboBoxProxyMode.SelectedIndex == 1;
                    if (_oObpSetting.AutomaticProxy)
                    {
                        // Automatic mode clears the manual address, port and credentials so stale
                        // values are not saved.
                        _oObpSetting.ProxyAddress = string.Empty;
                        _oObpSetting.ProxyPort = 0;
                        _oObpSetting.ProxyAuthentification = false;
                        _oObpSetting.ProxyLogin = string.Empty;
                        _oObpSetting.ProxyPassword = string.Empty;
                    }
                    else
                    {
                        _oObpSetting.ProxyAddress = textBoxProxyAddress.Text;
                        // An empty proxy port throws here and ends in the catch below.
                        _oObpSetting.ProxyPort = Int32.Parse(textBoxProxyPort.Text);
                        _oObpSetting.ProxyAuthentification = checkBoxProxyAuthen.Checked;
                        // Credentials are kept only when proxy authentication is ticked; otherwise
                        // both are blanked.
                        if (_oObpSetting.ProxyAuthentification)
                        {
                            _oObpSetting.ProxyLogin = textBoxProxyLogin.Text;
                            _oObpSetting.ProxyPassword = textBoxProxyPassword.Text;
                        }
                        else
                        {
                            _oObpSetting.ProxyLogin = string.Empty;
                            _oObpSetting.ProxyPassword = string.Empty;
                        }
                    }
                }
                else
                {
                    //reset proxy settings
                    _oObpSetting.AutomaticProxy = false;
                    // With the proxy off, all proxy fields are reset so the saved file holds no
                    // leftover proxy data.
                    _oObpSetting.ProxyAddress = string.Empty;
                    _oObpSetting.ProxyPort = 0;
                    _oObpSetting.ProxyAuthentification = false;
                    _oObpSetting.ProxyLogin = string.Empty;
                    _oObpSetting.ProxyPassword = string.Empty;
                }
                
                _oObpSetting.UseDMSDataCache = checkBoxUseCacheData.Checked;

                string error = string.Empty;
                // Tests the connection with the values just copied; a failure without an error
                // text falls back to the generic connection message.
                if (!OfficeAPI.SyviRioApi.CheckSyviRioPortalSettingREST(_oObpSetting, out error))
                {
                    Application.DoEvents();
                    Cursor.Current = Cursors.WaitCursor;
                    if (string.IsNullOrEmpty(error))
                    {
                       error = I18n._("ExplorerAddin.msg.ErrorWebserviceConnexion");
                    }
                    
                    MessageBox.Show(error, OPI.I18n._("Information"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                   
                    // Returns false so the caller keeps the form open.
                    return false;
                }

                return true;
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", this.GetType(), exception);
                MessageBox.Show(OPI.I18n._("ExplorerAddin.msg.ErrorWebserviceConnexion"), OPI.I18n._("Information"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        private void SaveObpSetting()
        {
            try
            {
                // File path is the user folder concatenated with the configured settings file
                // name.
                string filename = _configUserDirectoryName + OPISettings.get("DMSV4_SETTING_FILE");
                // Passwords are encrypted only when non-empty, and in place on the working object,
                // before it is serialised.
                if (!string.IsNullOrEmpty(_oObpSetting.DbPwd))
                    _oObpSetting.DbPwd = EncryptionDecryption.EncryptString(_oObpSetting.DbPwd);
                if (!string.IsNullOrEmpty(_oObpSetting.ProxyPassword))
                    _oObpSetting.ProxyPassword = EncryptionDecryption.EncryptString(_oObpSetting.ProxyPassword);

                // Creates the folder on first save so the serializer has somewhere to write.
                if (!Directory.Exists(_configUserDirectoryName)) Directory.CreateDirectory(_configUserDirectoryName);
                ObjectXMLSerializer<SyviRioPortalSetting>.Save(_oObpSetting, filename);
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", this.GetType(), exception);
            }
        }

        private void LoadObpSetting()
        {
            try
            {
                if (!Directory.Exists(_configUserDirectoryName)) Directory.CreateDirectory(_configUserDirectoryName);
                // If the file is missing, the current in-memory object is shown instead of being
                // replaced.
                if (File.Exists(_configUserDirectoryName + OPISettings.get("DMSV4_SETTING_FILE")))
                    _oObpSetting = ObjectXMLSerializer<SyviRioPortalSetting>.Load(_configUserDirectoryName + OPISettings.get("DMSV4_SETTING_FILE"));

                // Credentials are cleared first so nothing from a previous display remains if the
                // object is null.
                this.txtDBPwd.Text = "";
                this.txtDBUser.Text = "";
                if (_oObpSetting != null)
                {
                    this.txtDBIp.Text = _oObpSetting.DbAdress;
                    string dec_pass = OPI.EncryptionDecryption.DecryptString(_oObpSetting.DbPwd);
                    // A non-empty stored password that decrypts to an empty string is shown as
                    // stored, treating it as plain text.
                    if (string.IsNullOrEmpty(dec_pass) && !string.IsNullOrEmpty(_oObpSetting.DbPwd))
                    {
                        //the password is in clair
                        this.txtDBPwd.Text = _oObpSetting.DbPwd;
                    }
                    else
                        this.txtDBPwd.Text = dec_pass;

                    this.txtDBUser.Text = _oObpSetting.DbUser;
                    // Ticking HTTPS fires its handler, which overwrites the port with a default;
                    // the stored port is written on the next line afterwards so it wins.
                    checkboxHTTPS.Checked = _oObpSetting.IsHttps;
                    // A port of 0 is shown as an empty box rather than "0".
                    txtPort.Text = this._oObpSetting.Port.ToString() != "0" ? this._oObpSetting.Port.ToString() : "";
                    labelHttp.Text = checkboxHTTPS.Checked ? OfficeConst.HttpsUrl : OfficeConst.HttpUrl;
                    // Setting this first runs the proxy checkbox handler, which enables the proxy
                    // controls before they are filled below.
                    checkBoxUseProxy.Checked = this._oObpSetting.UseProxy;

                    if (this._oObpSetting.UseProxy)
                    {
                        if (this._oObpSetting.AutomaticProxy)
                        {
                            // Index 1 is the automatic-proxy item, so its handler disables and
                            // clears the manual fields.
                            comboBoxProxyMode.SelectedIndex = 1;
                        }
                        else
                        {
                            // Index 0 is the manual item; its handler enables the address, port
                            // and authentication controls before they are filled.
                            comboBoxProxyMode.SelectedIndex = 0;
                            textBoxProxyAddress.Text = this._oObpSetting.ProxyAddress;
                            textBoxProxyPort.Text = this._oObpSetting.ProxyPort.ToString();
                            // The authentication box is set before the login and password, because
                            // its handler clears both when unticked.
                            checkBoxProxyAuthen.Checked = this._oObpSetting.ProxyAuthentification;
                            if (this._oObpSetting.ProxyAuthentification)
                            {
                                textBoxProxyLogin.Text = this._oObpSetting.ProxyLogin;
                                string dec_pass_pr = OPI.EncryptionDecryption.DecryptString(_oObpSetting.ProxyPassword);
                                // Same plain-text fallback as for the server password.
                                if (string.IsNullOrEmpty(dec_pass_pr) && !string.IsNullOrEmpty(_oObpSetting.ProxyPassword))
                                {
                                    //the password is in clair
                                    this.textBoxProxyPassword.Text = _oObpSetting.ProxyPassword;
                                }
                                else
                                    this.textBoxProxyPassword.Text = dec_pass_pr;

                            }
                        }
                    }
                    // Parametres de utilisation des données V4
                    checkBoxUseCacheData.Checked = _oObpSetting.UseDMSDataCache;
                }
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", this.GetType(), exception);
            }
        }


        private void cmdValider_MouseHover(object sender, EventArgs e)
        {
            try
            {
                // Sets the hover colour to the principal colour adjusted by a brightness factor of
                // -0.4.
                cmdValider.FlatAppearance.MouseOverBackColor = OfficeAPI.Fonts.FontManager.ChangeColorBrightness(OfficeConst.PrincipalColor, -0.4f);
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", this.GetType(), exception);
            }
        }

        private void cmdValider_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                // Restores the principal colour as the button background when the pointer leaves.
                cmdValider.BackColor = OfficeConst.PrincipalColor;
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", this.GetType(), exception);
            }
        }

        private void checkboxHTTPS_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Switches the scheme label and puts the matching default port in the port box,
                // replacing whatever port was typed.
                labelHttp.Text = checkboxHTTPS.Checked ? OfficeConst.HttpsUrl : OfficeConst.HttpUrl;
                txtPort.Text = checkboxHTTPS.Checked ? OfficeAPI.OfficeConst.HttpsPort : OfficeAPI.OfficeConst.HttpDefaultPort;
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", this.GetType(), exception);
            }
        }

        private void PortTextBoxTextChanged(object sender, EventArgs e)
        {
            try
            {
                // Shared by the server and proxy port boxes. Numeric text is normalised, for
                // example "0080" becomes "80", and the caret is moved to the end.
                if (((TextBox)sender).Text.Length != 0 && IsNumeric(((TextBox)sender).Text))
                {
                    string value = ((TextBox)sender).Text;
                    ((TextBox)sender).Text = Convert.ToInt32(value).ToString();
                    value = ((TextBox)sender).Text;
                    ((TextBox)sender).Select(value.Length, 0);
                    // Limits the port to 5 digits: typing "123456" leaves "12345".
                    if (((TextBox)sender).Text.Length > 5)
                    {
                        ((TextBox)sender).Text = ((TextBox)sender).Text.Remove(5);
                    }
                    ((TextBox)sender).Select(value.Length, 0);
                }
                else
                {
                    ((TextBox)sender).Focus();
                    ((TextBox)sender).Select(0, ((TextBox)sender).Text.Length);
                }
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", this.GetType(), exception);
            }
        }

        private bool IsNumeric(string Nombre)
        {
            try
            {
                // Any text Int32.Parse rejects, including values beyond the int range, counts as
                // non-numeric; each rejection is also logged.
                Int32.Parse(Nombre);
                return true;
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", this.GetType(), exception);
                return false;
            }
        }

        private SyviRioPortalSetting GetSyviRioPortalSetting
        {
            get
            {
                try
                {
                    // Reads the file afresh on every access rather than returning the working
                    // object.
                    if (File.Exists(_configUserDirectoryName + OPISettings.get("DMSV4_SETTING_FILE")))
                    {
                        return ObjectXMLSerializer<SyviRioPortalSetting>.Load(_configUserDirectoryName +
                                                                              OPISettings.get("DMSV4_SETTING_FILE"));
                    }
                }
                catch (Exception exception)
                {
                    LogFileManager.Error("", this.GetType(), exception);
                }

                // Returned when the file is missing or cannot be loaded, so callers always get a
                // non-null object.
                return new SyviRioPortalSetting();
            }
        }

        private bool GetHttpWebRequestKeepAlive
        {
            get
            {
               try
                {
                    // Reads the whole settings file just to get this one flag; false when the read
                    // fails.
                    return this.GetSyviRioPortalSetting.HttpWebRequestKeepAlive;
                }
                catch (Exception exception)
                {
                    LogFileManager.Error("", this.GetType(), exception);
                }

                return false;
            }
        }

        private void checkBoxUseProxy_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The proxy mode, address, port and authentication controls follow the proxy
                // checkbox; login and password follow the authentication checkbox.
                comboBoxProxyMode.Enabled = checkBoxUseProxy.Checked;
                textBoxProxyAddress.Enabled = checkBoxUseProxy.Checked;
                textBoxProxyPort.Enabled = checkBoxUseProxy.Checked;
                checkBoxProxyAuthen.Enabled = checkBoxUseProxy.Checked;
                textBoxProxyLogin.Enabled = checkBoxProxyAuthen.Checked;
                textBoxProxyPassword.Enabled = checkBoxProxyAuthen.Checked;
                // Turning the proxy off clears every proxy field and the mode selection, so
                // re-enabling starts empty.
                if (!checkBoxUseProxy.Checked)
                {
                    comboBoxProxyMode.SelectedIndex = -1;
                    textBoxProxyAddress.Text = string.Empty;
                    textBoxProxyPort.Text = string.Empty;
                    checkBoxProxyAuthen.Checked = false;
                    textBoxProxyLogin.Text = string.Empty;
                    textBoxProxyPassword.Text = string.Empty;
                }
            }
            catch (System.Exception ex)
            {
                LogFileManager.Error("", this.GetType(), ex);
            }
        }

        private void checkBoxProxyAuthen_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Login and password are usable only while authentication is ticked; unticking
                // also erases them.
                if (checkBoxProxyAuthen.Checked)
                {
                    textBoxProxyLogin.Enabled = true;
                    textBoxProxyPassword.Enabled = true;
                }
                else
                {
                    textBoxProxyLogin.Enabled = false;
                    textBoxProxyPassword.Enabled = false;
                    textBoxProxyLogin.Text = string.Empty;
                    textBoxProxyPassword.Text = string.Empty;
                }
            }
            catch (System.Exception ex)
            {
                LogFileManager.Error("", this.GetType(), ex);
            }
        }

        private void comboBoxProxyMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Compares the selected item with the translated manual-proxy text; automatic or
                // no selection takes the else branch.
                if (Equals(comboBoxProxyMode.SelectedItem, I18n._("TypeProxy.ManualProxy")))
                {
                    textBoxProxyAddress.Enabled = true;
                    textBoxProxyPort.Enabled = true;
                    checkBoxProxyAuthen.Enabled = true;
                }
                else
                {
                    // Disables and clears all manual proxy fields, including credentials.
                    textBoxProxyAddress.Enabled = false;
                    textBoxProxyPort.Enabled = false;
                    checkBoxProxyAuthen.Enabled = false;
                    textBoxProxyLogin.Enabled = false;
                    textBoxProxyPassword.Enabled = false;
                    textBoxProxyAddress.Text = string.Empty;
                    textBoxProxyPort.Text = string.Empty;
                    checkBoxProxyAuthen.Checked = false;
                    textBoxProxyLogin.Text = string.Empty;
                    textBoxProxyPassword.Text = string.Empty;
                }
            }
            catch (System.Exception ex)
            {
                LogFileManager.Error("", this.GetType(), ex);
            }
        }

        private void txtDBIp_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Trims as the user types; reassigning Text fires this handler again, and the
                // nested run finds nothing left to strip.
                txtDBIp.Text = txtDBIp.Text.Trim();
                // Removes the scheme prefix held in HttpUrl, or otherwise in HttpsUrl,
                // case-insensitively; Regex.Escape makes the prefix match literally.
                if (txtDBIp.Text.ToLower().Contains(OfficeConst.HttpUrl.ToLower()))
                {
                    txtDBIp.Text = Regex.Replace(txtDBIp.Text, Regex.Escape(OfficeConst.HttpUrl), string.Empty, RegexOptions.IgnoreCase);
                }
                else if (txtDBIp.Text.ToLower().Contains(OfficeConst.HttpsUrl.ToLower()))
                {
                    txtDBIp.Text = Regex.Replace(txtDBIp.Text, Regex.Escape(OfficeConst.HttpsUrl), string.Empty, RegexOptions.IgnoreCase);
                }

                // A trailing slash is removed only when the text has no colon: "server/" becomes
                // "server", while "server:8080/" is left as typed.
                if (txtDBIp.Text.EndsWith("/") && !txtDBIp.Text.Contains(":"))
                {
                    txtDBIp.Text = txtDBIp.Text.Remove(txtDBIp.Text.Length - 1);
                }

                // Focuses the box and puts the caret at the end, since replacing Text would
                // otherwise move it.
                txtDBIp.Select();
                txtDBIp.Select(txtDBIp.Text.Length, 0);
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", this.GetType(), ex);
            }
        }

        private void txtDBUser_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Leading spaces are removed as the user types, and the caret is kept at the end.
                // Trailing spaces are removed when the settings are checked, so an inner space
                // can be typed.
                txtDBUser.Text = txtDBUser.Text.TrimStart();
                // Focuses the box and restores the caret, as replacing Text would otherwise move
                // it.
                txtDBUser.Select();
                txtDBUser.Select(txtDBUser.Text.Length, 0);
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", this.GetType(), ex);
            }
        }
        private void pictureBoxInfo_MouseHover(object sender, EventArgs e)
        {
            
            // The tooltip is created once and its text refreshed on each hover from the translated
            // message.
            if (_toolTipInfo == null) _toolTipInfo = new ToolTip();
            _toolTipInfo.SetToolTip(this.pictureBoxInfo, OPI.I18n._("pictureBoxInfo.ToolTipMessage"));
        }
    }
}
