/*
 * Shows one row per Office 2007 application (Word, Excel, PowerPoint, Outlook), each with a button
 * that installs or uninstalls the matching add-in through msiexec. At construction the control
 * builds its widgets, applies colors and translated labels, and opens the add-in registry keys
 * once. On Load it disables the buttons of applications that FrmManager reports as absent, and
 * sets each remaining button to install or uninstall depending on whether its registry key was
 * found. Each button's Tag holds its mode: "false" means the add-in is present and a click
 * uninstalls it, and any other value means a click installs it. A click starts that application's
 * 2-second polling timer, which switches the button to uninstall once AddInManagerUtility reports
 * the add-in installed. Outside install-all mode, the click also raises AddinInstall before the
 * install and again from a separate thread 300 ms after the click finishes.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Microsoft.Win32;
using OfficeAPI;
using OfficeAPI.Fonts;
using OPI;

#endregion

namespace AddInManager
{
    /// <summary>
    /// All four install buttons follow one convention, read by the click, timer and mouse handlers:
    /// Tag "false" means uninstall mode shown with PrincipalColor, and "true" means install mode
    /// shown with AlternativeColor.
    /// </summary>
    public class uctOffice2007 : UserControl
    {
        #region attributes

        /// <summary>
        /// GetRegistryKeys opens these keys once. A null value means the add-in key was found under
        /// neither path. CheckForOfficeAddin only tests whether each key is null, so installs made
        /// later do not change what it sees.
        /// </summary>
        private RegistryKey _regKeyaddinword2007;
        private RegistryKey _regKeyaddinexcel2007;
        private RegistryKey _regKeyaddinpowerpoint2007;
        private RegistryKey _regKeyaddinoutlook2007;
        /// <summary>
        /// Polling timers, one per application. The constructor creates them stopped, and only the
        /// matching click handler starts one. Each Elapsed callback stops its timer and restarts it
        /// until the add-in is reported as installed.
        /// </summary>
        private System.Timers.Timer wordTimer2007;
        private System.Timers.Timer excelTimer2007;
        private System.Timers.Timer powerpointTimer2007;
        private System.Timers.Timer outlookTimer2007;

        #endregion

        #region constructor

        /// <summary>
        /// InitializeComponent must run first, because InitResources and Traduction write to the
        /// controls it creates. Traduction puts the install label on every button; on Load,
        /// CheckForOfficeAddin replaces it for add-ins already present.
        /// </summary>
        public uctOffice2007()
        {
            InitializeComponent();
            InitResources();
            Traduction();
            // The registry keys are read here, once, so the Load-time button setup uses this
            // snapshot and not a fresh lookup.
            GetRegistryKeys();

            // Once started, each timer fires every 2000 ms. No SynchronizingObject is set, so
            // System.Timers.Timer raises Elapsed on a thread-pool thread; this is why the handlers
            // check InvokeRequired.
            wordTimer2007 = new System.Timers.Timer();
            wordTimer2007.Interval = 2000;
            wordTimer2007.Stop();
            wordTimer2007.Elapsed += wordTimer2007_Elapsed;
            excelTimer2007 = new System.Timers.Timer();
            excelTimer2007.Interval = 2000;
            excelTimer2007.Stop();
            excelTimer2007.Elapsed += excelTimer2007_Elapsed;
            powerpointTimer2007 = new System.Timers.Timer();
            powerpointTimer2007.Interval = 2000;
            powerpointTimer2007.Stop();
            powerpointTimer2007.Elapsed += powerpointTimer2007_Elapsed;
            outlookTimer2007 = new System.Timers.Timer();
            outlookTimer2007.Interval = 2000;
            outlookTimer2007.Stop();
            outlookTimer2007.Elapsed += outlookTimer2007_Elapsed;
        }

        /// <summary>
        /// Replaces the designer's White button text and Orange group box title with the shared
        /// OfficeConst colors. The button color is built with Color.FromName from the string
        /// OfficeConst.ForeColor. If an exception occurs, it is logged and the assignments after it
        /// are skipped.
        /// </summary>
        private void InitResources()
        {
            try
            {
                installWordAddin2007.ForeColor = Color.FromName(OfficeConst.ForeColor);
                installExcelAddin2007.ForeColor = Color.FromName(OfficeConst.ForeColor);
                installPowerPointAddin2007.ForeColor = Color.FromName(OfficeConst.ForeColor);
                installOutlookAddin2007.ForeColor = Color.FromName(OfficeConst.ForeColor);

                // GroupBox
                gbxOffice2007.ForeColor = OfficeConst.PrincipalColor;
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", GetType(), exception);
            }
        }

        #endregion

        #region methods

        /// <summary>
        /// Polling step for Outlook. Stopping first keeps the timer from firing again while the
        /// check runs. If the add-in is found, only the button's Text and Tag switch to uninstall
        /// mode and the timer stays stopped. Otherwise the timer is restarted for another 2-second
        /// wait.
        /// </summary>
        private void outlookTimer2007_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                outlookTimer2007.Stop();
                if (AddInManagerUtility.IsAddin2007Installed("Plug-In for Outlook", "Outlook"))
                {
                    // The callback normally runs on a thread-pool thread, so the button update is
                    // sent to the UI thread through Invoke with RefreshButtonText. Invoke blocks
                    // this thread until the update has run.
                    if (InvokeRequired)
                    {
                        Invoke(new DelegeteRefreshButtonText(RefreshButtonText), installOutlookAddin2007,
                               I18n._("lblBtnUnInstall"), "false");
                    }
                    else
                    {
                        // Direct path for when the caller is already on the UI thread; it sets the
                        // same Text and Tag as the invoked path.
                        installOutlookAddin2007.Text = I18n._("lblBtnUnInstall");
                        installOutlookAddin2007.Tag = "false";
                    }
                }
                else
                {
                    // The add-in is not detected yet, so the timer is re-armed and the check
                    // repeats 2 s later. If an exception is logged instead, the timer stays
                    // stopped, because Stop already ran.
                    outlookTimer2007.Start();
                }
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", GetType(), exception);
            }
        }

        /// <summary>
        /// Same polling step as the Outlook handler, applied to the Excel add-in and
        /// installExcelAddin2007: it stops, checks, and either switches the button to uninstall
        /// mode or re-arms for another 2000 ms.
        /// </summary>
        private void excelTimer2007_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                excelTimer2007.Stop();
                if (AddInManagerUtility.IsAddin2007Installed("Plug-In for Excel", "Excel"))
                {
                    if (InvokeRequired)
                    {
                        Invoke(new DelegeteRefreshButtonText(RefreshButtonText), installExcelAddin2007,
                               I18n._("lblBtnUnInstall"), "false");
                    }
                    else
                    {
                        installExcelAddin2007.Text = I18n._("lblBtnUnInstall");
                        installExcelAddin2007.Tag = "false";
                    }
                }
                else
                {
                    excelTimer2007.Start();
                }
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", GetType(), exception);
            }
        }

        /// <summary>
        /// Same polling step for the Word add-in. Once detected, installWordAddin2007 gets the
        /// uninstall label and Tag "false", and polling ends until the next install click.
        /// </summary>
        private void wordTimer2007_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                wordTimer2007.Stop();
                if (AddInManagerUtility.IsAddin2007Installed("Plug-In for Word", "Word"))
                {
                    if (InvokeRequired)
                    {
                        Invoke(new DelegeteRefreshButtonText(RefreshButtonText), installWordAddin2007,
                               I18n._("lblBtnUnInstall"), "false");
                    }
                    else
                    {
                        installWordAddin2007.Text = I18n._("lblBtnUnInstall");
                        installWordAddin2007.Tag = "false";
                    }
                }
                else
                {
                    wordTimer2007.Start();
                }
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", GetType(), exception);
            }
        }

        /// <summary>
        /// Same polling step for the PowerPoint add-in and installPowerPointAddin2007. As with the
        /// others, only Text and Tag change; BackColor follows at the next mouse leave.
        /// </summary>
        private void powerpointTimer2007_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                powerpointTimer2007.Stop();
                if (AddInManagerUtility.IsAddin2007Installed("Plug-In for PowerPoint", "PowerPoint"))
                {
                    if (InvokeRequired)
                    {
                        Invoke(new DelegeteRefreshButtonText(RefreshButtonText), installPowerPointAddin2007,
                               I18n._("lblBtnUnInstall"), "false");
                    }
                    else
                    {
                        installPowerPointAddin2007.Text = I18n._("lblBtnUnInstall");
                        installPowerPointAddin2007.Tag = "false";
                    }
                }
                else
                {
                    powerpointTimer2007.Start();
                }
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", GetType(), exception);
            }
        }

        /// <summary>
        /// UI-thread target of the Invoke calls in the timer handlers. It sets only Text and Tag,
        /// so the button keeps its current BackColor until ButtonMouseLeave or a click's finally
        /// block recolors it.
        /// </summary>
        private void RefreshButtonText(Button btn, string text, string tag)
        {
            try
            {
                btn.Text = text;
                btn.Tag = tag;
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", GetType(), exception);
            }
        }

        // On récupère les registrykeys des addins pour 2007 pour avoir le statut des addins
        private void GetRegistryKeys()
        {
            // Each key stays null when no path matches. If an exception stops the lookups partway,
            // the keys not yet assigned also stay null, and CheckForOfficeAddin treats all of them
            // as not installed.
            try
            {
                // On a 64-bit system the Wow6432Node path is tried first, and the native path only
                // when OpenSubKey returns null for it. For example, if only the native Word key
                // exists, the first lookup yields null and ?? takes the second. On a 32-bit system
                // only the native path is queried.
                if (Utils.Is64BitSystem())
                {
                    _regKeyaddinword2007 =
                        AddInManagerUtility.RegKeyhklm.OpenSubKey(
                            @"SOFTWARE\Wow6432Node\Microsoft\Office\12.0\User Settings\Plug-In for Word\Create\SOFTWARE\Microsoft\Office\Word\Addins\Plug-In for Word") ??
                        AddInManagerUtility.RegKeyhklm.OpenSubKey(
                            @"SOFTWARE\Microsoft\Office\12.0\User Settings\Plug-In for Word\Create\SOFTWARE\Microsoft\Office\Word\Addins\Plug-In for Word");
                    _regKeyaddinexcel2007 =
                        AddInManagerUtility.RegKeyhklm.OpenSubKey(
                            @"SOFTWARE\Wow6432Node\Microsoft\Office\12.0\User Settings\Plug-In for Excel\Create\SOFTWARE\Microsoft\Office\Excel\Addins\Plug-In for Excel") ??
                        AddInManagerUtility.RegKeyhklm.OpenSubKey(
                            @"SOFTWARE\Microsoft\Office\12.0\User Settings\Plug-In for Excel\Create\SOFTWARE\Microsoft\Office\Excel\Addins\Plug-In for Excel");
                    _regKeyaddinpowerpoint2007 =
                        AddInManagerUtility.RegKeyhklm.OpenSubKey(
                            @"SOFTWARE\Wow6432Node\Microsoft\Office\12.0\User Settings\Plug-In for PowerPoint\Create\SOFTWARE\Microsoft\Office\PowerPoint\Addins\Plug-In for PowerPoint") ??
                        AddInManagerUtility.RegKeyhklm.OpenSubKey(
                            @"SOFTWARE\Microsoft\Office\12.0\User Settings\Plug-In for PowerPoint\Create\SOFTWARE\Microsoft\Office\PowerPoint\Addins\Plug-In for PowerPoint");
                    _regKeyaddinoutlook2007 =
                        AddInManagerUtility.RegKeyhklm.OpenSubKey(
                            @"SOFTWARE\Wow6432Node\Microsoft\Office\12.0\User Settings\Plug-In for Outlook\Create\SOFTWARE\Microsoft\Office\Outlook\Addins\Plug-In for Outlook") ??
                        AddInManagerUtility.RegKeyhklm.OpenSubKey(
                            @"SOFTWARE\Microsoft\Office\12.0\User Settings\Plug-In for Outlook\Create\SOFTWARE\Microsoft\Office\Outlook\Addins\Plug-In for Outlook");
                }
                else
                {
                    _regKeyaddinword2007 =
                        AddInManagerUtility.RegKeyhklm.OpenSubKey(
                            @"SOFTWARE\Microsoft\Office\12.0\User Settings\Plug-In for Word\Create\SOFTWARE\Microsoft\Office\Word\Addins\Plug-In for Word");
                    _regKeyaddinexcel2007 =
                        AddInManagerUtility.RegKeyhklm.OpenSubKey(
                            @"SOFTWARE\Microsoft\Office\12.0\User Settings\Plug-In for Excel\Create\SOFTWARE\Microsoft\Office\Excel\Addins\Plug-In for Excel");
                    _regKeyaddinpowerpoint2007 =
                        AddInManagerUtility.RegKeyhklm.OpenSubKey(
                            @"SOFTWARE\Microsoft\Office\12.0\User Settings\Plug-In for PowerPoint\Create\SOFTWARE\Microsoft\Office\PowerPoint\Addins\Plug-In for PowerPoint");
                    _regKeyaddinoutlook2007 =
                        AddInManagerUtility.RegKeyhklm.OpenSubKey(
                            @"SOFTWARE\Microsoft\Office\12.0\User Settings\Plug-In for Outlook\Create\SOFTWARE\Microsoft\Office\Outlook\Addins\Plug-In for Outlook");
                }
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", GetType(), exception);
            }
        }

        /// <summary>
        /// Load runs after the constructor has opened the registry keys. CheckForOfficePrograms
        /// must come first, because CheckForOfficeAddin branches on the Enabled state it sets.
        /// </summary>
        private void uctOffice2007_Load(object sender, EventArgs e)
        {
            try
            {
                CheckForOfficePrograms();
                CheckForOfficeAddin();
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", GetType(), exception);
            }
        }

        // On vérifie si les applications clientes du service sont installées
        private void CheckForOfficePrograms()
        {
            // Reads static install flags from FrmManager and only disables buttons here; a button
            // stays enabled unless its application's flag is false.
            try
            {
                if (!FrmManager.Word2007Installed)
                {
                    installWordAddin2007.Enabled = false;
                }
                if (!FrmManager.Excel2007Installed)
                {
                    installExcelAddin2007.Enabled = false;
                }
                if (!FrmManager.PPoint2007Installed)
                {
                    installPowerPointAddin2007.Enabled = false;
                }
                if (!FrmManager.Outlook2007Installed)
                {
                    installOutlookAddin2007.Enabled = false;
                }
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", GetType(), exception);
            }
        }

        // On met en place les widgets en fonction de l'installation ou pas de Microsoft Office et des addins
        private void CheckForOfficeAddin()
        {
            // Each button gets one of three outcomes. Disabled buttons get the not-available
            // background image and keep their text. Enabled buttons whose registry key was found
            // switch to uninstall mode with PrincipalColor. All others stay in install mode with
            // AlternativeColor and keep the label Traduction set.
            try
            {
                //word
                if (!installWordAddin2007.Enabled)
                {
                    Utilities.BackgroundImageBtnNotAvailable(installWordAddin2007);
                }
                else if (_regKeyaddinword2007 != null && installWordAddin2007.Enabled)
                {
                    installWordAddin2007.Text = I18n._("lblBtnUnInstall");
                    installWordAddin2007.Tag = "false";
                    installWordAddin2007.BackColor = OfficeConst.PrincipalColor;
                }
                else
                {
                    installWordAddin2007.Tag = "true";
                    installWordAddin2007.BackColor = OfficeConst.AlternativeColor;
                }
                //excel
                if (!installExcelAddin2007.Enabled)
                {
                    Utilities.BackgroundImageBtnNotAvailable(installExcelAddin2007);
                }
                else if (_regKeyaddinexcel2007 != null && installExcelAddin2007.Enabled)
                {
                    installExcelAddin2007.Text = I18n._("lblBtnUnInstall");
                    installExcelAddin2007.Tag = "false";
                    installExcelAddin2007.BackColor = OfficeConst.PrincipalColor;
                }
                else
                {
                    installExcelAddin2007.Tag = "true";
                    installExcelAddin2007.BackColor = OfficeConst.AlternativeColor;
                }
                //powerpoint
                if (!installPowerPointAddin2007.Enabled)
                {
                    Utilities.BackgroundImageBtnNotAvailable(installPowerPointAddin2007);
                }
                else if (_regKeyaddinpowerpoint2007 != null && installPowerPointAddin2007.Enabled)
                {
                    installPowerPointAddin2007.Text = I18n._("lblBtnUnInstall");
                    installPowerPointAddin2007.Tag = "false";
                    installPowerPointAddin2007.BackColor = OfficeConst.PrincipalColor;
                }
                else
                {
                    installPowerPointAddin2007.Tag = "true";
                    installPowerPointAddin2007.BackColor = OfficeConst.AlternativeColor;
                }
                //outlook
                if (!installOutlookAddin2007.Enabled)
                {
                    Utilities.BackgroundImageBtnNotAvailable(installOutlookAddin2007);
                }
                else if (_regKeyaddinoutlook2007 != null && installOutlookAddin2007.Enabled)
                {
                    installOutlookAddin2007.Text = I18n._("lblBtnUnInstall");
                    installOutlookAddin2007.Tag = "false";
                    installOutlookAddin2007.BackColor = OfficeConst.PrincipalColor;
                }
                else
                {
                    installOutlookAddin2007.Tag = "true";
                    installOutlookAddin2007.BackColor = OfficeConst.AlternativeColor;
                }
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", GetType(), exception);
            }
        }

        // Traduction des widgets
        private void Traduction()
        {
            // Sets the starting install label on every button. This runs in the constructor,
            // before the registry state is applied, and CheckForOfficeAddin later switches
            // detected add-ins to the uninstall label.
            try
            {
                //Statut
                installWordAddin2007.Text = I18n._("lblBtnInstall");
                installExcelAddin2007.Text = I18n._("lblBtnInstall");
                installPowerPointAddin2007.Text = I18n._("lblBtnInstall");
                installOutlookAddin2007.Text = I18n._("lblBtnInstall");
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", GetType(), exception);
            }
        }

        #endregion

        /// <summary>
        /// installMessage is the translated progress text. begin is true when a single install is
        /// about to start. It is false for the follow-up raised by UpdateAfterInstall, which passes
        /// null EventArgs and an empty message.
        /// </summary>
        public delegate void AddinInstallHandler(object sender, EventArgs e, String installMessage, bool begin);

        /// <summary>
        /// Matches RefreshButtonText, so the timer callbacks can pass it to Control.Invoke with the
        /// button, text and tag as arguments.
        /// </summary>
        private delegate void DelegeteRefreshButtonText(Button btn, string text, string tag);

        /// <summary>
        /// Raised with begin true just before a single install, when not in install-all mode. It is
        /// raised again with begin false from a separate thread after each click ends outside
        /// install-all mode, so subscribers that touch controls must marshal the second call.
        /// </summary>
        public event AddinInstallHandler AddinInstall;

        #region event handlers

        // installation des addins pour office 2007
        public void installWordAddin2007_Click(object sender, EventArgs e)
        {
            // Word install or uninstall. A running WINWORD process blocks the action with a
            // message. The return still passes through the finally block, so the button is
            // re-synced and, outside install-all mode, RefreshInstall still runs.
            try
            {
                if (AddInManagerUtility.IsProcessRunning("WINWORD"))
                {
                    Utilities.ShowInfoBull(I18n._("AddinManager.msg.CloseWordFirst"), true);
                    return;
                }
                // Any Tag other than "false" (compared after ToLower) means install mode. The
                // timer is started only when it is not already enabled, so repeated clicks leave
                // one polling loop running.
                if (installWordAddin2007.Tag.ToString().ToLower() != "false")
                {
                    if (!wordTimer2007.Enabled)
                    {
                        wordTimer2007.Start();
                    }
                    // In install-all mode no event is raised; msiexec just gets /package, the
                    // quoted installer path and /quiet. Otherwise AddinInstall is raised first,
                    // with "2007" substituted into the translated format string and begin set to
                    // true.
                    if (FrmManager.InstallAll)
                        AddInManagerUtility.ExecuteProcess("msiexec",
                                                           "/package \"" + AddInManagerUtility.Wordaddin2007Installer +
                                                           "\" /quiet");
                    else
                    {
                        AddinInstall(this, e, String.Format(I18n._("InstallingAddinWord"), "2007"), true);
                        AddInManagerUtility.ExecuteProcess("msiexec",
                                                   "/package \"" + AddInManagerUtility.Wordaddin2007Installer +
                                                   "\" /quiet");
                        
                    }
                }
                else
                {
                    // Uninstall mode runs msiexec with /uninstall and the quoted installer path.
                    // The confirmation bubble appears only when ExecuteProcess returns true.
                    if (AddInManagerUtility.ExecuteProcess("msiexec",
                                                           "/uninstall \"" + AddInManagerUtility.Wordaddin2007Installer +
                                                           "\""))
                    {
                        Utilities.ShowInfoBull(I18n._("AddinManager.msg.AddinUnInstalled"), false);
                    }
                }
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", GetType(), exception);
            }
            finally
            {
                // Re-reads the actual install state instead of trusting the branch taken, so the
                // button ends in the matching mode even after a blocked click, a failed msiexec or
                // a logged exception. It sets Text, Tag and BackColor together.
                if (AddInManagerUtility.IsAddin2007Installed("Plug-In for Word", "Word"))
                {
                    installWordAddin2007.Text = I18n._("lblBtnUnInstall");
                    installWordAddin2007.Tag = "false";
                    installWordAddin2007.BackColor = OfficeConst.PrincipalColor;
                }
                else
                {
                    installWordAddin2007.Text = I18n._("lblBtnInstall");
                    installWordAddin2007.Tag = "true";
                    installWordAddin2007.BackColor = OfficeConst.AlternativeColor;
                }
                // Outside install-all mode, the end of the click is reported through
                // RefreshInstall, 300 ms later on a separate thread.
                if(!FrmManager.InstallAll)
                    RefreshInstall();
            }
        }

        public void installExcelAddin2007_Click(object sender, EventArgs e)
        {
            // Same flow as the Word handler for Excel: a running EXCEL process blocks the action,
            // and it uses the Excel installer, excelTimer2007, and the "Plug-In for Excel" check
            // in the finally block.
            try
            {
                if (AddInManagerUtility.IsProcessRunning("EXCEL"))
                {
                    Utilities.ShowInfoBull(I18n._("AddinManager.msg.CloseExcelFirst"), true);
                    return;
                }
                if (installExcelAddin2007.Tag.ToString().ToLower() != "false")
                {
                    if (!excelTimer2007.Enabled)
                    {
                        excelTimer2007.Start();
                    }
                    if (FrmManager.InstallAll)
                        AddInManagerUtility.ExecuteProcess("msiexec",
                                                           "/package \"" + AddInManagerUtility.Exceladdin2007Installer +
                                                           "\" /quiet");
                    else
                    {
                        AddinInstall(this, e, string.Format(I18n._("InstallingAddinExcel"), "2007"), true);
                        AddInManagerUtility.ExecuteProcess("msiexec",
                                                           "/package \"" + AddInManagerUtility.Exceladdin2007Installer +
                                                           "\" /quiet");
                    }
                }
                else
                {
                    if (AddInManagerUtility.ExecuteProcess("msiexec",
                                                           "/uninstall \"" + AddInManagerUtility.Exceladdin2007Installer +
                                                           "\""))
                    {
                        Utilities.ShowInfoBull(I18n._("AddinManager.msg.AddinUnInstalled"), false);
                    }
                }
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", GetType(), exception);
            }
            finally
            {
                if (AddInManagerUtility.IsAddin2007Installed("Plug-In for Excel", "Excel"))
                {
                    installExcelAddin2007.Text = I18n._("lblBtnUnInstall");
                    installExcelAddin2007.Tag = "false";
                    installExcelAddin2007.BackColor = OfficeConst.PrincipalColor;
                }
                else
                {
                    installExcelAddin2007.Text = I18n._("lblBtnInstall");
                    installExcelAddin2007.Tag = "true";
                    installExcelAddin2007.BackColor = OfficeConst.AlternativeColor;
                }
                if (!FrmManager.InstallAll)
                    RefreshInstall();
            }
        }

        public void installPowerPointAddin2007_Click(object sender, EventArgs e)
        {
            // Same flow as the Word handler for PowerPoint: a running POWERPNT process blocks the
            // action, and it uses the PowerPoint installer, powerpointTimer2007, and the "Plug-In
            // for PowerPoint" check when re-syncing the button.
            try
            {
                if (AddInManagerUtility.IsProcessRunning("POWERPNT"))
                {
                    Utilities.ShowInfoBull(I18n._("AddinManager.msg.ClosePowerPointFirst"), true);
                    return;
                }
                if (installPowerPointAddin2007.Tag.ToString().ToLower() != "false")
                {
                    if (!powerpointTimer2007.Enabled)
                    {
                        powerpointTimer2007.Start();
                    }
                    if (FrmManager.InstallAll)
                        AddInManagerUtility.ExecuteProcess("msiexec",
                                                           "/package \"" + AddInManagerUtility.Powerpointaddin2007Installer +
                                                           "\" /quiet");
                    else
                    {
                        AddinInstall(this, e, string.Format(I18n._("InstallingAddinPowerPoint"), "2007"), true);
                        AddInManagerUtility.ExecuteProcess("msiexec",
                                                           "/package \"" + AddInManagerUtility.Powerpointaddin2007Installer +
                                                           "\" /quiet");
                    }
                }
                else
                {
                    if (AddInManagerUtility.ExecuteProcess("msiexec",
                                                           "/uninstall \"" + AddInManagerUtility.Powerpointaddin2007Installer +
                                                           "\""))
                    {
                        Utilities.ShowInfoBull(I18n._("AddinManager.msg.AddinUnInstalled"), false);
                    }
                }
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", GetType(), exception);
            }
            finally
            {
                if (AddInManagerUtility.IsAddin2007Installed("Plug-In for PowerPoint", "PowerPoint"))
                {
                    installPowerPointAddin2007.Text = I18n._("lblBtnUnInstall");
                    installPowerPointAddin2007.Tag = "false";
                    installPowerPointAddin2007.BackColor = OfficeConst.PrincipalColor;
                }
                else
                {
                    installPowerPointAddin2007.Text = I18n._("lblBtnInstall");
                    installPowerPointAddin2007.Tag = "true";
                    installPowerPointAddin2007.BackColor = OfficeConst.AlternativeColor;
                }
                if (!FrmManager.InstallAll)
                    RefreshInstall();
            }
        }

        public void installOutlookAddin2007_Click(object sender, EventArgs e)
        {
            // Same flow as the Word handler for Outlook: a running OUTLOOK process blocks the
            // action, and it uses the Outlook installer, outlookTimer2007, and the "Plug-In for
            // Outlook" check when re-syncing the button.
            try
            {
                if (AddInManagerUtility.IsProcessRunning("OUTLOOK"))
                {
                    Utilities.ShowInfoBull(I18n._("AddinManager.msg.CloseOutlookFirst"), true);
                    return;
                }
                if (installOutlookAddin2007.Tag.ToString().ToLower() != "false")
                {
                    if (!outlookTimer2007.Enabled)
                    {
                        outlookTimer2007.Start();
                    }
                    if (FrmManager.InstallAll)
                        AddInManagerUtility.ExecuteProcess("msiexec",
                                                           "/package \"" + AddInManagerUtility.Outlookaddin2007Installer +
                                                           "\" /quiet");
                    else
                    {
                        AddinInstall(this, e, String.Format(I18n._("InstallingAddinOutlook"), "2007"), true);
                        AddInManagerUtility.ExecuteProcess("msiexec",
                                                           "/package \"" + AddInManagerUtility.Outlookaddin2007Installer +
                                                           "\" /quiet");
                    }
                }
                else
                {
                    if (AddInManagerUtility.ExecuteProcess("msiexec",
                                                           "/uninstall \"" + AddInManagerUtility.Outlookaddin2007Installer +
                                                           "\""))
                    {
                        Utilities.ShowInfoBull(I18n._("AddinManager.msg.AddinUnInstalled"), false);
                    }
                }
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", GetType(), exception);
            }
            finally
            {
                if (AddInManagerUtility.IsAddin2007Installed("Plug-In for Outlook", "Outlook"))
                {
                    installOutlookAddin2007.Text = I18n._("lblBtnUnInstall");
                    installOutlookAddin2007.Tag = "false";
                    installOutlookAddin2007.BackColor = OfficeConst.PrincipalColor;
                }
                else
                {
                    installOutlookAddin2007.Text = I18n._("lblBtnInstall");
                    installOutlookAddin2007.Tag = "true";
                    installOutlookAddin2007.BackColor = OfficeConst.AlternativeColor;
                }
                if (!FrmManager.InstallAll)
                    RefreshInstall();
            }
        }

        #region Fonts

        //Change the backcolor of buttons on mouse hover, leave and down
        private void ButtonMouseLeave(object sender, EventArgs e)
        {
            // Restores the resting color once the pointer leaves. Buttons in uninstall mode (Tag
            // "false") take PrincipalColor and all others take AlternativeColor, so this also
            // applies the color matching a Tag that a timer callback changed.
            try
            {
                var checkButton = (Button)sender;
                if (checkButton != null)
                {
                    checkButton.BackColor = checkButton.Tag.ToString().ToLower() == "false"
                                                ? OfficeConst.PrincipalColor
                                                : OfficeConst.AlternativeColor;
                }
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", GetType(), exception);
            }
        }

        /// <summary>
        /// Sets the flat-style hover color from the button's mode. It uses PrincipalColor adjusted
        /// by -0.4f when Tag is "false", and AlternativeColor adjusted by 0.2f otherwise, both
        /// through FontManager.ChangeColorBrightness.
        /// </summary>
        private void ButtonMouseHover(object sender, EventArgs e)
        {
            try
            {
                var checkButton = (Button)sender;
                if (checkButton != null)
                {
                    checkButton.FlatAppearance.MouseOverBackColor = checkButton.Tag.ToString().ToLower() == "false"
                                                                        ? FontManager.ChangeColorBrightness(
                                                                            OfficeConst.PrincipalColor, -0.4f)
                                                                        : FontManager.ChangeColorBrightness(
                                                                            OfficeConst.AlternativeColor, 0.2f);
                }
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", GetType(), exception);
            }
        }

        /// <summary>
        /// Applies the same color choice as ButtonMouseHover to the pressed color. It is wired to
        /// MouseDown as a MouseEventHandler, which binds because MouseEventArgs derives from
        /// EventArgs.
        /// </summary>
        private void ButtonMouseDown(object sender, EventArgs e)
        {
            try
            {
                var checkButton = (Button)sender;
                if (checkButton != null)
                {
                    checkButton.FlatAppearance.MouseDownBackColor = checkButton.Tag.ToString().ToLower() == "false"
                                                                        ? FontManager.ChangeColorBrightness(
                                                                            OfficeConst.PrincipalColor, -0.4f)
                                                                        : FontManager.ChangeColorBrightness(
                                                                            OfficeConst.AlternativeColor, 0.2f);
                }
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", GetType(), exception);
            }
        }

        #endregion

        /// <summary>
        /// Each call starts a new thread (foreground by default) that runs UpdateAfterInstall, so
        /// the click handler returns without waiting out the delay.
        /// </summary>
        private void RefreshInstall()
        {
            
            Thread thrd = new Thread(UpdateAfterInstall);
            thrd.Start();
        }

        /// <summary>
        /// Runs on that separate thread: after a 300 ms pause it raises AddinInstall with begin
        /// false, an empty message and null EventArgs, so subscribers are called off the UI thread.
        /// </summary>
        private void UpdateAfterInstall()
        {
            Thread.Sleep(300);
            AddinInstall(this, null, string.Empty, false);
        }
        
        #endregion

        #region Designer Stuff (GUI Components)

        #region attributes/properties

        private IContainer components;
        private GroupBox gbxOffice2007;
        private PictureBox pictureBox4;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        /// <summary>
        /// Public install buttons. Their Tag is unset in the designer and receives "true" or
        /// "false" from CheckForOfficeAddin, the timer callbacks or a click's finally block.
        /// </summary>
        public Button installOutlookAddin2007;
        private Label label21;
        public Button installPowerPointAddin2007;
        private Label label22;
        public Button installExcelAddin2007;
        private Label label23;
        public Button installWordAddin2007;
        private Label label24;
        public PictureBox pictureBox1;

        #endregion

        #region constructor

        /// <summary>
        ///  Suppression des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing is true, not during
            // finalization, following the standard dispose pattern.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the group box with four rows, each made of an icon, a label and a button, at
        /// 37-pixel vertical steps (icons at 27, 64, 101 and 138). Layout is suspended while
        /// controls are added, and the picture boxes are wrapped in BeginInit and EndInit. The
        /// "Installer" text and the Orange title color set here are overwritten by Traduction and
        /// InitResources. Each button's Click, MouseDown, MouseLeave and MouseHover handlers and
        /// the control's Load handler are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            gbxOffice2007 = new GroupBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.installOutlookAddin2007 = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.installPowerPointAddin2007 = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.installExcelAddin2007 = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.installWordAddin2007 = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.gbxOffice2007.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxOffice2007
            // 
            this.gbxOffice2007.BackColor = System.Drawing.Color.White;
            this.gbxOffice2007.Controls.Add(this.pictureBox4);
            this.gbxOffice2007.Controls.Add(this.pictureBox3);
            this.gbxOffice2007.Controls.Add(this.pictureBox2);
            this.gbxOffice2007.Controls.Add(this.pictureBox1);
            this.gbxOffice2007.Controls.Add(this.installOutlookAddin2007);
            this.gbxOffice2007.Controls.Add(this.label21);
            this.gbxOffice2007.Controls.Add(this.installPowerPointAddin2007);
            this.gbxOffice2007.Controls.Add(this.label22);
            this.gbxOffice2007.Controls.Add(this.installExcelAddin2007);
            this.gbxOffice2007.Controls.Add(this.label23);
            this.gbxOffice2007.Controls.Add(this.installWordAddin2007);
            this.gbxOffice2007.Controls.Add(this.label24);
            this.gbxOffice2007.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxOffice2007.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbxOffice2007.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gbxOffice2007.ForeColor = System.Drawing.Color.Orange;
            this.gbxOffice2007.Location = new System.Drawing.Point(0, 0);
            this.gbxOffice2007.Margin = new System.Windows.Forms.Padding(4);
            this.gbxOffice2007.Name = "gbxOffice2007";
            this.gbxOffice2007.Padding = new System.Windows.Forms.Padding(4);
            this.gbxOffice2007.Size = new System.Drawing.Size(793, 207);
            this.gbxOffice2007.TabIndex = 16;
            this.gbxOffice2007.TabStop = false;
            this.gbxOffice2007.Text = "Microsoft Office 2007";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::AddInManager.Properties.Resources.ms_outlook_2007;
            this.pictureBox4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox4.Location = new System.Drawing.Point(8, 138);
            this.pictureBox4.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(20, 20);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox4.TabIndex = 11;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::AddInManager.Properties.Resources.ms_powerpoint_2007;
            this.pictureBox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox3.Location = new System.Drawing.Point(8, 101);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(20, 20);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 10;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::AddInManager.Properties.Resources.ms_excel_2007;
            this.pictureBox2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox2.Location = new System.Drawing.Point(8, 64);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(20, 20);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 9;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::AddInManager.Properties.Resources.ms_word_2007;
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.Location = new System.Drawing.Point(8, 27);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // installOutlookAddin2007
            // 
            this.installOutlookAddin2007.BackColor = System.Drawing.Color.Gainsboro;
            this.installOutlookAddin2007.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.installOutlookAddin2007.FlatAppearance.BorderSize = 0;
            this.installOutlookAddin2007.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.installOutlookAddin2007.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.installOutlookAddin2007.ForeColor = System.Drawing.Color.White;
            this.installOutlookAddin2007.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.installOutlookAddin2007.Location = new System.Drawing.Point(473, 133);
            this.installOutlookAddin2007.Margin = new System.Windows.Forms.Padding(4);
            this.installOutlookAddin2007.Name = "installOutlookAddin2007";
            this.installOutlookAddin2007.Size = new System.Drawing.Size(173, 34);
            this.installOutlookAddin2007.TabIndex = 7;
            this.installOutlookAddin2007.Text = "Installer";
            this.installOutlookAddin2007.UseVisualStyleBackColor = false;
            this.installOutlookAddin2007.Click += new System.EventHandler(this.installOutlookAddin2007_Click);
            this.installOutlookAddin2007.MouseDown += new System.Windows.Forms.MouseEventHandler(ButtonMouseDown);
            this.installOutlookAddin2007.MouseLeave += new System.EventHandler(ButtonMouseLeave);
            this.installOutlookAddin2007.MouseHover += new System.EventHandler(ButtonMouseHover);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label21.Location = new System.Drawing.Point(67, 142);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(151, 20);
            this.label21.TabIndex = 6;
            this.label21.Text = "Outlook Addin 2007";
            // 
            // installPowerPointAddin2007
            // 
            this.installPowerPointAddin2007.BackColor = System.Drawing.Color.Gainsboro;
            this.installPowerPointAddin2007.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.installPowerPointAddin2007.FlatAppearance.BorderSize = 0;
            this.installPowerPointAddin2007.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.installPowerPointAddin2007.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.installPowerPointAddin2007.ForeColor = System.Drawing.Color.White;
            this.installPowerPointAddin2007.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.installPowerPointAddin2007.Location = new System.Drawing.Point(473, 96);
            this.installPowerPointAddin2007.Margin = new System.Windows.Forms.Padding(4);
            this.installPowerPointAddin2007.Name = "installPowerPointAddin2007";
            this.installPowerPointAddin2007.Size = new System.Drawing.Size(173, 34);
            this.installPowerPointAddin2007.TabIndex = 5;
            this.installPowerPointAddin2007.Text = "Installer";
            this.installPowerPointAddin2007.UseVisualStyleBackColor = false;
            this.installPowerPointAddin2007.Click += new System.EventHandler(this.installPowerPointAddin2007_Click);
            this.installPowerPointAddin2007.MouseDown += new System.Windows.Forms.MouseEventHandler(ButtonMouseDown);
            this.installPowerPointAddin2007.MouseLeave += new System.EventHandler(ButtonMouseLeave);
            this.installPowerPointAddin2007.MouseHover += new System.EventHandler(ButtonMouseHover);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label22.Location = new System.Drawing.Point(67, 105);
            this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(176, 20);
            this.label22.TabIndex = 4;
            this.label22.Text = "PowerPoint Addin 2007";
            // 
            // installExcelAddin2007
            // 
            this.installExcelAddin2007.BackColor = System.Drawing.Color.Gainsboro;
            this.installExcelAddin2007.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.installExcelAddin2007.FlatAppearance.BorderSize = 0;
            this.installExcelAddin2007.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.installExcelAddin2007.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.installExcelAddin2007.ForeColor = System.Drawing.Color.White;
            this.installExcelAddin2007.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.installExcelAddin2007.Location = new System.Drawing.Point(473, 59);
            this.installExcelAddin2007.Margin = new System.Windows.Forms.Padding(4);
            this.installExcelAddin2007.Name = "installExcelAddin2007";
            this.installExcelAddin2007.Size = new System.Drawing.Size(173, 34);
            this.installExcelAddin2007.TabIndex = 3;
            this.installExcelAddin2007.Text = "Installer";
            this.installExcelAddin2007.UseVisualStyleBackColor = false;
            this.installExcelAddin2007.Click += new System.EventHandler(this.installExcelAddin2007_Click);
            this.installExcelAddin2007.MouseDown += new System.Windows.Forms.MouseEventHandler(ButtonMouseDown);
            this.installExcelAddin2007.MouseLeave += new System.EventHandler(ButtonMouseLeave);
            this.installExcelAddin2007.MouseHover += new System.EventHandler(ButtonMouseHover);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label23.Location = new System.Drawing.Point(67, 68);
            this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(130, 20);
            this.label23.TabIndex = 2;
            this.label23.Text = "Excel Addin 2007";
            // 
            // installWordAddin2007
            // 
            this.installWordAddin2007.BackColor = System.Drawing.Color.Gainsboro;
            this.installWordAddin2007.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.installWordAddin2007.FlatAppearance.BorderSize = 0;
            this.installWordAddin2007.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.installWordAddin2007.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.installWordAddin2007.ForeColor = System.Drawing.Color.White;
            this.installWordAddin2007.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.installWordAddin2007.Location = new System.Drawing.Point(473, 22);
            this.installWordAddin2007.Margin = new System.Windows.Forms.Padding(4);
            this.installWordAddin2007.Name = "installWordAddin2007";
            this.installWordAddin2007.Size = new System.Drawing.Size(173, 34);
            this.installWordAddin2007.TabIndex = 1;
            this.installWordAddin2007.Text = "Installer";
            this.installWordAddin2007.UseVisualStyleBackColor = false;
            this.installWordAddin2007.Click += new System.EventHandler(this.installWordAddin2007_Click);
            this.installWordAddin2007.MouseDown += new System.Windows.Forms.MouseEventHandler(ButtonMouseDown);
            this.installWordAddin2007.MouseLeave += new System.EventHandler(ButtonMouseLeave);
            this.installWordAddin2007.MouseHover += new System.EventHandler(ButtonMouseHover);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label24.Location = new System.Drawing.Point(67, 31);
            this.label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(134, 20);
            this.label24.TabIndex = 0;
            this.label24.Text = "Word Addin 2007";
            // 
            // uctOffice2007
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.gbxOffice2007);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "uctOffice2007";
            this.Size = new System.Drawing.Size(793, 207);
            this.Load += new System.EventHandler(this.uctOffice2007_Load);
            this.gbxOffice2007.ResumeLayout(false);
            this.gbxOffice2007.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
