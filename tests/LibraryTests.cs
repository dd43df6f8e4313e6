using System.Drawing;
using OfficeAPI;
using OfficeAPI.Fonts;
using OPI;
using Xunit;

namespace Suite.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void DecryptString_GivesBackWhatEncryptStringMade_AndNothingForAClearText()
        {
            string encrypted = EncryptionDecryption.EncryptString("s3cret");

            Assert.NotEqual("s3cret", encrypted);
            Assert.Equal("s3cret", EncryptionDecryption.DecryptString(encrypted));
            Assert.Equal("", EncryptionDecryption.DecryptString("s3cret"));
            Assert.Equal("", EncryptionDecryption.DecryptString(null));
        }

        [Fact]
        public void PortalSettings_AreEqualOnlyWithTheSamePassword()
        {
            var saved = new SyviRioPortalSetting { DbAdress = "portal", DbUser = "user", DbPwd = "a", Port = 80 };
            var same = new SyviRioPortalSetting { DbAdress = "portal", DbUser = "user", DbPwd = "a", Port = 80 };
            var changed = new SyviRioPortalSetting { DbAdress = "portal", DbUser = "user", DbPwd = "b", Port = 80 };

            Assert.Equal(saved, same);
            Assert.Equal(saved.GetHashCode(), same.GetHashCode());
            Assert.NotEqual(saved, changed);
        }

        [Fact]
        public void ChangeColorBrightness_DarkensForANegativeFactor_AndLightensForAPositiveOne()
        {
            Color darker = FontManager.ChangeColorBrightness(Color.FromArgb(200, 100, 50), -0.5f);
            Color lighter = FontManager.ChangeColorBrightness(Color.FromArgb(200, 100, 50), 0.5f);

            Assert.Equal(Color.FromArgb(100, 50, 25), darker);
            Assert.Equal(Color.FromArgb(227, 177, 152), lighter);
        }
    }
}
