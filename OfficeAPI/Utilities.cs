using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using OPI;

namespace OfficeAPI
{
    public static class Utilities
    {
        private static NotifyIcon _notifyIcon;

        /// <summary>
        /// Shows a tray balloon for 5000 ms with the product name as its title.
        /// </summary>
        public static void ShowInfoBull(string message, bool isError)
        {
            try
            {
                if (_notifyIcon == null)
                    _notifyIcon = new NotifyIcon();
                _notifyIcon.Icon = new Icon(OfficeConst.LogoIcon);
                _notifyIcon.Visible = true;
                _notifyIcon.ShowBalloonTip(5000, I18n._("ProductName"), message, isError ? ToolTipIcon.Error : ToolTipIcon.Info);
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", typeof(Utilities), ex);
            }
        }

        /// <summary>
        /// Deletes the folder and all in it, when it exists.
        /// </summary>
        public static void DeleteDirectory(string path)
        {
            try
            {
                if (Directory.Exists(path))
                    Directory.Delete(path, true);
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", typeof(Utilities), ex);
            }
        }

        public static string EncodeTo64(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text ?? string.Empty));
        }

        /// <summary>
        /// Loads the saved portal settings into the argument; true when they name a portal address.
        /// </summary>
        public static bool IsPortalConfigured(ref SyviRioPortalSetting setting)
        {
            try
            {
                OPISettings.loadConfigByFileName(OfficeConst.ConfigFile);
                string file = OfficeConst.CONFIG_USER_FOLDER + OPISettings.get("DMSV4_SETTING_FILE");
                if (File.Exists(file))
                {
                    setting = ObjectXMLSerializer<SyviRioPortalSetting>.Load(file);
                    return !string.IsNullOrEmpty(setting.DbAdress);
                }
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", typeof(Utilities), ex);
            }
            return false;
        }

        /// <summary>
        /// Gives a disabled button the greyed "not available" look.
        /// </summary>
        public static void BackgroundImageBtnNotAvailable(Button button)
        {
            try
            {
                button.BackgroundImage = null;
                button.BackColor = Color.LightGray;
                button.ForeColor = Color.DarkGray;
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", typeof(Utilities), ex);
            }
        }
    }
}
