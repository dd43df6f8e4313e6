/*
 * Detects the installed Office generation from the App Paths registry entries and the file major
 * version of each main executable, hosts a matching per-version control in plUCT, and lets the
 * user add or remove a right-click verb for Word, Excel, PowerPoint, PDF files and folders under
 * HKEY_CLASSES_ROOT. The constructor resolves each extension's ProgID key and any existing verb
 * command key. The Load handler then removes outdated MSI plug-ins, picks the Office control,
 * translates texts and sets each Explorer button from those command keys. Each Explorer button
 * keeps its state in Tag, "true" meaning the next click installs and "false" that it uninstalls,
 * and Install All replays the click handlers of every enabled button still at "true". Errors are
 * logged and swallowed inside each method rather than thrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using OfficeAPI;
using OfficeAPI.Fonts;
using OPI;

namespace AddInManager
{
    public partial class FrmManager : Form
    {
        #region Attributes

        /// <summary>
        /// Caption written as the default value of every verb key, which is the menu text Explorer
        /// shows. Traduction replaces it with the translated string during Load, and the install
        /// handlers read it at click time, so every install after Load writes the translated
        /// caption.
        /// </summary>
        private string _explorerRegKey = "Classer dans SyviRio Portal";

        //Ms Office clés registre
        //Word
        private RegistryKey _mainKey;

        /// <summary>
        /// ProgID key named by the default value of HKCR\.doc, opened writable by GetDocCommand; it
        /// stays null when that lookup fails, and the Word handler then skips the .doc half of
        /// install and uninstall.
        /// </summary>
        public RegistryKey RegKeydocType;
        /// <summary>
        /// A command key is non-null only when the "SyviRioPortal" verb and its command subkey
        /// already exist. CheckForExplorerAddin reads these at load to set each button's first
        /// state.
        /// </summary>
        private RegistryKey _regKeydocCommand;
        /// <summary>
        /// Same pairing for .docx as the .doc fields above: the ProgID key read from HKCR\.docx and
        /// its verb command key. The Word button drives both pairs together.
        /// </summary>
        public RegistryKey RegKeydocxType;
        private RegistryKey _regKeydocxCommand;

        //Excel
        public RegistryKey RegKeyxlsType;
        /// <summary>
        /// Command keys for .xls and .xlsx; CheckForExplorerAddin shows the Excel button as
        /// installed when either one is non-null at load.
        /// </summary>
        private RegistryKey _regKeyxlsCommand;
        public RegistryKey RegKeyxlsxType;
        private RegistryKey _regKeyxlsxCommand;
        //PowerPoint

        public RegistryKey RegKeypptType;
        /// <summary>
        /// The PowerPoint button covers four extensions, .ppt, .pptx, .pps and .ppsx; each has its
        /// own ProgID key and command key, and the button counts as installed when any of the four
        /// command keys exists.
        /// </summary>
        private RegistryKey _regKeypptCommand;
        public RegistryKey RegKeypptxType;
        private RegistryKey _regKeypptxCommand;

        public RegistryKey RegKeyppsType;
        private RegistryKey _regKeyppsCommand;
        public RegistryKey RegKeyppsxType;
        private RegistryKey _regKeyppsxCommand;

        /// <summary>
        /// The folder verb lives directly under HKCR\Directory\Shell, so unlike the file types it
        /// has no ProgID key of its own and no null check in its handler.
        /// </summary>
        private RegistryKey _regKeyfolderCommand;

        /// <summary>
        /// ProgID key for .pdf resolved by GetPdfCommand, which may follow a CurVer redirect or
        /// fall back to the MicrosoftReader class name before opening it writable.
        /// </summary>
        public RegistryKey RegKeypdfType;
        private RegistryKey _regKeypdfCommand;

        //declaration de variable global

        private uctOffice2007 _uctOffice2007;
        /// <summary>
        /// One control class serves 2010, 2013 and 2016; it is built with the year number, and only
        /// the newest detected generation creates it. It stays null when 2007 or no Office was
        /// found.
        /// </summary>
        private uctOffice2010 _uctOffice2010;
        /// <summary>
        /// File major part of each application's executable, as read by GetMajorVersion. Only 16,
        /// 15, 14 and 12 set a flag and a path; any other value, including 0 for a missing file,
        /// sets nothing.
        /// </summary>
        private int _msoWordVersion;
        private int _msoExcelVersion;
        private int _msopPointVersion;
        private int _msoOutlookVersion;

        /// <summary>
        /// Folder of the chosen generation, taken by the matching GetOffice...InstallPath method
        /// and passed to SetSecurityLevel; only the branch picked in GetMsInstalledVersion fills
        /// one of these, the others stay empty.
        /// </summary>
        private string _office2016Installpath = "";
        private string _office2013Installpath = "";
        private string _office2010Installpath = "";
        private string _office2007Installpath = "";

        /// <summary>
        /// "Path" values of the App Paths keys, one per application and generation.
        /// SetSecurityLevel appends executable names to the chosen one by plain string
        /// concatenation, without Path.Combine.
        /// </summary>
        private string _word2016InstallPath = string.Empty;
        private string _word2013InstallPath = string.Empty;
        private string _word2010InstallPath = string.Empty;
        private string _word2007InstallPath = string.Empty;

        private string _excel2016InstallPath = string.Empty;
        private string _excel2013InstallPath = string.Empty;
        private string _excel2010InstallPath = string.Empty;
        private string _excel2007InstallPath = string.Empty;

        private string _pPoint2016InstallPath = string.Empty;
        private string _pPoint2013InstallPath = string.Empty;
        private string _pPoint2010InstallPath = string.Empty;
        private string _pPoint2007InstallPath = string.Empty;

        private string _outlook2016InstallPath = string.Empty;
        private string _outlook2013InstallPath = string.Empty;
        private string _outlook2010InstallPath = string.Empty;
        private string _outlook2007InstallPath = string.Empty;

        /// <summary>
        /// Static flags set to true by the version probes and never reset in this class, so within
        /// one process they keep their values across form instances; the IsOffice...Installed
        /// checks read them.
        /// </summary>
        public static bool Word2016Installed;
        public static bool Excel2016Installed;
        public static bool PPoint2016Installed;
        public static bool Outlook2016Installed;

        public static bool Word2013Installed;
        public static bool Excel2013Installed;
        public static bool PPoint2013Installed;
        public static bool Outlook2013Installed;

        public static bool Word2010Installed;
        public static bool Excel2010Installed;
        public static bool PPoint2010Installed;
        public static bool Outlook2010Installed;

        public static bool Word2007Installed;
        public static bool Excel2007Installed;
        public static bool PPoint2007Installed;
        public static bool Outlook2007Installed;

        //Windows Explorer
        private string _pdfApp = string.Empty;

        /// <summary>
        /// HKCR class name used by GetPdfCommand as the PDF ProgID when .pdf has no readable
        /// default value, and only if a key of that name exists.
        /// </summary>
        private const string MicrosoftReader = "AppX86746z2101ayy2ygv3g96e4eqdf8r99j";
        /// <summary>
        /// Milliseconds slept on the UI thread at the end of every Explorer handler before the tray
        /// icon is hidden; during Install All each Explorer step therefore blocks for at least one
        /// second.
        /// </summary>
        private const int WaitTime = 1000;
        /// <summary>
        /// Install All sets this to false so the per-button "installed" balloons are not shown one
        /// after another; uninstall balloons do not check it. It is set back to true after Install
        /// All finishes.
        /// </summary>
        private bool _showMsg = true;
        /// <summary>
        /// Public static flag that is true only while btnInstallAll_Click runs its sequence, and
        /// reset in its finally block.
        /// </summary>
        public static bool InstallAll = false;
        /// <summary>
        /// Year text ("2016", "2013" or "2010") used in the Install All status labels for the
        /// 2010-class control; it stays null on the 2007 branch, where the labels use the literal
        /// "2007".
        /// </summary>
        private string _officeVersion;
        /// <summary>
        /// One tray icon reused for every balloon; ShowInfoBull makes it visible and each Explorer
        /// handler hides it again in its finally block.
        /// </summary>
        private NotifyIcon _notifyIcon = new NotifyIcon();
        #endregion

        /// <summary>
        /// The order matters: InitializeComponent must create the controls before InitResources
        /// assigns their images and colors, and GetExplorerRegistryKeys must fill the command keys
        /// before the Load handler calls CheckForExplorerAddin.
        /// </summary>
        public FrmManager()
        {
            InitializeComponent();
            InitResources();
            GetExplorerRegistryKeys();
        }

        #region Methods

        /// <summary>
        /// Replaces the designer's icon, colors and images with values from OfficeConst and glyphs
        /// rendered by FontManager at size 22. A single try covers everything, so one failure skips
        /// all the assignments after it.
        /// </summary>
        private void InitResources()
        {
            try
            {
                Icon = new Icon(OfficeConst.LogoIcon);
                btnInstallAll.BackColor = OfficeConst.AlternativeColor;

                btnHelp.Image = new FontManager.Properties(FontIcon.Help) { ForeColor = OfficeConst.PrincipalColor }.AsImage();

                pictureBoxDoc.Image = new FontManager.Properties(FontIcon.FileWord) { ForeColor = OfficeConst.WordColor, Size = 22 }.AsImage();
                pictureBoxExcel.Image = new FontManager.Properties(FontIcon.FileExcel) { ForeColor = OfficeConst.ExcelColor, Size = 22 }.AsImage();
                pictureBoxPP.Image = new FontManager.Properties(FontIcon.FilePowerPoint) { ForeColor = OfficeConst.PPColor, Size = 22 }.AsImage();
                pictureBoxPdf.Image = new FontManager.Properties(FontIcon.FilePdf) { ForeColor = OfficeConst.PdfColor, Size = 22 }.AsImage();
                pictureBoxFolder.Image = new FontManager.Properties(FontIcon.Folder) { ForeColor = OfficeConst.FolderColor, Size = 22 }.AsImage();

                // Color.FromName resolves the color name held in OfficeConst.ForeColor; this
                // overwrites the White text color set by the designer on every install button.
                btnInstallAll.ForeColor = Color.FromName(OfficeConst.ForeColor);
                InstallWindowsWord.ForeColor = Color.FromName(OfficeConst.ForeColor);
                InstallWindowsExcel.ForeColor = Color.FromName(OfficeConst.ForeColor);
                InstallWindowsPowerPoint.ForeColor = Color.FromName(OfficeConst.ForeColor);
                InstallWindowsPDF.ForeColor = Color.FromName(OfficeConst.ForeColor);
                InstallWindowsFolder.ForeColor = Color.FromName(OfficeConst.ForeColor);
                gbxWindowsExplorer.ForeColor = OfficeConst.PrincipalColor;

            }
            catch (Exception ex)
            {
                LogFileManager.Error("", GetType(), ex);
            }
        }

        /// <summary>
        /// Adds a RUNASINVOKER entry under HKCU AppCompatFlags\Layers for WINWORD, EXCEL, POWERPNT
        /// and OUTLOOK in the given folder, for this executable and for the sibling ExplorerAddIn
        /// executable. The value name is the full executable path and the data is the layer name.
        /// An empty or null folder writes nothing. An exception logs and skips every entry after
        /// it.
        /// </summary>
        private void SetSecurityLevel(string officeinstallpath)
        {
            try
            {
                if (!string.IsNullOrEmpty(officeinstallpath))
                {
                    // Plain concatenation, so a folder "X:\Office\" gives "X:\Office\WINWORD.exe";
                    // the same folder is reused for the other three applications.
                    string path = officeinstallpath + @"WINWORD.exe";
                    // Each block first creates Layers under AppCompatFlags when it is absent, then
                    // reopens it writable to set the value. After the first block has created it,
                    // every later block takes the else branch.
                    if (AddInManagerUtility.RegKeyhkcu.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\AppCompatFlags\Layers") == null)
                    {
                        AddInManagerUtility.RegKeyhkcu.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\AppCompatFlags", true)
                            .CreateSubKey(@"Layers");
                        AddInManagerUtility.RegKeyhkcu.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\AppCompatFlags\Layers\", true)
                            .SetValue(path, "RUNASINVOKER");
                    }
                    else
                    {
                        AddInManagerUtility.RegKeyhkcu.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\AppCompatFlags\Layers\", true)
                            .SetValue(path, "RUNASINVOKER");
                    }

                    // Same two-step write as the WINWORD entry, for the spreadsheet executable in
                    // the same folder.
                    path = officeinstallpath + @"EXCEL.exe";
                    if (AddInManagerUtility.RegKeyhkcu.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\AppCompatFlags\Layers") == null)
                    {
                        AddInManagerUtility.RegKeyhkcu.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\AppCompatFlags", true)
                                        .CreateSubKey(@"Layers");
                        AddInManagerUtility.RegKeyhkcu.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\AppCompatFlags\Layers\", true)
                                           .SetValue(path, "RUNASINVOKER");
                    }
                    else
                    {
                        AddInManagerUtility.RegKeyhkcu.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\AppCompatFlags\Layers\", true)
                            .SetValue(path, "RUNASINVOKER");
                    }

                    // Same two-step write, for the presentation executable in the same folder.
                    path = officeinstallpath + @"POWERPNT.exe";
                    if (AddInManagerUtility.RegKeyhkcu.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\AppCompatFlags\Layers") == null)
                    {
                        AddInManagerUtility.RegKeyhkcu.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\AppCompatFlags", true)
                                        .CreateSubKey(@"Layers");
                        AddInManagerUtility.RegKeyhkcu.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\AppCompatFlags\Layers\", true)
                                           .SetValue(path, "RUNASINVOKER");
                    }
                    else
                    {
                        AddInManagerUtility.RegKeyhkcu.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\AppCompatFlags\Layers\", true)
                            .SetValue(path, "RUNASINVOKER");
                    }

                    // Same two-step write, for the mail executable in the same folder.
                    path = officeinstallpath + @"OUTLOOK.exe";
                    if (AddInManagerUtility.RegKeyhkcu.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\AppCompatFlags\Layers") == null)
                    {
                        AddInManagerUtility.RegKeyhkcu.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\AppCompatFlags", true)
                                        .CreateSubKey(@"Layers");
                        AddInManagerUtility.RegKeyhkcu.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\AppCompatFlags\Layers\", true)
                                           .SetValue(path, "RUNASINVOKER");
                    }
                    else
                    {
                        AddInManagerUtility.RegKeyhkcu.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\AppCompatFlags\Layers\", true)
                            .SetValue(path, "RUNASINVOKER");
                    }

                    // Application.ExecutablePath is the running manager executable, so it gets the
                    // same layer entry as the Office programs.
                    path = Application.ExecutablePath;
                    if (AddInManagerUtility.RegKeyhkcu.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\AppCompatFlags\Layers") == null)
                    {
                        AddInManagerUtility.RegKeyhkcu.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\AppCompatFlags", true)
                                        .CreateSubKey(@"Layers");
                        AddInManagerUtility.RegKeyhkcu.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\AppCompatFlags\Layers\", true)
                                           .SetValue(path, "RUNASINVOKER");
                    }
                    else
                    {
                        AddInManagerUtility.RegKeyhkcu.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\AppCompatFlags\Layers\", true)
                            .SetValue(path, "RUNASINVOKER");
                    }
                    // The sibling executable is found by name substitution in the file name only,
                    // so the folder keeps its name. Replace is case-sensitive.
                    path = Path.Combine(Path.GetDirectoryName(path), Path.GetFileName(path).Replace("AddInManager", "ExplorerAddIn"));
                    if (AddInManagerUtility.RegKeyhkcu.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\AppCompatFlags\Layers") == null)
                    {
                        AddInManagerUtility.RegKeyhkcu.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\AppCompatFlags", true)
                                        .CreateSubKey(@"Layers");
                        AddInManagerUtility.RegKeyhkcu.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\AppCompatFlags\Layers\", true)
                                           .SetValue(path, "RUNASINVOKER");
                    }
                    else
                    {
                        AddInManagerUtility.RegKeyhkcu.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\AppCompatFlags\Layers\", true)
                            .SetValue(path, "RUNASINVOKER");
                    }
                }
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", GetType(), ex);
            }
        }

        /// <summary>
        /// Sets translated texts and the verb caption. It runs after GetMsInstalledVersion and
        /// before CheckForExplorerAddin in Load; CheckForExplorerAddin then switches buttons that
        /// already have a verb to the uninstall label, so reversing the two calls would show the
        /// install label on installed buttons.
        /// </summary>
        private void Traduction()
        {
            try
            {
                Text = I18n._("frmMain.AddInManager.Name");
                InstallWindowsExcel.Text = I18n._("lblBtnInstall");
                InstallWindowsPowerPoint.Text = I18n._("lblBtnInstall");
                InstallWindowsWord.Text = I18n._("lblBtnInstall");
                btnInstallAll.Text = I18n._("lblBtnInstall");
                lblInstallAll.Text = I18n._("lblBtnInstallAll");
                InstallWindowsFolder.Text = I18n._("lblBtnInstall");
                InstallWindowsPDF.Text = I18n._("lblBtnInstall");
                _explorerRegKey = I18n._("AddinManager.regKey");
                tabInstallation.Text = I18n._("AddinManager.tabInstallation");
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", GetType(), ex);
            }
        }

        /// <summary>
        /// Probes the four applications first, then picks the newest generation found, checking
        /// 2016, 2013, 2010 and 2007 in that order. Only one branch runs, so a machine with Word
        /// 2016 and Excel 2010 gets the 2016 control only. When no generation is found, it shows a
        /// message and closes the form.
        /// </summary>
        private void GetMsInstalledVersion()
        {
            try
            {
                //récupérer les versions Office installées
                GetMSOWordInstalledVerion();
                GetMsoExcelInstalledVerion();
                GetMsopPointInstalledVerion();
                GetMsoOutlookInstalledVerion();

                // The 2016 and 2013 branches reuse the 2010 control class.
                if (IsOffice2016Installed())
                {
                    LogFileManager.Info("Misrosoft office 2016 installé", GetType());
                    //alimentation du composant avec  les versions Office installées
                    if (_uctOffice2010 == null)
                        _uctOffice2010 = new uctOffice2010(2016);
                    // The hosted control raises AddinInstall with begin true and then false around
                    // its own installs; this form's handler shows and hides the progress bar and
                    // status label in response.
                    _uctOffice2010.AddinInstall += AddinInstall;
                    _officeVersion = "2016";
                    // Clears the panel before parenting the control, so only the control of the
                    // chosen generation is shown in plUCT; setting Parent adds it to
                    // plUCT.Controls.
                    plUCT.Controls.Clear();
                    _uctOffice2010.Parent = plUCT;
                    _uctOffice2010.Dock = DockStyle.Fill;
                    // Fixes the control's four install buttons at 130 by 30 pixels whatever size
                    // the control gives them.
                    _uctOffice2010.installWordAddin2010.Width = 130;
                    _uctOffice2010.installExcelAddin2010.Width = 130;
                    _uctOffice2010.installPowerPointAddin2010.Width = 130;
                    _uctOffice2010.installOutlookAddin2010.Width = 130;

                    _uctOffice2010.installWordAddin2010.Height = 30;
                    _uctOffice2010.installExcelAddin2010.Height = 30;
                    _uctOffice2010.installPowerPointAddin2010.Height = 30;
                    _uctOffice2010.installOutlookAddin2010.Height = 30;

                    // The first non-empty 2016 path in Word, Excel, PowerPoint, Outlook order, or
                    // empty, in which case SetSecurityLevel does nothing.
                    _office2016Installpath = GetOffice2016InstallPath();
                    LogFileManager.Debug("Chemin d'installation office2016" + _office2016Installpath, GetType());

                    SetSecurityLevel(_office2016Installpath);
                }
                else if (IsOffice2013Installed())
                {
                    LogFileManager.Info("Misrosoft office 2013 installé", GetType());
                    //alimentation du composant avec  les versions Office installées
                    if (_uctOffice2010 == null)
                        _uctOffice2010 = new uctOffice2010(2013);
                    _uctOffice2010.AddinInstall += AddinInstall;
                    _officeVersion = "2013";
                    plUCT.Controls.Clear();
                    _uctOffice2010.Parent = plUCT;
                    _uctOffice2010.Dock = DockStyle.Fill;
                    _uctOffice2010.installWordAddin2010.Width = 130;
                    _uctOffice2010.installExcelAddin2010.Width = 130;
                    _uctOffice2010.installPowerPointAddin2010.Width = 130;
                    _uctOffice2010.installOutlookAddin2010.Width = 130;

                    _uctOffice2010.installWordAddin2010.Height = 30;
                    _uctOffice2010.installExcelAddin2010.Height = 30;
                    _uctOffice2010.installPowerPointAddin2010.Height = 30;
                    _uctOffice2010.installOutlookAddin2010.Height = 30;

                    // Same path choice and security setting as the 2016 branch, for 2013.
                    _office2013Installpath = GetOffice2013InstallPath();
                    LogFileManager.Debug("Chemin d'installation office2013" + _office2013Installpath, GetType());

                    SetSecurityLevel(_office2013Installpath);
                }
                else if (IsOffice2010Installed())
                {
                    LogFileManager.Info("Misrosoft office 2010 installé", GetType());
                    //alimentation du composant avec  les versions Office installées
                    if (_uctOffice2010 == null)
                        _uctOffice2010 = new uctOffice2010(2010);
                    _uctOffice2010.AddinInstall += AddinInstall;
                    _officeVersion = "2010";
                    plUCT.Controls.Clear();
                    _uctOffice2010.Parent = plUCT;
                    _uctOffice2010.Dock = DockStyle.Fill;
                    _uctOffice2010.installWordAddin2010.Width = 130;
                    _uctOffice2010.installExcelAddin2010.Width = 130;
                    _uctOffice2010.installPowerPointAddin2010.Width = 130;
                    _uctOffice2010.installOutlookAddin2010.Width = 130;

                    _uctOffice2010.installWordAddin2010.Height = 30;
                    _uctOffice2010.installExcelAddin2010.Height = 30;
                    _uctOffice2010.installPowerPointAddin2010.Height = 30;
                    _uctOffice2010.installOutlookAddin2010.Height = 30;

                    // Same path choice and security setting as the 2016 branch, for 2010.
                    _office2010Installpath = GetOffice2010InstallPath();
                    LogFileManager.Debug("Chemin d'installation office2010" + _office2010Installpath, GetType());

                    SetSecurityLevel(_office2010Installpath);
                }
                else if (IsOffice2007Installed())
                {
                    LogFileManager.Info("Misrosoft office 2007 installé", GetType());
                    // The 2007 control has its own class and button names; the status labels in
                    // Install All use the literal "2007" because _officeVersion is not set on this
                    // branch.
                    if (_uctOffice2007 == null)
                        _uctOffice2007 = new uctOffice2007();

                    _uctOffice2007.AddinInstall += AddinInstall;
                    plUCT.Controls.Clear();
                    _uctOffice2007.Parent = plUCT;
                    _uctOffice2007.Dock = DockStyle.Fill;
                    _uctOffice2007.installWordAddin2007.Width = 130;
                    _uctOffice2007.installExcelAddin2007.Width = 130;
                    _uctOffice2007.installPowerPointAddin2007.Width = 130;
                    _uctOffice2007.installOutlookAddin2007.Width = 130;

                    _uctOffice2007.installWordAddin2007.Height = 30;
                    _uctOffice2007.installExcelAddin2007.Height = 30;
                    _uctOffice2007.installPowerPointAddin2007.Height = 30;
                    _uctOffice2007.installOutlookAddin2007.Height = 30;

                    _office2007Installpath = GetOffice2007InstallPath();
                    SetSecurityLevel(_office2007Installpath);
                }
                else
                {
                    // Reached only when none of the sixteen flags is true, for example when no App
                    // Paths entry was found or every executable's major version is outside 12, 14,
                    // 15 and 16.
                    MessageBox.Show(I18n._("AddinManager.msg.NoInstalledOffice"), I18n._("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                }
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", GetType(), ex);
            }
        }

        /// <summary>
        /// Handler for the hosted control's AddinInstall event. With begin true it shows the label
        /// with installText and animates the bar from 0 to 100. With begin false it hides both, but
        /// only when the bar is visible. Both paths run through progressBarInstall.Invoke, which
        /// runs the delegate on the bar's UI thread and blocks the caller until it finishes.
        /// </summary>
        private void AddinInstall(object sender, EventArgs e, string installText, bool begin)
        {
            try
            {
                if (begin)
                {
                    MethodInvoker action = delegate
                    {
                        Application.DoEvents();
                        labelInstallStatus.Visible = true;
                        labelInstallStatus.Text = installText;
                        progressBarInstall.Visible = true;
                        progressBarInstall.Value = 0;
                        progressBarInstall.Maximum = 100;
                        progressBarInstall.Step = 25;
                        // Five iterations with Step 25 take Value from 0 to 25, 50, 75 and 100;
                        // the fifth PerformStep leaves it at Maximum. With a 100 ms sleep each,
                        // the animation takes about half a second.
                        for (int i = 0; i <= 4; i++)
                        {
                            // Increment the progress bar.
                            progressBarInstall.PerformStep();
                            progressBarInstall.Refresh();
                            Thread.Sleep(100);
                        }
                        Application.DoEvents();
                    };
                    progressBarInstall.Invoke(action);
                }
                else
                {
                    // Skips the Invoke when nothing is shown, so an end event with no matching
                    // begin does nothing.
                    if (progressBarInstall.Visible)
                    {
                        MethodInvoker action = delegate
                        {
                            Application.DoEvents();
                            progressBarInstall.Visible = false;
                            labelInstallStatus.Visible = false;
                            Application.DoEvents();
                        };
                        progressBarInstall.Invoke(action);
                    }
                }
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", GetType(), ex);
            }
        }

        private void FillLabelVersion()
        {

            try
            {
                lblVersion.Text = (I18n._("Version")
                    + " " + Assembly.GetExecutingAssembly().GetName().Version.Major + "." +
                    Assembly.GetExecutingAssembly().GetName().Version.Minor + "." +
                    Assembly.GetExecutingAssembly().GetName().Version.Build + "-" +
                    Assembly.GetExecutingAssembly().GetName().Version.Revision);
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", typeof(FrmManager), ex);
            }
        }

        /// <summary>
        /// Returns the first non-empty 2007 path in Word, Excel, PowerPoint, Outlook order. If only
        /// Excel and Outlook are present, the Excel path is returned. It returns "" when none is
        /// set.
        /// </summary>
        private string GetOffice2007InstallPath()
        {
            try
            {
                if (!string.IsNullOrEmpty(_word2007InstallPath))
                {
                    return _word2007InstallPath;
                }

                if (!string.IsNullOrEmpty(_excel2007InstallPath))
                {
                    return _excel2007InstallPath;
                }

                if (!string.IsNullOrEmpty(_pPoint2007InstallPath))
                {
                    return _pPoint2007InstallPath;
                }

                if (!string.IsNullOrEmpty(_outlook2007InstallPath))
                {
                    return _outlook2007InstallPath;
                }
                return "";
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", GetType(), ex);
                return "";
            }
        }

        /// <summary>
        /// Same priority order as the 2007 lookup, over the 2016 paths; "" when no 2016 application
        /// was found.
        /// </summary>
        private string GetOffice2016InstallPath()
        {
            try
            {
                if (!string.IsNullOrEmpty(_word2016InstallPath))
                {
                    return _word2016InstallPath;
                }

                if (!string.IsNullOrEmpty(_excel2016InstallPath))
                {
                    return _excel2016InstallPath;
                }

                if (!string.IsNullOrEmpty(_pPoint2016InstallPath))
                {
                    return _pPoint2016InstallPath;
                }

                if (!string.IsNullOrEmpty(_outlook2016InstallPath))
                {
                    return _outlook2016InstallPath;
                }
                return "";
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", GetType(), ex);
                return "";
            }
        }

        /// <summary>
        /// Same priority order, over the 2013 paths.
        /// </summary>
        private string GetOffice2013InstallPath()
        {
            try
            {
                if (!string.IsNullOrEmpty(_word2013InstallPath))
                {
                    return _word2013InstallPath;
                }

                if (!string.IsNullOrEmpty(_excel2013InstallPath))
                {
                    return _excel2013InstallPath;
                }

                if (!string.IsNullOrEmpty(_pPoint2013InstallPath))
                {
                    return _pPoint2013InstallPath;
                }

                if (!string.IsNullOrEmpty(_outlook2013InstallPath))
                {
                    return _outlook2013InstallPath;
                }
                return "";
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", GetType(), ex);
                return "";
            }
        }

        /// <summary>
        /// Same priority order, over the 2010 paths.
        /// </summary>
        private string GetOffice2010InstallPath()
        {
            try
            {
                if (!string.IsNullOrEmpty(_word2010InstallPath))
                {
                    return _word2010InstallPath;
                }

                if (!string.IsNullOrEmpty(_excel2010InstallPath))
                {
                    return _excel2010InstallPath;
                }

                if (!string.IsNullOrEmpty(_pPoint2010InstallPath))
                {
                    return _pPoint2010InstallPath;
                }

                if (!string.IsNullOrEmpty(_outlook2010InstallPath))
                {
                    return _outlook2010InstallPath;
                }
                return "";
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", GetType(), ex);
                return "";
            }
        }

        /// <summary>
        /// Each Get...Command call also sets the matching public ProgID field as a side effect.
        /// Each returns null on its own failure, so a missing extension does not stop the others.
        /// All of them must run before CheckForExplorerAddin and before any install click.
        /// </summary>
        private void GetExplorerRegistryKeys()
        {
            try
            {
                //get command
                _regKeydocCommand = GetDocCommand();
                _regKeydocxCommand = GetDocxCommand();

                _regKeyxlsCommand = GetXlsCommand();
                _regKeyxlsxCommand = GetXlsxCommand();

                _regKeypptCommand = GetPptCommand();
                _regKeypptxCommand = GetPptxCommand();

                _regKeyppsCommand = GetPpsCommand();
                _regKeyppsxCommand = GetPpsxCommand();

                _regKeyfolderCommand = GetFolderCommand();
                _regKeypdfCommand = GetPdfCommand();
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", GetType(), ex);
            }
        }

        /// <summary>
        /// Opens the winword.exe App Paths key, from HKCU first and HKLM when HKCU has none. It
        /// reads the executable path from the default value, maps the file's major version to a
        /// generation flag, and stores the key's "Path" value as that generation's folder.
        /// </summary>
        private void GetMSOWordInstalledVerion()
        {
            try
            {
                try
                {
                    _mainKey = AddInManagerUtility.RegKeyhkcu.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\App Paths\winword.exe", false) ??
                               AddInManagerUtility.RegKeyhklm.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\App Paths\winword.exe", false);

                    if (_mainKey != null)
                    {
                        // The default value is the full executable path. A missing default value
                        // makes ToString throw, and the inner catch logs it. The mapping is 16 to
                        // 2016, 15 to 2013, 14 to 2010 and 12 to 2007.
                        _msoWordVersion = GetMajorVersion(_mainKey.GetValue(string.Empty).ToString());
                        switch (_msoWordVersion)
                        {
                            case 16:
                                Word2016Installed = true;
                                _word2016InstallPath = _mainKey.GetValue("Path").ToString();
                                break;

                            case 15:
                                Word2013Installed = true;
                                _word2013InstallPath = _mainKey.GetValue("Path").ToString();
                                break;

                            case 14:
                                Word2010Installed = true;
                                _word2010InstallPath = _mainKey.GetValue("Path").ToString();
                                break;

                            case 12:
                                Word2007Installed = true;
                                _word2007InstallPath = _mainKey.GetValue("Path").ToString();
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogFileManager.Error("", GetType(), ex);
                }
                // Outside the inner try, so the key is closed even when reading a value throws.
                _mainKey?.Close();
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", GetType(), ex);
            }
        }

        /// <summary>
        /// Same HKCU-then-HKLM lookup and version mapping as the Word probe, for excel.exe.
        /// </summary>
        private void GetMsoExcelInstalledVerion()
        {
            try
            {
                try
                {
                    _mainKey = AddInManagerUtility.RegKeyhkcu.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\App Paths\excel.exe", false)
                                  ?? AddInManagerUtility.RegKeyhklm.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\App Paths\excel.exe", false);

                    if (_mainKey != null)
                    {
                        _msoExcelVersion = GetMajorVersion(_mainKey.GetValue(string.Empty).ToString());

                        switch (_msoExcelVersion)
                        {
                            case 16:
                                Excel2016Installed = true;
                                _excel2016InstallPath = _mainKey.GetValue("Path").ToString();
                                break;

                            case 15:
                                Excel2013Installed = true;
                                _excel2013InstallPath = _mainKey.GetValue("Path").ToString();
                                break;

                            case 14:
                                Excel2010Installed = true;
                                _excel2010InstallPath = _mainKey.GetValue("Path").ToString();
                                break;

                            case 12:
                                Excel2007Installed = true;
                                _excel2007InstallPath = _mainKey.GetValue("Path").ToString();
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogFileManager.Error("", GetType(), ex);
                }
                _mainKey?.Close();
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", GetType(), ex);
            }
        }

        /// <summary>
        /// Same lookup and mapping, for powerpnt.exe.
        /// </summary>
        private void GetMsopPointInstalledVerion()
        {
            try
            {
                try
                {
                    _mainKey = AddInManagerUtility.RegKeyhkcu.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\App Paths\powerpnt.exe", false)
                                  ?? AddInManagerUtility.RegKeyhklm.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\App Paths\powerpnt.exe", false);

                    if (_mainKey != null)
                    {
                        _msopPointVersion = GetMajorVersion(_mainKey.GetValue(string.Empty).ToString());

                        switch (_msopPointVersion)
                        {
                            case 16:
                                PPoint2016Installed = true;
                                _pPoint2016InstallPath = _mainKey.GetValue("Path").ToString();
                                break;

                            case 15:
                                PPoint2013Installed = true;
                                _pPoint2013InstallPath = _mainKey.GetValue("Path").ToString();
                                break;

                            case 14:
                                PPoint2010Installed = true;
                                _pPoint2010InstallPath = _mainKey.GetValue("Path").ToString();
                                break;

                            case 12:
                                PPoint2007Installed = true;
                                _pPoint2007InstallPath = _mainKey.GetValue("Path").ToString();
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogFileManager.Error("", GetType(), ex);
                }
                _mainKey?.Close();
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", GetType(), ex);
            }
        }

        /// <summary>
        /// Same lookup and mapping, for outlook.exe.
        /// </summary>
        private void GetMsoOutlookInstalledVerion()
        {
            try
            {
                try
                {
                    _mainKey = AddInManagerUtility.RegKeyhkcu.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\App Paths\outlook.exe", false)
                                  ?? AddInManagerUtility.RegKeyhklm.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\App Paths\outlook.exe", false);

                    if (_mainKey != null)
                    {
                        _msoOutlookVersion = GetMajorVersion(_mainKey.GetValue(string.Empty).ToString());

                        switch (_msoOutlookVersion)
                        {
                            case 16:
                                Outlook2016Installed = true;
                                _outlook2016InstallPath = _mainKey.GetValue("Path").ToString();
                                break;

                            case 15:
                                Outlook2013Installed = true;
                                _outlook2013InstallPath = _mainKey.GetValue("Path").ToString();
                                break;

                            case 14:
                                Outlook2010Installed = true;
                                _outlook2010InstallPath = _mainKey.GetValue("Path").ToString();
                                break;

                            case 12:
                                Outlook2007Installed = true;
                                _outlook2007InstallPath = _mainKey.GetValue("Path").ToString();
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogFileManager.Error("", GetType(), ex);
                }
                _mainKey?.Close();
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", GetType(), ex);
            }
        }

        /// <summary>
        /// True when any of the four 2016 flags is set, so one 2016 application is enough to choose
        /// the 2016 branch.
        /// </summary>
        private bool IsOffice2016Installed()
        {
            try
            {
                if (Word2016Installed || Excel2016Installed || PPoint2016Installed || Outlook2016Installed)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", GetType(), ex);
                return false;
            }
        }

        /// <summary>
        /// Same any-of-four test for 2013.
        /// </summary>
        private bool IsOffice2013Installed()
        {
            try
            {
                if (Word2013Installed || Excel2013Installed || PPoint2013Installed || Outlook2013Installed)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", GetType(), ex);
                return false;
            }
        }

        /// <summary>
        /// Same any-of-four test for 2010.
        /// </summary>
        private bool IsOffice2010Installed()
        {
            try
            {
                if (Word2010Installed || Excel2010Installed || PPoint2010Installed || Outlook2010Installed)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", GetType(), ex);
                return false;
            }
        }

        /// <summary>
        /// Same any-of-four test for 2007; it is checked last in GetMsInstalledVersion.
        /// </summary>
        private bool IsOffice2007Installed()
        {
            try
            {
                if (Word2007Installed || Excel2007Installed || PPoint2007Installed || Outlook2007Installed)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", GetType(), ex);
                return false;
            }
        }

        /// <summary>
        /// Follows HKCR\.docx to its ProgID and opens that ProgID writable, storing it in
        /// RegKeydocxType. It returns the verb's command key, or null when the verb is absent. A
        /// missing .docx key, a missing default value, a missing ProgID key or refused write access
        /// all throw, are logged, and give null.
        /// </summary>
        private RegistryKey GetDocxCommand()
        {
            try
            {
                var val = AddInManagerUtility.RegKeyhkcr.OpenSubKey(@".docx").GetValue(@"").ToString();
                RegKeydocxType = AddInManagerUtility.RegKeyhkcr.OpenSubKey(val, true);
                return RegKeydocxType.OpenSubKey(@"shell\SyviRioPortal\command");
            }
            catch (Exception ex)
            {
                // The ProgID named in this log text is fixed, while the key actually opened is
                // whatever name .docx holds.
                LogFileManager.Error("HKEY_CLASSES_ROOT\\Word.Document.12\\shell -> .docx : clé n'existe pas ou inaccessible ", GetType(), ex);
                return null;
            }
        }

        /// <summary>
        /// Same ProgID-then-command lookup as GetDocxCommand, for .doc; it sets RegKeydocType.
        /// </summary>
        private RegistryKey GetDocCommand()
        {
            try
            {
                var val = AddInManagerUtility.RegKeyhkcr.OpenSubKey(@".doc").GetValue(@"").ToString();
                RegKeydocType = AddInManagerUtility.RegKeyhkcr.OpenSubKey(val, true);
                return RegKeydocType.OpenSubKey(@"shell\SyviRioPortal\command");
            }
            catch (Exception ex)
            {
                LogFileManager.Error("HKEY_CLASSES_ROOT\\Word.Document.8\\shell  -> .doc : clé n'existe pas ou inaccessible", GetType(), ex);
                return null;
            }
        }

        /// <summary>
        /// Same lookup for .xls; it sets RegKeyxlsType.
        /// </summary>
        private RegistryKey GetXlsCommand()
        {
            try
            {
                var val = AddInManagerUtility.RegKeyhkcr.OpenSubKey(@".xls").GetValue(@"").ToString();
                RegKeyxlsType = AddInManagerUtility.RegKeyhkcr.OpenSubKey(val, true);
                return RegKeyxlsType.OpenSubKey(@"shell\SyviRioPortal\command");
            }
            catch (Exception ex)
            {
                LogFileManager.Error("HKEY_CLASSES_ROOT\\Excel.Sheet.8\\shell -> .xls :clé n'existe pas ou inaccessible", GetType(), ex);
                return null;
            }
        }

        /// <summary>
        /// Same lookup for .xlsx; it sets RegKeyxlsxType.
        /// </summary>
        private RegistryKey GetXlsxCommand()
        {
            try
            {
                var val = AddInManagerUtility.RegKeyhkcr.OpenSubKey(@".xlsx").GetValue(@"").ToString();
                RegKeyxlsxType = AddInManagerUtility.RegKeyhkcr.OpenSubKey(val, true);
                return RegKeyxlsxType.OpenSubKey(@"shell\SyviRioPortal\command");
            }
            catch (Exception ex)
            {
                LogFileManager.Error("HKEY_CLASSES_ROOT\\Excel.Sheet.12\\shell  -> .xlsx :clé n'existe pas ou inaccessible", GetType(), ex);
                return null;
            }
        }

        /// <summary>
        /// Same lookup for .ppt; it sets RegKeypptType.
        /// </summary>
        private RegistryKey GetPptCommand()
        {
            try
            {
                var val = AddInManagerUtility.RegKeyhkcr.OpenSubKey(@".ppt").GetValue(@"").ToString();
                RegKeypptType = AddInManagerUtility.RegKeyhkcr.OpenSubKey(val, true);
                return RegKeypptType.OpenSubKey(@"shell\SyviRioPortal\command");
            }
            catch (Exception ex)
            {
                LogFileManager.Error("HKEY_CLASSES_ROOT\\PowerPoint.Show.8\\shell  -> .ppt :clé n'existe pas ou inaccessible", GetType(), ex);
                return null;
            }
        }

        /// <summary>
        /// Same lookup for .pptx; it sets RegKeypptxType.
        /// </summary>
        private RegistryKey GetPptxCommand()
        {
            try
            {
                var val = AddInManagerUtility.RegKeyhkcr.OpenSubKey(@".pptx").GetValue(@"").ToString();
                RegKeypptxType = AddInManagerUtility.RegKeyhkcr.OpenSubKey(val, true);
                return RegKeypptxType.OpenSubKey(@"shell\SyviRioPortal\command");
            }
            catch (Exception ex)
            {
                LogFileManager.Error("HKEY_CLASSES_ROOT\\PowerPoint.Show.12\\shell -> .pptx :clé n'existe pas ou inaccessible", GetType(), ex);
                return null;
            }
        }

        /// <summary>
        /// Same lookup for .pps; it sets RegKeyppsType.
        /// </summary>
        private RegistryKey GetPpsCommand()
        {
            try
            {
                var val = AddInManagerUtility.RegKeyhkcr.OpenSubKey(@".pps").GetValue(@"").ToString();
                RegKeyppsType = AddInManagerUtility.RegKeyhkcr.OpenSubKey(val, true);
                return RegKeyppsType.OpenSubKey(@"shell\SyviRioPortal\command");
            }
            catch (Exception ex)
            {
                LogFileManager.Error("HKEY_CLASSES_ROOT\\PowerPoint.SlideShow.8\\shell -> .pps :clé n'existe pas ou inaccessible", GetType(), ex);
                return null;
            }
        }

        /// <summary>
        /// Same lookup for .ppsx; it sets RegKeyppsxType.
        /// </summary>
        private RegistryKey GetPpsxCommand()
        {
            try
            {
                var val = AddInManagerUtility.RegKeyhkcr.OpenSubKey(@".ppsx").GetValue(@"").ToString();
                RegKeyppsxType = AddInManagerUtility.RegKeyhkcr.OpenSubKey(val, true);
                return RegKeyppsxType.OpenSubKey(@"shell\SyviRioPortal\command");
            }
            catch (Exception ex)
            {
                LogFileManager.Error("HKEY_CLASSES_ROOT\\PowerPoint.SlideShow.12\\shell ->.ppsx :clé n'existe pas ou inaccessible ", GetType(), ex);
                return null;
            }
        }

        /// <summary>
        /// Resolves the PDF ProgID in three steps: the default value of HKCR\.pdf, else the
        /// MicrosoftReader class when that key exists, and for the "AcroExch.Document" name the
        /// versioned ProgID held in its CurVer subkey. It stores the opened ProgID in RegKeypdfType
        /// and returns the verb's command key or null. When neither source exists, _pdfApp stays
        /// empty, and CheckForExplorerAddin then disables the PDF button.
        /// </summary>
        private RegistryKey GetPdfCommand()
        {
            try
            {
                try
                {
                    _pdfApp = AddInManagerUtility.RegKeyhkcr.OpenSubKey(@".pdf").GetValue(@"").ToString();
                }
                catch (Exception e)
                {
                    // Returns null before touching RegKeypdfType, leaving _pdfApp empty.
                    if (AddInManagerUtility.RegKeyhkcr.OpenSubKey(MicrosoftReader) == null)
                        return null;
                    _pdfApp = MicrosoftReader;
                    LogFileManager.Info("Microsoft Reader insatlled -> key : " + _pdfApp, GetType(), e);
                }

                // This generic name forwards to a versioned class through CurVer; the default
                // value of the CurVer subkey replaces _pdfApp so the verb is read from and written
                // to the versioned key.
                if (_pdfApp == @"AcroExch.Document")
                {
                    _pdfApp = AddInManagerUtility.RegKeyhkcr.OpenSubKey(AddInManagerUtility.RegKeyhkcr.OpenSubKey(@".pdf").GetValue(@"") + @"\CurVer").GetValue(@"").ToString();
                }
                RegKeypdfType = AddInManagerUtility.RegKeyhkcr.OpenSubKey(_pdfApp, true);
                LogFileManager.Info("PDF key : " + RegKeypdfType, GetType());

                // Registry key names are case-insensitive, so this finds the "SyviRioPortal" verb
                // written on install.
                return RegKeypdfType.OpenSubKey(@"shell\syviRioPortal\command");
            }
            catch (Exception ex)
            {
                LogFileManager.Error(_pdfApp + @"-> .pdf : clé n'existe pas ou inaccessible", GetType(), ex);
                return null;
            }
        }

        /// <summary>
        /// Opens the folder verb's command key writable straight from HKCR\Directory\Shell; it is
        /// null when the verb has not been installed.
        /// </summary>
        private RegistryKey GetFolderCommand()
        {
            try
            {
                return AddInManagerUtility.RegKeyhkcr.OpenSubKey(@"Directory\Shell\SyviRioPortal\command", true);
            }
            catch (Exception ex)
            {
                LogFileManager.Error("HKEY_CLASSES_ROOT\\Directory\\Shell -> Directory : clé n'existe pas ou inaccessible ", GetType(), ex);
                return null;
            }
        }

        /// <summary>
        /// Sets each Explorer button in two passes. The first sets Tag, color and, for installed
        /// verbs only, the uninstall label from the command keys found at construction; the install
        /// label comes from Traduction. The second disables Word, Excel, PowerPoint and PDF when
        /// none of their extensions exists in HKCR. The folder button is never disabled.
        /// </summary>
        private void CheckForExplorerAddin()
        {
            try
            {
                // Either extension having the verb counts as installed, so a half-installed state
                // shows the uninstall label, and a click then removes the verb from both ProgIDs.
                if (_regKeydocCommand != null
                    || _regKeydocxCommand != null)
                {
                    InstallWindowsWord.Tag = "false";
                    InstallWindowsWord.Text = I18n._("lblBtnUnInstall");
                    InstallWindowsWord.BackColor = OfficeConst.PrincipalColor;
                }
                else
                {
                    InstallWindowsWord.Tag = "true";
                    InstallWindowsWord.BackColor = OfficeConst.AlternativeColor;
                }

                //xls
                if (_regKeyxlsCommand != null
                    || _regKeyxlsxCommand != null)
                {
                    InstallWindowsExcel.Tag = "false";
                    InstallWindowsExcel.Text = I18n._("lblBtnUnInstall");
                    InstallWindowsExcel.BackColor = OfficeConst.PrincipalColor;
                }
                else
                {
                    InstallWindowsExcel.Tag = "true";
                    InstallWindowsExcel.BackColor = OfficeConst.AlternativeColor;
                }

                //ppt
                if (_regKeypptCommand != null
                    || _regKeypptxCommand != null
                    || _regKeyppsCommand != null
                    || _regKeyppsxCommand != null)
                {
                    InstallWindowsPowerPoint.Tag = "false";
                    InstallWindowsPowerPoint.Text = I18n._("lblBtnUnInstall");
                    InstallWindowsPowerPoint.BackColor = OfficeConst.PrincipalColor;
                }
                else
                {
                    InstallWindowsPowerPoint.Tag = "true";
                    InstallWindowsPowerPoint.BackColor = OfficeConst.AlternativeColor;
                }

                //pdf
                if (_regKeypdfCommand != null)
                {
                    InstallWindowsPDF.Tag = "false";
                    InstallWindowsPDF.Text = I18n._("lblBtnUnInstall");
                    InstallWindowsPDF.BackColor = OfficeConst.PrincipalColor;
                }
                else
                {
                    InstallWindowsPDF.Tag = "true";
                    InstallWindowsPDF.BackColor = OfficeConst.AlternativeColor;
                }

                //dossiers
                if (_regKeyfolderCommand != null)
                {
                    InstallWindowsFolder.Tag = "false";
                    InstallWindowsFolder.Text = I18n._("lblBtnUnInstall");
                    InstallWindowsFolder.BackColor = OfficeConst.PrincipalColor;
                }
                else
                {
                    InstallWindowsFolder.Tag = "true";
                    InstallWindowsFolder.BackColor = OfficeConst.AlternativeColor;
                }

                // A disabled button is skipped by both NbAddinToInsatll and btnInstallAll_Click,
                // so Install All never writes verbs for file types absent on this machine.
                if (!(IsExtensionExist(".doc") || IsExtensionExist(".docx")))
                {
                    InstallWindowsWord.Enabled = false;
                    Utilities.BackgroundImageBtnNotAvailable(InstallWindowsWord);
                }
                if (!(IsExtensionExist(".xls") || IsExtensionExist(".xlsx")))
                {
                    InstallWindowsExcel.Enabled = false;
                    Utilities.BackgroundImageBtnNotAvailable(InstallWindowsExcel);
                }
                if (!(IsExtensionExist(".ppt") || IsExtensionExist(".pptx") || IsExtensionExist(".pps") || IsExtensionExist(".ppsx")))
                {
                    InstallWindowsPowerPoint.Enabled = false;
                    Utilities.BackgroundImageBtnNotAvailable(InstallWindowsPowerPoint);
                }
                // PDF also needs a resolved ProgID: an empty _pdfApp means GetPdfCommand found
                // neither a .pdf default value nor the MicrosoftReader class.
                if (!IsExtensionExist(".pdf") || string.IsNullOrEmpty(_pdfApp))
                {
                    InstallWindowsPDF.Enabled = false;
                    Utilities.BackgroundImageBtnNotAvailable(InstallWindowsPDF);
                }
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", GetType(), ex);
            }
        }

        /// <summary>
        /// Only checks that HKCR has a key named after the extension; whether that key's default
        /// value names a ProgID is not checked here.
        /// </summary>
        private bool IsExtensionExist(string extension)
        {
            try
            {
                return AddInManagerUtility.RegKeyhkcr.OpenSubKey(extension) != null;
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", GetType(), ex);
                return false;
            }
        }

        /// <summary>
        /// Scans the HKCU Uninstall subkeys for a DisplayName equal to addinName, ignoring case,
        /// and returns the first match's UninstallString. It returns "" when nothing matches, or
        /// when the Uninstall key is absent and the resulting exception is logged.
        /// </summary>
        public string GetUninstallStringFromRegistery(string addinName)
        {
            try
            {
                string[] appsUninstallKeys = AddInManagerUtility.RegKeyhkcu.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall").GetSubKeyNames();

                foreach (string subkeys in appsUninstallKeys)
                {
                    // The null-conditional chain yields null for an entry without DisplayName,
                    // which never equals the lower-cased name, so such entries are skipped.
                    if (AddInManagerUtility.RegKeyhkcu.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + subkeys).GetValue("DisplayName")?.ToString().ToLower() ==
                        addinName.ToLower())
                    {
                        return AddInManagerUtility.RegKeyhkcu.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + subkeys).GetValue("UninstallString").ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", GetType(), ex);
            }
            return "";
        }

        #endregion Methods

        #region Events

        /// <summary>
        /// Toggles the verb for the Word file types. Any Tag other than "false" (ignoring case)
        /// installs: for each non-null ProgID it creates shell\SyviRioPortal\command and writes the
        /// caption, the icon and the launch command. Otherwise it deletes the verb tree from each
        /// ProgID's shell key. The button state flips after the registry blocks, whichever of them
        /// ran.
        /// </summary>
        private void InstallWindowsWord_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (InstallWindowsWord.Tag.ToString().ToLower() != "false")
                {
                    //install
                    if (RegKeydocType != null)
                    {
                        // CreateSubKey builds shell\SyviRioPortal and its command subkey in one
                        // call, so the verb key can be opened on the next lines.
                        _regKeydocCommand = RegKeydocType.CreateSubKey(@"shell\SyviRioPortal\command");
                        // The default value of the verb key is the menu caption, and "Icon" points
                        // at the manager executable so the menu entry shows its icon.
                        RegKeydocType.OpenSubKey(@"shell\SyviRioPortal", true).SetValue("", _explorerRegKey);
                        RegKeydocType.OpenSubKey(@"shell\SyviRioPortal", true).SetValue("Icon", OfficeConst.RootFolder + @"AddInManager.exe");
                        // With OfficeConst.RootFolder R the command is "RExplorerAddin.exe" "%1";
                        // Explorer replaces %1 with the clicked file, and the quotes keep paths
                        // with spaces as one argument.
                        _regKeydocCommand.SetValue(@"", "\"" + OfficeConst.RootFolder + "ExplorerAddin.exe\" \"%1\"");
                        // The field stays non-null after Close but is not read again after load;
                        // later state lives in the button's Tag.
                        _regKeydocCommand.Close();
                    }
                    if (RegKeydocxType != null)
                    {
                        _regKeydocxCommand = RegKeydocxType.CreateSubKey(@"shell\SyviRioPortal\command");
                        RegKeydocxType.OpenSubKey(@"shell\SyviRioPortal", true).SetValue("", _explorerRegKey);
                        RegKeydocxType.OpenSubKey(@"shell\SyviRioPortal", true).SetValue("Icon", OfficeConst.RootFolder + @"AddInManager.exe");
                        _regKeydocxCommand.SetValue(@"", "\"" + OfficeConst.RootFolder + "ExplorerAddin.exe\" \"%1\"");

                        _regKeydocxCommand.Close();
                    }

                    InstallWindowsWord.Text = I18n._("lblBtnUnInstall");
                    InstallWindowsWord.Tag = "false";
                    InstallWindowsWord.BackColor = OfficeConst.PrincipalColor;
                    // Skipped during Install All, where _showMsg is false.
                    if (_showMsg) ShowInfoBull(I18n._("AddinManager.msg.AddinInstalled"), false);
                }
                else
                {
                    if (RegKeydocType != null)
                    {
                        // Passing false means a missing verb tree does not throw. A ProgID with no
                        // shell subkey makes OpenSubKey return null and the call throw; the
                        // general catch logs it and the Tag stays "false".
                        RegKeydocType.OpenSubKey(@"shell", true).DeleteSubKeyTree(@"SyviRioPortal", false);
                    }
                    if (RegKeydocxType != null)
                    {
                        RegKeydocxType.OpenSubKey(@"shell", true).DeleteSubKeyTree(@"SyviRioPortal", false);
                    }
                    InstallWindowsWord.Text = I18n._("lblBtnInstall");
                    InstallWindowsWord.Tag = "true";
                    InstallWindowsWord.BackColor = OfficeConst.AlternativeColor;
                    // The uninstall balloon ignores _showMsg; Install All only installs, so it
                    // never reaches this branch.
                    ShowInfoBull(I18n._("AddinManager.msg.AddinUnInstalled"), false);
                }
            }
            catch (UnauthorizedAccessException ex)
            {
                // Writing under HKCR without enough rights throws this exception. The message asks
                // the user to run as administrator. Because the state lines come after the
                // registry writes, the button keeps its previous Tag.
                MessageBox.Show(I18n._("AddinManager.msg.runAsAdministrator"), I18n._("Information"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogFileManager.Error("", GetType(), ex);
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", GetType(), ex);
            }
            finally
            {
                // Runs after success or failure: the cursor is restored, and the UI thread sleeps
                // WaitTime so the balloon stays up for about a second before the tray icon is
                // hidden.
                Cursor = Cursors.Default;
                Thread.Sleep(WaitTime);
                _notifyIcon.Visible = false;
            }
        }

        /// <summary>
        /// Same install and uninstall toggle as the Word handler, applied to the .xls and .xlsx
        /// ProgIDs.
        /// </summary>
        private void InstallWindowsExcel_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (InstallWindowsExcel.Tag.ToString().ToLower() != "false")
                {
                    //install
                    if (RegKeyxlsType != null)
                    {
                        _regKeyxlsCommand = RegKeyxlsType.CreateSubKey(@"shell\SyviRioPortal\command");
                        RegKeyxlsType.OpenSubKey(@"shell\SyviRioPortal", true).SetValue("", _explorerRegKey);
                        RegKeyxlsType.OpenSubKey(@"shell\SyviRioPortal", true).SetValue("Icon", OfficeConst.RootFolder + @"AddInManager.exe");
                        _regKeyxlsCommand.SetValue(@"", "\"" + OfficeConst.RootFolder + "ExplorerAddin.exe\" \"%1\"");
                        _regKeyxlsCommand.Close();
                    }
                    if (RegKeyxlsxType != null)
                    {
                        _regKeyxlsxCommand = RegKeyxlsxType.CreateSubKey(@"shell\SyviRioPortal\command");
                        RegKeyxlsxType.OpenSubKey(@"shell\SyviRioPortal", true).SetValue("", _explorerRegKey);
                        RegKeyxlsxType.OpenSubKey(@"shell\SyviRioPortal", true).SetValue("Icon", OfficeConst.RootFolder + @"AddInManager.exe");
                        _regKeyxlsxCommand.SetValue(@"", "\"" + OfficeConst.RootFolder + "ExplorerAddin.exe\" \"%1\"");
                        _regKeyxlsxCommand.Close();
                    }
                    InstallWindowsExcel.Text = I18n._("lblBtnUnInstall");
                    InstallWindowsExcel.Tag = "false";
                    InstallWindowsExcel.BackColor = OfficeConst.PrincipalColor;
                    if (_showMsg) ShowInfoBull(I18n._("AddinManager.msg.AddinInstalled"), false);
                }
                else
                {
                    if (RegKeyxlsType != null)
                    {
                        RegKeyxlsType.OpenSubKey(@"shell", true).DeleteSubKeyTree(@"SyviRioPortal", false);
                    }
                    if (RegKeyxlsxType != null)
                    {
                        RegKeyxlsxType.OpenSubKey(@"shell", true).DeleteSubKeyTree(@"SyviRioPortal", false);
                    }
                    InstallWindowsExcel.Text = I18n._("lblBtnInstall");
                    InstallWindowsExcel.Tag = "true";
                    InstallWindowsExcel.BackColor = OfficeConst.AlternativeColor;
                    ShowInfoBull(I18n._("AddinManager.msg.AddinUnInstalled"), false);
                }
            }
            catch (UnauthorizedAccessException ex)
            {
                MessageBox.Show(I18n._("AddinManager.msg.runAsAdministrator"), I18n._("Information"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogFileManager.Error("", GetType(), ex);
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", GetType(), ex);
            }
            finally
            {
                Cursor = Cursors.Default;
                Thread.Sleep(WaitTime);
                _notifyIcon.Visible = false;
            }
        }

        /// <summary>
        /// Same toggle for four ProgIDs. CreateSubKey opens a key that already exists, so a ProgID
        /// shared by two extensions just has the same verb written twice, and its second delete
        /// passes false and does not throw.
        /// </summary>
        private void InstallWindowsPowerPoint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (InstallWindowsPowerPoint.Tag.ToString().ToLower() != "false")
                {
                    if (RegKeypptType != null)
                    {
                        _regKeypptCommand = RegKeypptType.CreateSubKey(@"shell\SyviRioPortal\command");
                        RegKeypptType.OpenSubKey(@"shell\SyviRioPortal", true).SetValue("", _explorerRegKey);
                        RegKeypptType.OpenSubKey(@"shell\SyviRioPortal", true).SetValue("Icon", OfficeConst.RootFolder + "AddInManager.exe");
                        _regKeypptCommand.SetValue(@"", "\"" + OfficeConst.RootFolder + "ExplorerAddin.exe\" \"%1\"");
                        _regKeypptCommand.Close();
                    }
                    if (RegKeypptxType != null)
                    {
                        _regKeypptxCommand = RegKeypptxType.CreateSubKey(@"shell\SyviRioPortal\command");
                        RegKeypptxType.OpenSubKey(@"shell\SyviRioPortal", true).SetValue("", _explorerRegKey);
                        RegKeypptxType.OpenSubKey(@"shell\SyviRioPortal", true).SetValue("Icon", OfficeConst.RootFolder + "AddInManager.exe");
                        _regKeypptxCommand.SetValue(@"", "\"" + OfficeConst.RootFolder + "ExplorerAddin.exe\" \"%1\"");
                        _regKeypptxCommand.Close();
                    }
                    if (RegKeyppsType != null)
                    {
                        _regKeyppsCommand = RegKeyppsType.CreateSubKey(@"shell\SyviRioPortal\command");
                        RegKeyppsType.OpenSubKey(@"shell\SyviRioPortal", true).SetValue("", _explorerRegKey);
                        RegKeyppsType.OpenSubKey(@"shell\SyviRioPortal", true).SetValue("Icon", OfficeConst.RootFolder + "AddInManager.exe");
                        _regKeyppsCommand.SetValue(@"", "\"" + OfficeConst.RootFolder + "ExplorerAddin.exe\" \"%1\"");

                        _regKeyppsCommand.Close();
                    }
                    if (RegKeyppsxType != null)
                    {
                        _regKeyppsxCommand = RegKeyppsxType.CreateSubKey(@"shell\SyviRioPortal\command");
                        RegKeyppsxType.OpenSubKey(@"shell\SyviRioPortal", true).SetValue("", _explorerRegKey);
                        RegKeyppsxType.OpenSubKey(@"shell\SyviRioPortal", true).SetValue("Icon", OfficeConst.RootFolder + "AddInManager.exe");
                        _regKeyppsxCommand.SetValue(@"", "\"" + OfficeConst.RootFolder + "ExplorerAddin.exe\" \"%1\"");
                        _regKeyppsxCommand.Close();
                    }

                    InstallWindowsPowerPoint.Text = I18n._("lblBtnUnInstall");
                    InstallWindowsPowerPoint.Tag = "false";
                    InstallWindowsPowerPoint.BackColor = OfficeConst.PrincipalColor;
                    if (_showMsg) ShowInfoBull(I18n._("AddinManager.msg.AddinInstalled"), false);
                }
                else
                {
                    if (RegKeypptType != null)
                    {
                        RegKeypptType.OpenSubKey(@"shell", true).DeleteSubKeyTree(@"SyviRioPortal", false);
                    }
                    if (RegKeypptxType != null)
                    {
                        RegKeypptxType.OpenSubKey(@"shell", true).DeleteSubKeyTree(@"SyviRioPortal", false);
                    }
                    if (RegKeyppsType != null)
                    {
                        RegKeyppsType.OpenSubKey(@"shell", true).DeleteSubKeyTree(@"SyviRioPortal", false);
                    }
                    if (RegKeyppsxType != null)
                    {
                        RegKeyppsxType.OpenSubKey(@"shell", true).DeleteSubKeyTree(@"SyviRioPortal", false);
                    }
                    InstallWindowsPowerPoint.Text = I18n._("lblBtnInstall");
                    InstallWindowsPowerPoint.Tag = "true";
                    InstallWindowsPowerPoint.BackColor = OfficeConst.AlternativeColor;
                    ShowInfoBull(I18n._("AddinManager.msg.AddinUnInstalled"), false);
                }
            }
            catch (UnauthorizedAccessException ex)
            {
                MessageBox.Show(I18n._("AddinManager.msg.runAsAdministrator"), I18n._("Information"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogFileManager.Error("", GetType(), ex);
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", GetType(), ex);
            }
            finally
            {
                Cursor = Cursors.Default;
                Thread.Sleep(WaitTime);
                _notifyIcon.Visible = false;
            }
        }

        /// <summary>
        /// Same toggle for the single PDF ProgID. Here DeleteSubKeyTree is called without the false
        /// flag, so a missing verb throws; the general catch logs it and the Tag stays "false".
        /// </summary>
        private void InstallWindowsPDF_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (InstallWindowsPDF.Tag.ToString().ToLower() != "false")
                {
                    LogFileManager.Info("RegKey PDF : " + RegKeypdfType, GetType());
                    if (RegKeypdfType != null)
                    {
                        _regKeypdfCommand = RegKeypdfType.CreateSubKey(@"shell\SyviRioPortal\command");
                        RegKeypdfType.OpenSubKey(@"shell\SyviRioPortal", true).SetValue("", _explorerRegKey);
                        RegKeypdfType.OpenSubKey(@"shell\SyviRioPortal", true).SetValue("Icon", OfficeConst.RootFolder + @"AddInManager.exe");
                        _regKeypdfCommand.SetValue(@"", "\"" + OfficeConst.RootFolder + "ExplorerAddin.exe\" \"%1\"");
                        _regKeypdfCommand.Close();
                    }
                    InstallWindowsPDF.Text = I18n._("lblBtnUnInstall");
                    InstallWindowsPDF.Tag = "false";
                    InstallWindowsPDF.BackColor = OfficeConst.PrincipalColor;

                    if (_showMsg) ShowInfoBull(I18n._("AddinManager.msg.AddinInstalled"), false);
                }
                else
                {
                    if (RegKeypdfType != null)
                    {
                        RegKeypdfType.OpenSubKey(@"shell", true).DeleteSubKeyTree(@"SyviRioPortal");
                    }
                    InstallWindowsPDF.Text = I18n._("lblBtnInstall");
                    InstallWindowsPDF.Tag = "true";
                    InstallWindowsPDF.BackColor = OfficeConst.AlternativeColor;
                    ShowInfoBull(I18n._("AddinManager.msg.AddinUnInstalled"), false);
                }
            }
            catch (UnauthorizedAccessException ex)
            {
                MessageBox.Show(I18n._("AddinManager.msg.runAsAdministrator"), I18n._("Information"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogFileManager.Error("", GetType(), ex);
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", GetType(), ex);
            }
            finally
            {
                Cursor = Cursors.Default;
                Thread.Sleep(WaitTime);
                _notifyIcon.Visible = false;
            }
        }

        /// <summary>
        /// Writes the verb under HKCR\Directory\Shell without a ProgID step. The mixed "Shell" and
        /// "shell" spellings reach the same key because registry key names are case-insensitive.
        /// The uninstall call throws when the verb is missing, which the general catch logs.
        /// </summary>
        private void InstallWindowsFolder_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (InstallWindowsFolder.Tag.ToString().ToLower() != "false")
                {
                    _regKeyfolderCommand = AddInManagerUtility.RegKeyhkcr.OpenSubKey(@"Directory\Shell", true).CreateSubKey(@"SyviRioPortal\command");
                    AddInManagerUtility.RegKeyhkcr.OpenSubKey(@"Directory\Shell\SyviRioPortal", true).SetValue("", _explorerRegKey);
                    AddInManagerUtility.RegKeyhkcr.OpenSubKey(@"Directory\shell\SyviRioPortal", true).SetValue("Icon", OfficeConst.RootFolder + "AddInManager.exe");
                    _regKeyfolderCommand.SetValue(@"", "\"" + OfficeConst.RootFolder + "ExplorerAddin.exe\" \"%1\"");
                    _regKeyfolderCommand.Close();
                    InstallWindowsFolder.Text = I18n._("lblBtnUnInstall");
                    InstallWindowsFolder.Tag = "false";
                    InstallWindowsFolder.BackColor = OfficeConst.PrincipalColor;
                    // Reasserts the 130 by 28 size the designer gave this button.
                    InstallWindowsFolder.Width = 130;
                    InstallWindowsFolder.Height = 28;
                    if (_showMsg) ShowInfoBull(I18n._("AddinManager.msg.AddinInstalled"), false);
                }
                else
                {
                    AddInManagerUtility.RegKeyhkcr.OpenSubKey(@"Directory\shell", true).DeleteSubKeyTree("SyviRioPortal");
                    InstallWindowsFolder.Text = I18n._("lblBtnInstall");
                    InstallWindowsFolder.Tag = "true";
                    InstallWindowsFolder.BackColor = OfficeConst.AlternativeColor;
                    ShowInfoBull(I18n._("AddinManager.msg.AddinUnInstalled"), false);
                }
            }
            catch (UnauthorizedAccessException ex)
            {
                MessageBox.Show(I18n._("AddinManager.msg.runAsAdministrator"), I18n._("Information"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogFileManager.Error("", GetType(), ex);
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", GetType(), ex);
            }
            finally
            {
                Cursor = Cursors.Default;
                Thread.Sleep(WaitTime);
                _notifyIcon.Visible = false;
            }
        }

        /// <summary>
        /// Opens the help page built by UrlHelp through HelpManager.ShowOnlineHelp; the three empty
        /// strings are passed as they are.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                HelpManager.ShowOnlineHelp(UrlHelp(), string.Empty, string.Empty, string.Empty);
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                LogFileManager.Error("btnHelp_Click", GetType(), ex);
            }
        }

        /// <summary>
        /// When OfficeConst.SdpHelp is set, formats OfficeConst.HelpUrl with the culture, the
        /// portal user passed through Utilities.EncodeTo64 and "dom". The portal setting object is
        /// filled through ref by Utilities.IsPortalConfigured. When the configured database address
        /// contains one host name, the URL's other host name is replaced by it. Otherwise HelpUrl
        /// is used as it is. On error it returns whatever url held, possibly "".
        /// </summary>
        private string UrlHelp()
        {
            string url = string.Empty;
            try
            {
                if (OfficeConst.SdpHelp)
                {
                    var p = new SyviRioPortalSetting();
                    Utilities.IsPortalConfigured(ref p);
                    url = string.Format(OfficeConst.HelpUrl, OfficeConst.Culture, Utilities.EncodeTo64(p.DbUser), "dom");
                    if (p.DbAdress.Contains("docs-portal.example"))
                    {
                        url = url.Replace("cloud-portal.example", "docs-portal.example");
                    }
                }
                else
                {
                    url = OfficeConst.HelpUrl;
                }
                LogFileManager.Info("Help URL : " + url, GetType());
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", GetType(), ex);
            }
            return url;
        }

        /// <summary>
        /// Counts pending add-ins first and does nothing when the count is 0 or the user answers
        /// No. It then runs, in a fixed order, the Explorer handlers for Word, Excel, PowerPoint,
        /// PDF and Folder, then the four Office buttons of whichever version control exists. Each
        /// step runs only for an enabled button whose Tag is "true", and it increments the bar
        /// before calling the handler.
        /// </summary>
        private void btnInstallAll_Click(object sender, EventArgs e)
        {
            try
            {
                int nbAddin = NbAddinToInsatll;
                if (nbAddin > 0 && MessageBox.Show(I18n._("frmManager.msg.ConfirmInstallAllAddins"), I18n._("Information"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Cursor = Cursors.WaitCursor;
                    _showMsg = false;
                    InstallAll = true;
                    progressBarInstall.Visible = true;
                    labelInstallStatus.Text = string.Empty;
                    labelInstallStatus.Visible = true;
                    progressBarInstall.Value = 0;
                    // Maximum equals the count from NbAddinToInsatll, so with three pending
                    // add-ins Value goes 1, 2, 3, provided the checks below match the ones in that
                    // count.
                    progressBarInstall.Maximum = nbAddin;

                    // This check compares Tag with "true", while the handler itself installs on
                    // anything but "false"; both are fixed at "true" or "false" by the code here.
                    if (InstallWindowsWord.Enabled && InstallWindowsWord.Tag.ToString().ToLower() == "true")
                    {
                        progressBarInstall.Value++;
                        labelInstallStatus.Text = I18n._("InstallingAddinDocWord");
                        Thread.Sleep(200);
                        // Calls the handler directly with null arguments; its finally block sleeps
                        // WaitTime, so each Explorer step takes about 1.2 seconds with the 200 ms
                        // pause.
                        InstallWindowsWord_Click(null, null);
                    }
                    // Lets the form repaint the bar and label between steps, since this handler
                    // runs on the UI thread.
                    Application.DoEvents();

                    if (InstallWindowsExcel.Enabled && InstallWindowsExcel.Tag.ToString().ToLower() == "true")
                    {
                        progressBarInstall.Value++;
                        labelInstallStatus.Text = I18n._("InstallingAddinDocExcel");
                        Thread.Sleep(200);
                        InstallWindowsExcel_Click(null, null);
                    }
                    Application.DoEvents();
                    if (InstallWindowsPowerPoint.Enabled && InstallWindowsPowerPoint.Tag.ToString().ToLower() == "true")
                    {
                        progressBarInstall.Value++;
                        labelInstallStatus.Text = I18n._("InstallingAddinDocPowerPoint");
                        Thread.Sleep(200);
                        InstallWindowsPowerPoint_Click(null, null);
                    }
                    Application.DoEvents();
                    if (InstallWindowsPDF.Enabled && InstallWindowsPDF.Tag.ToString().ToLower() == "true")
                    {
                        progressBarInstall.Value++;
                        labelInstallStatus.Text = I18n._("InstallingAddinDocPDF");
                        InstallWindowsPDF_Click(null, null);
                    }
                    Application.DoEvents();
                    if (InstallWindowsFolder.Enabled && InstallWindowsFolder.Tag.ToString().ToLower() == "true")
                    {
                        progressBarInstall.Value++;
                        labelInstallStatus.Text = I18n._("InstallingAddinWindowsFolder");
                        Thread.Sleep(200);
                        InstallWindowsFolder_Click(null, null);
                    }
                    Application.DoEvents();
                    // Only the 2007 branch of GetMsInstalledVersion creates this control, and only
                    // the other branches create the 2010 one, so in one Load at most one of these
                    // blocks runs.
                    if (_uctOffice2007 != null)
                    {
                        if (_uctOffice2007.installWordAddin2007.Enabled && _uctOffice2007.installWordAddin2007.Tag.ToString().ToLower() == "true")
                        {
                            progressBarInstall.Value++;
                            labelInstallStatus.Text = string.Format(I18n._("InstallingAddinWord"), "2007");
                            // The control's own public click handler does the install; its result
                            // is not checked here, and the bar advances regardless.
                            _uctOffice2007.installWordAddin2007_Click(null, null);
                        }
                        Application.DoEvents();
                        if (_uctOffice2007.installExcelAddin2007.Enabled && _uctOffice2007.installExcelAddin2007.Tag.ToString().ToLower() == "true")
                        {
                            progressBarInstall.Value++;
                            labelInstallStatus.Text = string.Format(I18n._("InstallingAddinExcel"), "2007");
                            _uctOffice2007.installExcelAddin2007_Click(null, null);
                        }
                        Application.DoEvents();
                        if (_uctOffice2007.installPowerPointAddin2007.Enabled && _uctOffice2007.installPowerPointAddin2007.Tag.ToString().ToLower() == "true")
                        {
                            progressBarInstall.Value++;
                            labelInstallStatus.Text = string.Format(I18n._("InstallingAddinPowerPoint"), "2007");
                            Thread.Sleep(200);
                            _uctOffice2007.installPowerPointAddin2007_Click(null, null);
                        }
                        Application.DoEvents();
                        if (_uctOffice2007.installOutlookAddin2007.Enabled && _uctOffice2007.installOutlookAddin2007.Tag.ToString().ToLower() == "true")
                        {
                            progressBarInstall.Value++;
                            labelInstallStatus.Text = string.Format(I18n._("InstallingAddinOutlook"), "2007");
                            _uctOffice2007.installOutlookAddin2007_Click(null, null);
                        }
                        Application.DoEvents();
                    }

                    if (_uctOffice2010 != null)
                    {
                        if (_uctOffice2010.installWordAddin2010.Enabled && _uctOffice2010.installWordAddin2010.Tag.ToString().ToLower() == "true")
                        {
                            progressBarInstall.Value++;
                            // _officeVersion gives the year shown in the status text, for example
                            // "2013" on the 2013 branch.
                            labelInstallStatus.Text = string.Format(I18n._("InstallingAddinWord"), _officeVersion);
                            _uctOffice2010.installWordAddin2010_Click(null, null);
                        }
                        Application.DoEvents();
                        if (_uctOffice2010.installExcelAddin2010.Enabled && _uctOffice2010.installExcelAddin2010.Tag.ToString().ToLower() == "true")
                        {
                            progressBarInstall.Value++;
                            labelInstallStatus.Text = string.Format(I18n._("InstallingAddinExcel"), _officeVersion);
                            _uctOffice2010.installExcelAddin2010_Click(null, null);
                        }
                        Application.DoEvents();
                        if (_uctOffice2010.installPowerPointAddin2010.Enabled && _uctOffice2010.installPowerPointAddin2010.Tag.ToString().ToLower() == "true")
                        {
                            progressBarInstall.Value++;
                            labelInstallStatus.Text = string.Format(I18n._("InstallingAddinPowerPoint"), _officeVersion);
                            _uctOffice2010.installPowerPointAddin2010_Click(null, null);
                        }
                        Application.DoEvents();
                        if (_uctOffice2010.installOutlookAddin2010.Enabled && _uctOffice2010.installOutlookAddin2010.Tag.ToString().ToLower() == "true")
                        {
                            progressBarInstall.Value++;
                            labelInstallStatus.Text = string.Format(I18n._("InstallingAddinOutlook"), _officeVersion);
                            _uctOffice2010.installOutlookAddin2010_Click(null, null);
                        }
                        Application.DoEvents();
                    }
                }
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", GetType(), ex);
            }
            finally
            {
                // Always hides the bar and label after a short pause and clears InstallAll, even
                // after an exception or when the user declined.
                Thread.Sleep(500);
                progressBarInstall.Visible = false;
                labelInstallStatus.Visible = false;
                InstallAll = false;
                Cursor = Cursors.Default;
            }

            // Restores the per-button balloons; the catch above swallows errors, so this line runs
            // after every click.
            _showMsg = true;
        }

        /// <summary>
        /// Counts enabled buttons whose Tag parses as true, across the five Explorer buttons and
        /// the buttons of whichever Office control exists. bool.Parse ignores case, so "true" and
        /// "True" both count. A Tag that is neither value makes it throw, which
        /// btnInstallAll_Click's catch logs before anything is installed. For example, with Word
        /// and PDF pending and Excel already installed, the Explorer part gives 2.
        /// </summary>
        private int NbAddinToInsatll
        {
            get
            {
                int nb = 0;
                if (InstallWindowsWord.Enabled && bool.Parse(InstallWindowsWord.Tag.ToString()))
                    nb++;

                if (InstallWindowsExcel.Enabled && bool.Parse(InstallWindowsExcel.Tag.ToString()))
                    nb++;

                if (InstallWindowsPowerPoint.Enabled && bool.Parse(InstallWindowsPowerPoint.Tag.ToString()))
                    nb++;

                if (InstallWindowsPDF.Enabled && bool.Parse(InstallWindowsPDF.Tag.ToString()))
                    nb++;

                if (InstallWindowsFolder.Enabled && bool.Parse(InstallWindowsFolder.Tag.ToString()))
                    nb++;

                if (_uctOffice2007 != null)
                {
                    if (_uctOffice2007.installWordAddin2007.Enabled && (bool.Parse(_uctOffice2007.installWordAddin2007.Tag.ToString())))
                        nb++;

                    if (_uctOffice2007.installExcelAddin2007.Enabled && (bool.Parse(_uctOffice2007.installExcelAddin2007.Tag.ToString().ToLower())))
                        nb++;

                    if (_uctOffice2007.installPowerPointAddin2007.Enabled && (bool.Parse(_uctOffice2007.installPowerPointAddin2007.Tag.ToString())))
                        nb++;

                    if (_uctOffice2007.installOutlookAddin2007.Enabled && (bool.Parse(_uctOffice2007.installOutlookAddin2007.Tag.ToString())))
                        nb++;
                }

                if (_uctOffice2010 != null)
                {
                    if (_uctOffice2010.installWordAddin2010.Enabled && (bool.Parse(_uctOffice2010.installWordAddin2010.Tag.ToString())))
                        nb++;

                    if (_uctOffice2010.installExcelAddin2010.Enabled && (bool.Parse(_uctOffice2010.installExcelAddin2010.Tag.ToString().ToLower())))
                        nb++;

                    if (_uctOffice2010.installPowerPointAddin2010.Enabled && (bool.Parse(_uctOffice2010.installPowerPointAddin2010.Tag.ToString())))
                        nb++;

                    if (_uctOffice2010.installOutlookAddin2010.Enabled && (bool.Parse(_uctOffice2010.installOutlookAddin2010.Tag.ToString())))
                        nb++;
                }
                return nb;
            }
        }

        /// <summary>
        /// Order of the Load steps: the version label, removal of outdated MSI plug-ins, Office
        /// detection and control hosting, translation, and finally the Explorer button states,
        /// which must come after Traduction so the uninstall labels are not overwritten.
        /// </summary>
        private void FrmManager_Load(object sender, EventArgs e)
        {
            FillLabelVersion();
            UninstallAllAddIns();
            GetMsInstalledVersion();
            Traduction();
            CheckForExplorerAddin();
        }

        /// <summary>
        /// Restores the resting color by Tag: "false" (installed) gets PrincipalColor and anything
        /// else AlternativeColor, the same mapping CheckForExplorerAddin uses. The cast throws for
        /// a sender that is not a Button, and the catch logs it.
        /// </summary>
        private void buttonMouseLeave(object sender, EventArgs e)
        {
            try
            {
                var btn = (Button)sender;
                if (btn != null)
                    btn.BackColor = btn.Tag.ToString().ToLower() == "false" ? OfficeConst.PrincipalColor : OfficeConst.AlternativeColor;
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", GetType(), ex);
            }
        }

        /// <summary>
        /// Sets the hover color before Windows Forms uses it: installed buttons pass PrincipalColor
        /// with -0.4f and others AlternativeColor with 0.2f to FontManager.ChangeColorBrightness.
        /// </summary>
        private void buttonMouseHover(object sender, EventArgs e)
        {
            try
            {
                var btn = (Button)sender;
                if (btn != null)
                    btn.FlatAppearance.MouseOverBackColor = btn.Tag.ToString().ToLower() == "false" ? FontManager.ChangeColorBrightness(OfficeConst.PrincipalColor, -0.4f) : FontManager.ChangeColorBrightness(OfficeConst.AlternativeColor, 0.2f);
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", GetType(), ex);
            }
        }

        /// <summary>
        /// Same Tag-based color choice as the hover handler, applied to the pressed color.
        /// </summary>
        private void buttonMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                var btn = (Button)sender;
                if (btn != null)
                    btn.FlatAppearance.MouseDownBackColor = btn.Tag.ToString().ToLower() == "false" ? FontManager.ChangeColorBrightness(OfficeConst.PrincipalColor, -0.4f) : FontManager.ChangeColorBrightness(OfficeConst.AlternativeColor, 0.2f);
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", GetType(), ex);
            }
        }

        /// <summary>
        /// The Install All button has no Tag state, so it always uses the AlternativeColor variant.
        /// </summary>
        private void btnInstallAll_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                btnInstallAll.FlatAppearance.MouseDownBackColor = FontManager.ChangeColorBrightness(OfficeConst.AlternativeColor, 0.2f);
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", GetType(), ex);
            }
        }

        /// <summary>
        /// Re-renders the help glyph and shows the translated tooltip on the button, using the
        /// tooltip colors set in the designer.
        /// </summary>
        private void btnHelp_MouseHover(object sender, EventArgs e)
        {
            try
            {
                btnHelp.Image = new FontManager.Properties(FontIcon.Help) { ForeColor = OfficeConst.PrincipalColor }.AsImage();
                toolTip1.Show(I18n._("AddinManager.lblHelp"), btnHelp);
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", GetType(), ex);
            }
        }

        /// <summary>
        /// Get the major version number
        /// exemple : 12.1.1242 , returns 12
        /// </summary>
        /// <param name="path">file path</param>
        /// <returns>int</returns>
        private int GetMajorVersion(string path)
        {
            // Starts at 0 and keeps it when the file is missing or its version cannot be read, so
            // such a key sets no generation flag in the probes.
            int versionMajor = 0;
            if (File.Exists(path))
            {
                try
                {
                    FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(path);
                    versionMajor = versionInfo.FileMajorPart;
                }
                catch (Exception ex)
                {
                    LogFileManager.Error("", GetType(), ex);
                }
            }
            return versionMajor;
        }

        #region Desinstallation des addins installés

        /// <summary>
        /// For each of the four plug-in names, and once for the 2010-style and once for the
        /// 2007-style check in AddInManagerUtility, it looks up the HKLM uninstall entry. When
        /// exactly one entry is found and its version is lower than DomVersion, it runs msiexec
        /// with "/X{product code} /q". A plug-in that passes both checks can therefore be sent to
        /// msiexec twice.
        /// </summary>
        private void UninstallAllAddIns()
        {
            try
            {
                Version domVersion = DomVersion;
                Dictionary<Version, string> uninstallInfo;
                if (AddInManagerUtility.IsAddin2010Installed("Plug-In for Word", "Word"))
                {
                    uninstallInfo = UninstallString("Plug-In for Word");
                    LogFileManager.Info("uninstallInfoCount = " + uninstallInfo.Count, GetType());
                    // UninstallString returns at most one entry; zero means the name was not
                    // found, the uninstall string held no product code, or the version could not
                    // be read.
                    if (uninstallInfo.Count == 1)
                    {
                        // Strictly lower only: an installed 1.2.0 with DomVersion 1.3.0 is
                        // removed, while an equal 1.3.0 is kept.
                        if (IsVersionDomGreater(uninstallInfo.Keys.First(), domVersion))
                        {
                            // The arguments come from SafeUninstallArguments, so they are always
                            // "/X" plus a braced product code, followed by msiexec's quiet switch.
                            AddInManagerUtility.ExecuteProcess("msiexec", uninstallInfo.Values.First() + " /q");
                            LogFileManager.Info($"DOMversion {uninstallInfo.Keys.First()}" + $"uninstallVersion {uninstallInfo.Values.First()}", GetType());
                        }
                    }
                }
                if (AddInManagerUtility.IsAddin2010Installed("Plug-In for Excel", "Excel"))
                {
                    uninstallInfo = UninstallString("Plug-In for Excel");
                    if (uninstallInfo.Count == 1)
                    {
                        if (IsVersionDomGreater(uninstallInfo.Keys.First(), domVersion))
                        {
                            AddInManagerUtility.ExecuteProcess("msiexec", uninstallInfo.Values.First() + " /q");
                        }
                    }
                }
                if (AddInManagerUtility.IsAddin2010Installed("Plug-In for PowerPoint", "PowerPoint"))
                {
                    uninstallInfo = UninstallString("Plug-In for PowerPoint");
                    if (uninstallInfo.Count == 1)
                    {
                        if (IsVersionDomGreater(uninstallInfo.Keys.First(), domVersion))
                        {
                            AddInManagerUtility.ExecuteProcess("msiexec", uninstallInfo.Values.First() + " /q");
                        }
                    }
                }
                if (AddInManagerUtility.IsAddin2010Installed("Plug-In for Outlook", "Outlook"))
                {
                    uninstallInfo = UninstallString("Plug-In for Outlook");
                    if (uninstallInfo.Count == 1)
                    {
                        if (IsVersionDomGreater(uninstallInfo.Keys.First(), domVersion))
                        {
                            AddInManagerUtility.ExecuteProcess("msiexec", uninstallInfo.Values.First() + " /q");
                        }
                    }
                }

                if (AddInManagerUtility.IsAddin2007Installed("Plug-In for Word", "Word"))
                {
                    uninstallInfo = UninstallString("Plug-In for Word");
                    if (uninstallInfo.Count == 1)
                    {
                        if (IsVersionDomGreater(uninstallInfo.Keys.First(), domVersion))
                        {
                            AddInManagerUtility.ExecuteProcess("msiexec", uninstallInfo.Values.First() + " /q");
                        }
                    }
                }
                if (AddInManagerUtility.IsAddin2007Installed("Plug-In for Excel", "Excel"))
                {
                    uninstallInfo = UninstallString("Plug-In for Excel");
                    if (uninstallInfo.Count == 1)
                    {
                        if (IsVersionDomGreater(uninstallInfo.Keys.First(), domVersion))
                        {
                            AddInManagerUtility.ExecuteProcess("msiexec", uninstallInfo.Values.First() + " /q");
                        }
                    }
                }
                if (AddInManagerUtility.IsAddin2007Installed("Plug-In for PowerPoint", "PowerPoint"))
                {
                    uninstallInfo = UninstallString("Plug-In for PowerPoint");
                    if (uninstallInfo.Count == 1)
                    {
                        if (IsVersionDomGreater(uninstallInfo.Keys.First(), domVersion))
                        {
                            AddInManagerUtility.ExecuteProcess("msiexec", uninstallInfo.Values.First() + " /q");
                        }
                    }
                }
                if (AddInManagerUtility.IsAddin2007Installed("Plug-In for Outlook", "Outlook"))
                {
                    uninstallInfo = UninstallString("Plug-In for Outlook");
                    if (uninstallInfo.Count == 1)
                    {
                        if (IsVersionDomGreater(uninstallInfo.Keys.First(), domVersion))
                        {
                            AddInManagerUtility.ExecuteProcess("msiexec", uninstallInfo.Values.First() + " /q");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the whole removal pass, so the plug-ins after the failing one
                // are not checked on this load.
                LogFileManager.Fatal("", typeof(Program), ex);
            }
        }

        /// <summary>
        /// Searches the 64-bit HKLM Uninstall list, then the Wow6432Node list, for a DisplayName
        /// equal to AppName (case-sensitive). It returns at the first match, with one entry mapping
        /// DisplayVersion to msiexec arguments, or an empty dictionary when the match has no
        /// product code. A missing or unparseable DisplayVersion leaves a null key or a null value
        /// to convert, so the exception is caught and the empty dictionary is returned.
        /// </summary>
        private static Dictionary<Version, string> UninstallString(string AppName)
        {
            Dictionary<Version, string> uninstallInfo = new Dictionary<Version, string> { };
            try
            {
                Version nVersion = null;
                // RegistryView.Registry64 opens the 64-bit view whatever the process bitness; the
                // second loop names Wow6432Node explicitly through the same view to reach 32-bit
                // entries.
                string[] appsUninstallKeys = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64)
                                                        .OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall")
                                                        .GetSubKeyNames();
                foreach (string subkeys in appsUninstallKeys)
                {
                    // Disposed at the end of each iteration, so the scan keeps at most one subkey
                    // open at a time.
                    using var key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64)
                        .OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + subkeys);
                    var appName = key.GetValue("DisplayName");

                    if (appName != null && appName.ToString() == AppName)
                    {
                        // The variable now holds the msiexec arguments instead of the name; it is
                        // null when no product code was found, and the entry is then not added.
                        appName = SafeUninstallArguments(key.GetValue("UninstallString").ToString());
                        Version.TryParse(key.GetValue("DisplayVersion").ToString(), out nVersion);
                        LogFileManager.Info($"ApplicationName : {AppName} -> UninstallString : {appName} Version  : {nVersion}", typeof(Program));
                        if (appName != null)
                            uninstallInfo.Add(nVersion, (string)appName);
                        return uninstallInfo;
                    }
                }
                // Reached only when the 64-bit list had no match; the matching rules are the same
                // as in the first loop.
                appsUninstallKeys = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64)
                                               .OpenSubKey(@"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall").GetSubKeyNames();
                foreach (string subkeys in appsUninstallKeys)
                {
                    using var key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64)
                        .OpenSubKey(@"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\" + subkeys);
                    var appName = key.GetValue("DisplayName");
                    if (appName != null)
                    {
                        if (appName.ToString() == AppName)
                        {
                            appName = SafeUninstallArguments(key.GetValue("UninstallString").ToString());
                            Version.TryParse(key.GetValue("DisplayVersion").ToString(), out nVersion);
                            LogFileManager.Info($"ApplicationName : {AppName} -> UninstallString : {appName} Version  : {nVersion}", typeof(Program));
                            if (appName != null)
                                uninstallInfo.Add(nVersion, (string)appName);
                            return uninstallInfo;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", typeof(Program), ex);
            }
            return uninstallInfo;
        }

        /// <summary>
        /// Builds the msiexec removal arguments from the product code found in an uninstall string
        /// </summary>
        /// <param name="uninstallString">uninstall string read from the registry</param>
        /// <returns>"/X{product code}", or null when no product code is present</returns>
        private static string SafeUninstallArguments(string uninstallString)
        {
            // Takes the first braced GUID anywhere in the string, in either letter case, and drops
            // everything else. A string "MsiExec.exe /I" followed by a braced GUID becomes "/X"
            // plus that same braced GUID. A null input is treated as empty and gives null.
            var match = Regex.Match(uninstallString ?? string.Empty, @"\{[0-9A-Fa-f]{8}-[0-9A-Fa-f]{4}-[0-9A-Fa-f]{4}-[0-9A-Fa-f]{4}-[0-9A-Fa-f]{12}\}");
            return match.Success ? "/X" + match.Value : null;
        }

        private Version DomVersion
        {
            get
            {
                try
                {
                    string version = Assembly.GetExecutingAssembly().GetName().Version.Major + "." +
                    Assembly.GetExecutingAssembly().GetName().Version.Minor.ToString() + "." +
                    Assembly.GetExecutingAssembly().GetName().Version.Build.ToString();
                    LogFileManager.Info("Current DOM version :" + version, GetType());
                    return new Version(version);
                }
                catch (Exception ex)
                {
                    LogFileManager.Error("Error occured when getting Dom version", GetType(), ex);
                    return new Version();
                }
            }
        }

        private bool IsVersionDomGreater(Version addinVersion, Version domVersion)
        {
            try
            {
                if (domVersion > addinVersion)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", GetType(), ex);
            }
            return false;
        }

        #endregion Desinstallation des addins installés

        /// <summary>
        /// Always returns to AlternativeColor, since this button has no installed state.
        /// </summary>
        private void btnInstallAll_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                btnInstallAll.BackColor = OfficeConst.AlternativeColor;
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", GetType(), ex);
            }
        }

        /// <summary>
        /// Hover color is AlternativeColor with 0.2f passed to FontManager.ChangeColorBrightness,
        /// matching the not-installed Explorer buttons.
        /// </summary>
        private void btnInstallAll_MouseHover(object sender, EventArgs e)
        {
            try
            {
                btnInstallAll.FlatAppearance.MouseOverBackColor = FontManager.ChangeColorBrightness(OfficeConst.AlternativeColor, 0.2f);
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", GetType(), ex);
            }
        }

        /// <summary>
        /// Recreates the tray icon if it is null and disposes the previous Icon before loading a
        /// new one from OfficeConst.LogoIcon on each call. The balloon asks for 5000 ms, but the
        /// Explorer handlers hide the icon after WaitTime, which removes the balloon sooner.
        /// isError picks the error or info glyph; every caller passes false.
        /// </summary>
        private void ShowInfoBull(string message, bool isError)
        {
            try
            {
                if (_notifyIcon == null)
                    _notifyIcon = new NotifyIcon();
                _notifyIcon.Icon?.Dispose();
                _notifyIcon.Icon = new Icon(OfficeConst.LogoIcon);
                _notifyIcon.Visible = true;
                _notifyIcon.ShowBalloonTip(5000, I18n._("ProductName"), message, isError ? ToolTipIcon.Error : ToolTipIcon.Info);
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", GetType(), ex);
            }
        }

        #endregion Events
    }
}
