/*
 * Writes registry entries for Flash, Chrome and Firefox, runs a scan, and checks which version
 * risks are verified and active. It also checks how the version strings were parsed. A second test
 * pins how CompareVersions orders dotted versions.
 */
using Microsoft.Win32;
using Xunit;

namespace JalmeNix.Tests
{
    public class VersionRuleTests
    {
        [Fact]
        public void AScanWeighsTheInstalledVersionsAgainstTheDatabase()
        {
            Registry.LocalMachine.CreateSubKey(AppVersion.adobeFlashKey3232).SetValue(AppVersion.adobeFlashSubKey, "16.0.0.305");
            RegistryKey chrome = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\Google Chrome");
            chrome.SetValue("DisplayName", "Google Chrome");
            chrome.SetValue("DisplayVersion", "39.0.2171.95");
            Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Mozilla\Mozilla Firefox").SetValue("CurrentVersion", "36.0 (x86 en-US)");
            Window.Run(w => w.Scan());
            Assert.True(Risk_VersionAdobeFlash.verified);
            Assert.True(Risk_VersionAdobeFlash.active);
            Assert.True(Risk_VersionChrome.verified);
            Assert.False(Risk_VersionChrome.active);
            Assert.Equal(39, AppVersion.chromeMajor);
            Assert.True(Risk_VersionFirefox.verified);
            Assert.True(Risk_VersionFirefox.active);
            Assert.Equal("36.0", AppVersion.firefoxVersion);
            // Not installed here.
            Assert.False(Risk_VersionAdobeReader.verified);
            Assert.False(Risk_VersionJava.verified);
        }

        [Fact]
        public void VersionsCompareNumberByNumber()
        {
            // Parts compare as numbers, so 2 is less than 10 here even though "2" sorts after "10"
            // as text.
            Assert.Equal(-1, VersionTests.CompareVersions("10.1.2", "10.1.10"));
            Assert.Equal(1, VersionTests.CompareVersions("10.1.10", "10.1.2"));
            // A missing part counts as zero, so "10.1" equals "10.1.0" but is lower than "10.1.1".
            Assert.Equal(0, VersionTests.CompareVersions("10.1", "10.1.0"));
            Assert.Equal(-1, VersionTests.CompareVersions("10.1", "10.1.1"));
            // A part that is not a number, or an empty string, gives null instead of an order.
            Assert.Null(VersionTests.CompareVersions("10.x.1", "10.1.1"));
            Assert.Null(VersionTests.CompareVersions("", "10.1.1"));
        }
    }
}
