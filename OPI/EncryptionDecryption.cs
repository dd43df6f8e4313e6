using System;
using System.Security.Cryptography;
using System.Text;

namespace OPI
{
    /// <summary>
    /// Protects the stored passwords for the current user (DPAPI), as Base64 text.
    /// </summary>
    public static class EncryptionDecryption
    {
        public static string EncryptString(string text)
        {
            try
            {
                byte[] data = ProtectedData.Protect(Encoding.UTF8.GetBytes(text ?? string.Empty), null, DataProtectionScope.CurrentUser);
                return Convert.ToBase64String(data);
            }
            catch (Exception ex)
            {
                LogFileManager.Error("", typeof(EncryptionDecryption), ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns "" for a text that EncryptString did not make, such as a clear-text password
        /// from an older settings file, "" or null.
        /// </summary>
        public static string DecryptString(string text)
        {
            if (string.IsNullOrEmpty(text))
                return string.Empty;
            try
            {
                byte[] data = ProtectedData.Unprotect(Convert.FromBase64String(text), null, DataProtectionScope.CurrentUser);
                return Encoding.UTF8.GetString(data);
            }
            catch (Exception ex)
            {
                LogFileManager.Info("Texte non chiffré", typeof(EncryptionDecryption), ex);
                return string.Empty;
            }
        }
    }
}
