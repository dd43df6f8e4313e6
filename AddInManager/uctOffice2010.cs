#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using OfficeAPI;
using OfficeAPI.Fonts;
using OPI;

#endregion

namespace AddInManager
{
    /// <summary>
    /// Panel with one install/remove button per Office 2010, 2013 or 2016 program. Each button's
    /// Tag records whether its add-in is installed, and the click handlers, timers and mouse
    /// handlers all read that Tag.
    /// </summary>
    public class uctOffice2010 : UserControl
    {
        #region attributes

        /// <summary>
        /// 2010, 2013 or 2016: the Office version whose programs this panel serves.
        /// </summary>
        private readonly int _officeVersion;
        private System.Timers.Timer wordTimer2010;
        private System.Timers.Timer excelTimer2010;
        private System.Timers.Timer powerpointTimer2010;
        private System.Timers.Timer outlookTimer2010;

        #endregion

        #region constructor

        public uctOffice2010(int officeVersion)
        {
            // Must run first: every later step in the constructor reads or writes the designer
            // controls.
            InitializeComponent();
            _officeVersion = officeVersion;
            gbxOffice2010.Text = "Microsoft Office " + officeVersion;
            label24.Text = "Word Addin " + officeVersion;
            label23.Text = "Excel Addin " + officeVersion;
            label22.Text = "PowerPoint Addin " + officeVersion;
            label21.Text = "Outlook Addin " + officeVersion;
            InitResources();
            // Traduction sets every button to the install label first. Load then relabels the
            // buttons whose add-in is registered, so this must stay before the control is loaded.
            Traduction();

            // Timers start disabled. They are started only by an install click, and their interval
            // gives one check every 2000 ms.
            wordTimer2010 = new System.Timers.Timer();
            wordTimer2010.Interval = 2000;
            wordTimer2010.Stop();
            wordTimer2010.Elapsed += wordTimer2010_Elapsed;
            excelTimer2010 = new System.Timers.Timer();
            excelTimer2010.Interval = 2000;
            excelTimer2010.Stop();
            excelTimer2010.Elapsed += excelTimer2010_Elapsed;
            powerpointTimer2010 = new System.Timers.Timer();
            powerpointTimer2010.Interval = 2000;
            powerpointTimer2010.Stop();
            powerpointTimer2010.Elapsed += powerpointTimer2010_Elapsed;
            outlookTimer2010 = new System.Timers.Timer();
            outlookTimer2010.Interval = 2000;
            outlookTimer2010.Stop();
            outlookTimer2010.Elapsed += outlookTimer2010_Elapsed;
        }

        private void InitResources()
        {
            try
            {
                // Button text colour comes from a colour name in OfficeConst, while the group box
                // uses a Color value directly.
                installWordAddin2010.ForeColor = Color.FromName(OfficeConst.ForeColor);
                installExcelAddin2010.ForeColor = Color.FromName(OfficeConst.ForeColor);
                installPowerPointAddin2010.ForeColor = Color.FromName(OfficeConst.ForeColor);
                installOutlookAddin2010.ForeColor = Color.FromName(OfficeConst.ForeColor);

                // GroupBox
                gbxOffice2010.ForeColor = OfficeConst.PrincipalColor;
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", GetType(), exception);
            }
        }

        #endregion

        #region methods

        /// <summary>
        /// Runs on a thread-pool thread because this is a System.Timers.Timer, so button changes go
        /// through Invoke when called off the UI thread. The timer is stopped first so only one
        /// check runs at a time. It is restarted only when the add-in is still missing, so polling
        /// continues every 2000 ms until the add-in is found. For example, an add-in that appears 7
        /// s after the click is detected on the check at 8 s.
        /// </summary>
        private void outlookTimer2010_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                outlookTimer2010.Stop();
                // These two names must match the ones used in the Outlook click handler's finally
                // block, or the timer and the click would disagree on the state.
                if (AddInManagerUtility.IsAddin2010Installed("Plug-In for Outlook", "Outlook"))
                {
                    if (InvokeRequired)
                    {
                        Invoke(new DelegeteRefreshButtonText(RefreshButtonText), installOutlookAddin2010,
                               I18n._("lblBtnUnInstall"), "false");
                    }
                    else
                    {
                        installOutlookAddin2010.Text = I18n._("lblBtnUnInstall");
                        installOutlookAddin2010.Tag = "false";
                    }
                }
                else
                {
                    outlookTimer2010.Start();
                }
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", GetType(), exception);
            }
        }

        private void excelTimer2010_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                excelTimer2010.Stop();
                if (AddInManagerUtility.IsAddin2010Installed("Plug-In for Excel", "Excel"))
                {
                    if (InvokeRequired)
                    {
                        Invoke(new DelegeteRefreshButtonText(RefreshButtonText), installExcelAddin2010,
                               I18n._("lblBtnUnInstall"), "false");
                    }
                    else
                    {
                        installExcelAddin2010.Text = I18n._("lblBtnUnInstall");
                        installExcelAddin2010.Tag = "false";
                    }
                }
                else
                {
                    excelTimer2010.Start();
                }
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", GetType(), exception);
            }
        }

        private void wordTimer2010_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // Same polling pattern as the Outlook timer, using the Word add-in names.
                wordTimer2010.Stop();
                if (AddInManagerUtility.IsAddin2010Installed("Plug-In for Word", "Word"))
                {
                    if (InvokeRequired)
                    {
                        Invoke(new DelegeteRefreshButtonText(RefreshButtonText), installWordAddin2010,
                               I18n._("lblBtnUnInstall"), "false");
                    }
                    else
                    {
                        installWordAddin2010.Text = I18n._("lblBtnUnInstall");
                        installWordAddin2010.Tag = "false";
                    }
                }
                else
                {
                    wordTimer2010.Start();
                }
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", GetType(), exception);
            }
        }

        private void powerpointTimer2010_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                powerpointTimer2010.Stop();
                if (AddInManagerUtility.IsAddin2010Installed("Plug-In for PowerPoint", "PowerPoint"))
                {
                    if (InvokeRequired)
                    {
                        Invoke(new DelegeteRefreshButtonText(RefreshButtonText), installPowerPointAddin2010,
                               I18n._("lblBtnUnInstall"), "false");
                    }
                    else
                    {
                        installPowerPointAddin2010.Text = I18n._("lblBtnUnInstall");
                        installPowerPointAddin2010.Tag = "false";
                    }
                }
                else
                {
                    powerpointTimer2010.Start();
                }
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", GetType(), exception);
            }
        }

        /// <summary>
        /// Target of the Invoke calls from the timer callbacks. It applies the text and Tag
        /// together so the two stay consistent.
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

        private void uctOffice2010_Load(object sender, EventArgs e)
        {
            try
            {
                // Order matters: CheckForOfficeAddin branches on each button's Enabled flag, which
                // CheckForOfficePrograms sets first.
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
            try
            {
                // Buttons are only ever disabled here, never re-enabled, so a missing Office
                // program keeps its button unavailable. The flags are those of the version this
                // panel serves; 2010 is the default.
                bool wordInstalled = FrmManager.Word2010Installed;
                bool excelInstalled = FrmManager.Excel2010Installed;
                bool pPointInstalled = FrmManager.PPoint2010Installed;
                bool outlookInstalled = FrmManager.Outlook2010Installed;
                switch (_officeVersion)
                {
                    case 2016:
                        wordInstalled = FrmManager.Word2016Installed;
                        excelInstalled = FrmManager.Excel2016Installed;
                        pPointInstalled = FrmManager.PPoint2016Installed;
                        outlookInstalled = FrmManager.Outlook2016Installed;
                        break;

                    case 2013:
                        wordInstalled = FrmManager.Word2013Installed;
                        excelInstalled = FrmManager.Excel2013Installed;
                        pPointInstalled = FrmManager.PPoint2013Installed;
                        outlookInstalled = FrmManager.Outlook2013Installed;
                        break;
                }
                if (!wordInstalled)
                {
                    installWordAddin2010.Enabled = false;
                }
                if (!excelInstalled)
                {
                    installExcelAddin2010.Enabled = false;
                }
                if (!pPointInstalled)
                {
                    installPowerPointAddin2010.Enabled = false;
                }
                if (!outlookInstalled)
                {
                    installOutlookAddin2010.Enabled = false;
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
            try
            {
                //word
                if (!installWordAddin2010.Enabled)
                {
                    Utilities.BackgroundImageBtnNotAvailable(installWordAddin2010);
                }
                else if (AddInManagerUtility.IsAddin2010Installed("Plug-In for Word", "Word") && installWordAddin2010.Enabled)
                {
                    installWordAddin2010.Text = I18n._("lblBtnUnInstall");
                    installWordAddin2010.Tag = "false";
                    installWordAddin2010.BackColor = OfficeConst.PrincipalColor;
                }
                else
                {
                    // Text is not set here. The button keeps the install label that Traduction set
                    // in the constructor.
                    installWordAddin2010.Tag = "true";
                    installWordAddin2010.BackColor = OfficeConst.AlternativeColor;
                }
                //excel
                if (!installExcelAddin2010.Enabled)
                {
                    Utilities.BackgroundImageBtnNotAvailable(installExcelAddin2010);
                }
                else if (AddInManagerUtility.IsAddin2010Installed("Plug-In for Excel", "Excel") && installExcelAddin2010.Enabled)
                {
                    installExcelAddin2010.Text = I18n._("lblBtnUnInstall");
                    installExcelAddin2010.Tag = "false";
                    installExcelAddin2010.BackColor = OfficeConst.PrincipalColor;
                }
                else
                {
                    installExcelAddin2010.Tag = "true";
                    installExcelAddin2010.BackColor = OfficeConst.AlternativeColor;
                }
                //powerpoint
                if (!installPowerPointAddin2010.Enabled)
                {
                    Utilities.BackgroundImageBtnNotAvailable(installPowerPointAddin2010);
                }
                else if (AddInManagerUtility.IsAddin2010Installed("Plug-In for PowerPoint", "PowerPoint") && installPowerPointAddin2010.Enabled)
                {
                    installPowerPointAddin2010.Text = I18n._("lblBtnUnInstall");
                    installPowerPointAddin2010.Tag = "false";
                    installPowerPointAddin2010.BackColor = OfficeConst.PrincipalColor;
                }
                else
                {
                    installPowerPointAddin2010.Tag = "true";
                    installPowerPointAddin2010.BackColor = OfficeConst.AlternativeColor;
                }
                //outlook
                if (!installOutlookAddin2010.Enabled)
                {
                    Utilities.BackgroundImageBtnNotAvailable(installOutlookAddin2010);
                }
                else if (AddInManagerUtility.IsAddin2010Installed("Plug-In for Outlook", "Outlook") && installOutlookAddin2010.Enabled)
                {
                    installOutlookAddin2010.Text = I18n._("lblBtnUnInstall");
                    installOutlookAddin2010.Tag = "false";
                    installOutlookAddin2010.BackColor = OfficeConst.PrincipalColor;
                }
                else
                {
                    installOutlookAddin2010.Tag = "true";
                    installOutlookAddin2010.BackColor = OfficeConst.AlternativeColor;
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
            try
            {
                //Statut
                installWordAddin2010.Text = I18n._("lblBtnInstall");
                installExcelAddin2010.Text = I18n._("lblBtnInstall");
                installPowerPointAddin2010.Text = I18n._("lblBtnInstall");
                installOutlookAddin2010.Text = I18n._("lblBtnInstall");
            }
            catch (Exception exception)
            {
                LogFileManager.Error("", GetType(), exception);
            }
        }

        #endregion

        /// <summary>
        /// Begin is true when an install starts and false once RefreshInstall reports the step as
        /// finished.
        /// </summary>
        public delegate void AddinInstallHandler(object sender, EventArgs e, String installMessage, bool begin);

        /// <summary>
        /// Matches RefreshButtonText so the timer callbacks can pass it to Invoke with a button, a
        /// text and a Tag.
        /// </summary>
        private delegate void DelegeteRefreshButtonText(Button btn, string text, string tag);

        public event AddinInstallHandler AddinInstall;

        #region event handlers

        // installation des addins pour office 2010, 2013 et 2016
        public void installWordAddin2010_Click(object sender, EventArgs e)
        {
            try
            {
                // This return still runs the finally block, so the button is re-read from the
                // installed state and RefreshInstall is raised even when nothing was installed.
                if (AddInManagerUtility.IsProcessRunning("WINWORD"))
                {
                    Utilities.ShowInfoBull(I18n._("AddinManager.msg.CloseWordFirst"), true);
                    return;
                }
                // The Tag holds the button state as a string: "false" means the add-in is
                // installed and the button offers removal. Any other value, including "true",
                // takes the install path. The comparison ignores case.
                if (installWordAddin2010.Tag.ToString().ToLower() != "false")
                {
                    // Starts the poll only once per add-in. The timer flips the button to
                    // uninstall when the add-in is detected, even after this handler has returned.
                    if (!wordTimer2010.Enabled)
                    {
                        wordTimer2010.Start();
                    }
                    // In install-all mode no start notification is raised, and the finally block
                    // skips RefreshInstall, so the caller handles progress reporting.
                    if (FrmManager.InstallAll)
                        AddInManagerUtility.ExecuteProcess("msiexec",
                                                           "/package \"" + AddInManagerUtility.Wordaddin2010Installer +
                                                           "\" /quiet");
                    else
                    {
                        // The event is raised directly, so a handler must be attached before a
                        // button is clicked outside install-all mode.
                        AddinInstall(this, e, String.Format(I18n._("InstallingAddinWord"), _officeVersion), true);
                        AddInManagerUtility.ExecuteProcess("msiexec",
                                                   "/package \"" + AddInManagerUtility.Wordaddin2010Installer +
                                                   "\" /quiet");
                        
                    }
                }
                else
                {
                    // Unlike install, this msiexec command has no /quiet switch. Only its result
                    // decides whether the uninstalled message is shown.
                    if (AddInManagerUtility.ExecuteProcess("msiexec",
                                                           "/uninstall \"" + AddInManagerUtility.Wordaddin2010Installer +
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
                // Re-reads the actual state whatever happened above. The text, Tag and colour must
                // stay together: "false" goes with PrincipalColor and "true" with
                // AlternativeColor, the same pairing ButtonMouseLeave restores.
                if (AddInManagerUtility.IsAddin2010Installed("Plug-In for Word", "Word"))
                {
                    installWordAddin2010.Text = I18n._("lblBtnUnInstall");
                    installWordAddin2010.Tag = "false";
                    installWordAddin2010.BackColor = OfficeConst.PrincipalColor;
                }
                else
                {
                    installWordAddin2010.Text = I18n._("lblBtnInstall");
                    installWordAddin2010.Tag = "true";
                    installWordAddin2010.BackColor = OfficeConst.AlternativeColor;
                }
                if(!FrmManager.InstallAll)
                    RefreshInstall();
            }
        }

        public void installExcelAddin2010_Click(object sender, EventArgs e)
        {
            try
            {
                if (AddInManagerUtility.IsProcessRunning("EXCEL"))
                {
                    Utilities.ShowInfoBull(I18n._("AddinManager.msg.CloseExcelFirst"), true);
                    return;
                }
                if (installExcelAddin2010.Tag.ToString().ToLower() != "false")
                {
                    if (!excelTimer2010.Enabled)
                    {
                        excelTimer2010.Start();
                    }
                    if (FrmManager.InstallAll)
                        AddInManagerUtility.ExecuteProcess("msiexec",
                                                           "/package \"" + AddInManagerUtility.Exceladdin2010Installer +
                                                           "\" /quiet");
                    else
                    {
                        AddinInstall(this, e, string.Format(I18n._("InstallingAddinExcel"), _officeVersion), true);
                        AddInManagerUtility.ExecuteProcess("msiexec",
                                                           "/package \"" + AddInManagerUtility.Exceladdin2010Installer +
                                                           "\" /quiet");
                    }
                }
                else
                {
                    if (AddInManagerUtility.ExecuteProcess("msiexec",
                                                           "/uninstall \"" + AddInManagerUtility.Exceladdin2010Installer +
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
                if (AddInManagerUtility.IsAddin2010Installed("Plug-In for Excel", "Excel"))
                {
                    installExcelAddin2010.Text = I18n._("lblBtnUnInstall");
                    installExcelAddin2010.Tag = "false";
                    installExcelAddin2010.BackColor = OfficeConst.PrincipalColor;
                }
                else
                {
                    installExcelAddin2010.Text = I18n._("lblBtnInstall");
                    installExcelAddin2010.Tag = "true";
                    installExcelAddin2010.BackColor = OfficeConst.AlternativeColor;
                }
                if (!FrmManager.InstallAll)
                    RefreshInstall();
            }
        }

        public void installPowerPointAddin2010_Click(object sender, EventArgs e)
        {
            try
            {
                if (AddInManagerUtility.IsProcessRunning("POWERPNT"))
                {
                    Utilities.ShowInfoBull(I18n._("AddinManager.msg.ClosePowerPointFirst"), true);
                    return;
                }
                if (installPowerPointAddin2010.Tag.ToString().ToLower() != "false")
                {
                    if (!powerpointTimer2010.Enabled)
                    {
                        powerpointTimer2010.Start();
                    }
                    if (FrmManager.InstallAll)
                        AddInManagerUtility.ExecuteProcess("msiexec",
                                                           "/package \"" + AddInManagerUtility.Powerpointaddin2010Installer +
                                                           "\" /quiet");
                    else
                    {
                        AddinInstall(this, e, string.Format(I18n._("InstallingAddinPowerPoint"), _officeVersion), true);
                        AddInManagerUtility.ExecuteProcess("msiexec",
                                                           "/package \"" + AddInManagerUtility.Powerpointaddin2010Installer +
                                                           "\" /quiet");
                    }
                }
                else
                {
                    if (AddInManagerUtility.ExecuteProcess("msiexec",
                                                           "/uninstall \"" + AddInManagerUtility.Powerpointaddin2010Installer +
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
                if (AddInManagerUtility.IsAddin2010Installed("Plug-In for PowerPoint", "PowerPoint"))
                {
                    installPowerPointAddin2010.Text = I18n._("lblBtnUnInstall");
                    installPowerPointAddin2010.Tag = "false";
                    installPowerPointAddin2010.BackColor = OfficeConst.PrincipalColor;
                }
                else
                {
                    installPowerPointAddin2010.Text = I18n._("lblBtnInstall");
                    installPowerPointAddin2010.Tag = "true";
                    installPowerPointAddin2010.BackColor = OfficeConst.AlternativeColor;
                }
                if (!FrmManager.InstallAll)
                    RefreshInstall();
            }
        }

        public void installOutlookAddin2010_Click(object sender, EventArgs e)
        {
            try
            {
                // The check comes before the Tag test, so both install and removal require the
                // program to be closed.
                if (AddInManagerUtility.IsProcessRunning("OUTLOOK"))
                {
                    Utilities.ShowInfoBull(I18n._("AddinManager.msg.CloseOutlookFirst"), true);
                    return;
                }
                // The Outlook button follows the same Tag rule as the other buttons.
                if (installOutlookAddin2010.Tag.ToString().ToLower() != "false")
                {
                    if (!outlookTimer2010.Enabled)
                    {
                        outlookTimer2010.Start();
                    }
                    // The command line wraps the installer path in quotes so that a path with
                    // spaces reaches msiexec as one argument.
                    if (FrmManager.InstallAll)
                        AddInManagerUtility.ExecuteProcess("msiexec",
                                                           "/package \"" + AddInManagerUtility.Outlookaddin2010Installer +
                                                           "\" /quiet");
                    else
                    {
                        AddinInstall(this, e, String.Format(I18n._("InstallingAddinOutlook"), _officeVersion), true);
                        AddInManagerUtility.ExecuteProcess("msiexec",
                                                           "/package \"" + AddInManagerUtility.Outlookaddin2010Installer +
                                                           "\" /quiet");
                    }
                }
                else
                {
                    if (AddInManagerUtility.ExecuteProcess("msiexec",
                                                           "/uninstall \"" + AddInManagerUtility.Outlookaddin2010Installer +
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
                if (AddInManagerUtility.IsAddin2010Installed("Plug-In for Outlook", "Outlook"))
                {
                    installOutlookAddin2010.Text = I18n._("lblBtnUnInstall");
                    installOutlookAddin2010.Tag = "false";
                    installOutlookAddin2010.BackColor = OfficeConst.PrincipalColor;
                }
                else
                {
                    installOutlookAddin2010.Text = I18n._("lblBtnInstall");
                    installOutlookAddin2010.Tag = "true";
                    installOutlookAddin2010.BackColor = OfficeConst.AlternativeColor;
                }
                if (!FrmManager.InstallAll)
                    RefreshInstall();
            }
        }

        #region Fonts

        //Change the backcolor of buttons on mouse hover, leave and down
        private void ButtonMouseLeave(object sender, EventArgs e)
        {
            try
            {
                // The cast throws for a non-Button sender, so the null check below only covers a
                // null sender.
                var checkButton = (Button)sender;
                if (checkButton != null)
                {
                    // Restores the resting colour from the Tag: installed add-ins ("false") use
                    // PrincipalColor, all others use AlternativeColor.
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

        private void ButtonMouseHover(object sender, EventArgs e)
        {
            try
            {
                var checkButton = (Button)sender;
                if (checkButton != null)
                {
                    // Uses the same Tag test as ButtonMouseLeave. The principal colour is passed
                    // with a factor of -0.4 and the alternative colour with 0.2.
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
        /// Called after each single install or removal to signal the end of the step to
        /// AddinInstall handlers.
        /// </summary>
        private void RefreshInstall()
        {
            
            // A separate thread keeps the 300 ms wait off the UI thread that is running the click
            // handler.
            Thread thrd = new Thread(UpdateAfterInstall);
            thrd.Start();
        }

        /// <summary>
        /// Runs on the thread created by RefreshInstall. Handlers of this call therefore receive
        /// null EventArgs and an empty message, and must marshal to the UI thread themselves. Begin
        /// set to false marks the end of the install step started by the earlier call with true.
        /// </summary>
        private void UpdateAfterInstall()
        {
            // Waits 300 ms before signalling the end of the install step.
            Thread.Sleep(300);
            AddinInstall(this, null, string.Empty, false);
        }
        
        #endregion

        #region Designer Stuff (GUI Components)

        #region attributes/properties

        private IContainer components;
        private GroupBox gbxOffice2010;
        private PictureBox pictureBox4;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        public Button installOutlookAddin2010;
        private Label label21;
        public Button installPowerPointAddin2010;
        private Label label22;
        public Button installExcelAddin2010;
        private Label label23;
        public Button installWordAddin2010;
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            gbxOffice2010 = new GroupBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.installOutlookAddin2010 = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.installPowerPointAddin2010 = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.installExcelAddin2010 = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.installWordAddin2010 = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.gbxOffice2010.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxOffice2010
            // 
            this.gbxOffice2010.BackColor = System.Drawing.Color.White;
            this.gbxOffice2010.Controls.Add(this.pictureBox4);
            this.gbxOffice2010.Controls.Add(this.pictureBox3);
            this.gbxOffice2010.Controls.Add(this.pictureBox2);
            this.gbxOffice2010.Controls.Add(this.pictureBox1);
            this.gbxOffice2010.Controls.Add(this.installOutlookAddin2010);
            this.gbxOffice2010.Controls.Add(this.label21);
            this.gbxOffice2010.Controls.Add(this.installPowerPointAddin2010);
            this.gbxOffice2010.Controls.Add(this.label22);
            this.gbxOffice2010.Controls.Add(this.installExcelAddin2010);
            this.gbxOffice2010.Controls.Add(this.label23);
            this.gbxOffice2010.Controls.Add(this.installWordAddin2010);
            this.gbxOffice2010.Controls.Add(this.label24);
            this.gbxOffice2010.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxOffice2010.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbxOffice2010.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gbxOffice2010.ForeColor = System.Drawing.Color.Orange;
            this.gbxOffice2010.Location = new System.Drawing.Point(0, 0);
            this.gbxOffice2010.Margin = new System.Windows.Forms.Padding(4);
            this.gbxOffice2010.Name = "gbxOffice2010";
            this.gbxOffice2010.Padding = new System.Windows.Forms.Padding(4);
            this.gbxOffice2010.Size = new System.Drawing.Size(793, 207);
            this.gbxOffice2010.TabIndex = 16;
            this.gbxOffice2010.TabStop = false;
            this.gbxOffice2010.Text = "Microsoft Office 2010";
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
            // installOutlookAddin2010
            // 
            this.installOutlookAddin2010.BackColor = System.Drawing.Color.Gainsboro;
            this.installOutlookAddin2010.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.installOutlookAddin2010.FlatAppearance.BorderSize = 0;
            this.installOutlookAddin2010.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.installOutlookAddin2010.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.installOutlookAddin2010.ForeColor = System.Drawing.Color.White;
            this.installOutlookAddin2010.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.installOutlookAddin2010.Location = new System.Drawing.Point(473, 133);
            this.installOutlookAddin2010.Margin = new System.Windows.Forms.Padding(4);
            this.installOutlookAddin2010.Name = "installOutlookAddin2010";
            this.installOutlookAddin2010.Size = new System.Drawing.Size(173, 34);
            this.installOutlookAddin2010.TabIndex = 7;
            this.installOutlookAddin2010.Text = "Installer";
            this.installOutlookAddin2010.UseVisualStyleBackColor = false;
            this.installOutlookAddin2010.Click += new System.EventHandler(this.installOutlookAddin2010_Click);
            this.installOutlookAddin2010.MouseDown += new System.Windows.Forms.MouseEventHandler(ButtonMouseDown);
            this.installOutlookAddin2010.MouseLeave += new System.EventHandler(ButtonMouseLeave);
            this.installOutlookAddin2010.MouseHover += new System.EventHandler(ButtonMouseHover);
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
            this.label21.Text = "Outlook Addin 2010";
            // 
            // installPowerPointAddin2010
            // 
            this.installPowerPointAddin2010.BackColor = System.Drawing.Color.Gainsboro;
            this.installPowerPointAddin2010.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.installPowerPointAddin2010.FlatAppearance.BorderSize = 0;
            this.installPowerPointAddin2010.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.installPowerPointAddin2010.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.installPowerPointAddin2010.ForeColor = System.Drawing.Color.White;
            this.installPowerPointAddin2010.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.installPowerPointAddin2010.Location = new System.Drawing.Point(473, 96);
            this.installPowerPointAddin2010.Margin = new System.Windows.Forms.Padding(4);
            this.installPowerPointAddin2010.Name = "installPowerPointAddin2010";
            this.installPowerPointAddin2010.Size = new System.Drawing.Size(173, 34);
            this.installPowerPointAddin2010.TabIndex = 5;
            this.installPowerPointAddin2010.Text = "Installer";
            this.installPowerPointAddin2010.UseVisualStyleBackColor = false;
            this.installPowerPointAddin2010.Click += new System.EventHandler(this.installPowerPointAddin2010_Click);
            this.installPowerPointAddin2010.MouseDown += new System.Windows.Forms.MouseEventHandler(ButtonMouseDown);
            this.installPowerPointAddin2010.MouseLeave += new System.EventHandler(ButtonMouseLeave);
            this.installPowerPointAddin2010.MouseHover += new System.EventHandler(ButtonMouseHover);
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
            this.label22.Text = "PowerPoint Addin 2010";
            // 
            // installExcelAddin2010
            // 
            this.installExcelAddin2010.BackColor = System.Drawing.Color.Gainsboro;
            this.installExcelAddin2010.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.installExcelAddin2010.FlatAppearance.BorderSize = 0;
            this.installExcelAddin2010.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.installExcelAddin2010.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.installExcelAddin2010.ForeColor = System.Drawing.Color.White;
            this.installExcelAddin2010.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.installExcelAddin2010.Location = new System.Drawing.Point(473, 59);
            this.installExcelAddin2010.Margin = new System.Windows.Forms.Padding(4);
            this.installExcelAddin2010.Name = "installExcelAddin2010";
            this.installExcelAddin2010.Size = new System.Drawing.Size(173, 34);
            this.installExcelAddin2010.TabIndex = 3;
            this.installExcelAddin2010.Text = "Installer";
            this.installExcelAddin2010.UseVisualStyleBackColor = false;
            this.installExcelAddin2010.Click += new System.EventHandler(this.installExcelAddin2010_Click);
            this.installExcelAddin2010.MouseDown += new System.Windows.Forms.MouseEventHandler(ButtonMouseDown);
            this.installExcelAddin2010.MouseLeave += new System.EventHandler(ButtonMouseLeave);
            this.installExcelAddin2010.MouseHover += new System.EventHandler(ButtonMouseHover);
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
            this.label23.Text = "Excel Addin 2010";
            // 
            // installWordAddin2010
            // 
            this.installWordAddin2010.BackColor = System.Drawing.Color.Gainsboro;
            this.installWordAddin2010.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.installWordAddin2010.FlatAppearance.BorderSize = 0;
            this.installWordAddin2010.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.installWordAddin2010.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.installWordAddin2010.ForeColor = System.Drawing.Color.White;
            this.installWordAddin2010.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.installWordAddin2010.Location = new System.Drawing.Point(473, 22);
            this.installWordAddin2010.Margin = new System.Windows.Forms.Padding(4);
            this.installWordAddin2010.Name = "installWordAddin2010";
            this.installWordAddin2010.Size = new System.Drawing.Size(173, 34);
            this.installWordAddin2010.TabIndex = 1;
            this.installWordAddin2010.Text = "Installer";
            this.installWordAddin2010.UseVisualStyleBackColor = false;
            this.installWordAddin2010.Click += new System.EventHandler(this.installWordAddin2010_Click);
            this.installWordAddin2010.MouseDown += new System.Windows.Forms.MouseEventHandler(ButtonMouseDown);
            this.installWordAddin2010.MouseLeave += new System.EventHandler(ButtonMouseLeave);
            this.installWordAddin2010.MouseHover += new System.EventHandler(ButtonMouseHover);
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
            this.label24.Text = "Word Addin 2010";
            // 
            // uctOffice2010
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.gbxOffice2010);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "uctOffice2010";
            this.Size = new System.Drawing.Size(793, 207);
            this.Load += new System.EventHandler(this.uctOffice2010_Load);
            this.gbxOffice2010.ResumeLayout(false);
            this.gbxOffice2010.PerformLayout();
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
