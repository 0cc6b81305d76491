/*
 * Drives the main window's environment check and its install and uninstall buttons against the
 * test's own AppData folder. Fake packages must be laid out before ShowMainWindow, since the check
 * runs while the window opens. Rows names the four npm tool rows; Node.js is read from the real
 * installation. Button clicks finish in the background, so the click tests poll with Until before
 * asserting.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ElectronPackager.Tests
{
    public class EnvironmentTests : FormTest
    {
        [Fact]
        public void CheckFindsAllFiveAndUnlocksPacking()
        {
            Package("electron", "1.4.13");
            Package("electron-prebuilt", "1.4.12");
            Package("electron-packager", "8.5.1");
            Package("asar", "0.13.0");
            ShowMainWindow();
            // Node.js is not faked, so only a three-part version is required.
            Assert.Matches(@"^\d+\.\d+\.\d+$", Get<TextBox>("nodejs_v").Text);
            Assert.Equal("1.4.13", Get<TextBox>("electron_v").Text);
            Assert.Equal("1.4.12", Get<TextBox>("ep_v").Text);
            Assert.Equal("8.5.1", Get<TextBox>("epack_v").Text);
            Assert.Equal("0.13.0", Get<TextBox>("easar_v").Text);
            // An installed tool disables install and enables uninstall; with all five present the
            // pack button unlocks.
            Assert.False(Get<Button>("electron_install").Enabled);
            Assert.True(Get<Button>("easar_del").Enabled);
            Assert.True(Get<Button>("start_pack").Enabled);
        }

        [Fact]
        public void MissingToolsLeaveInstallOpenAndPackingLocked()
        {
            ShowMainWindow();
            foreach (string row in Rows)
            {
                // An empty node_modules leaves each npm row blank.
                Assert.Equal("", Get<TextBox>(row + "_v").Text);
                Assert.True(Get<Button>(row + "_install").Enabled);
                Assert.False(Get<Button>(row + "_del").Enabled);
            }
            Assert.False(Get<Button>("start_pack").Enabled);
        }

        [Fact]
        public void BrokenElectronInstallIsCleanedUp()
        {
            // These folders hold no package.json, so the check is expected to report no electron
            // and delete all three.
            string[] leftovers = { Path.Combine(AppData, "Electron"), Path.Combine(AppData, "ElectronPackager"), Path.Combine(AppData, "npm", "node_modules", "electron") };
            foreach (string dir in leftovers)
            {
                Directory.CreateDirectory(dir);
            }
            Assert.Null(new AppUtils(new Form1()).CheckElectron());
            foreach (string dir in leftovers)
            {
                Assert.False(Directory.Exists(dir), dir);
            }
        }

        [Fact]
        public void InstallButtonsInstallEachToolElectronAtTheTypedVersion()
        {
            ShowMainWindow();
            // Only the electron install uses the typed version; the others install latest, so just
            // their pattern is checked.
            Get<TextBox>("electron_v").Text = "1.4.13";
            foreach (string row in Rows)
            {
                Get<Button>(row + "_install").PerformClick();
            }
            // Once every install button is disabled, every row has been rechecked as installed.
            Until(() => Rows.All(row => !Get<Button>(row + "_install").Enabled));
            Assert.Equal("1.4.13", Get<TextBox>("electron_v").Text);
            foreach (string row in new[] { "ep", "epack", "easar" })
            {
                Assert.Matches(@"^\d+\.\d+\.\d+$", Get<TextBox>(row + "_v").Text);
                Assert.True(Get<Button>(row + "_del").Enabled);
            }
        }

        [Fact]
        public void UninstallButtonsRemoveTheFoldersAndClearTheRows()
        {
            string[] folders = {
                Package("electron", "1.4.13"), Package("electron-prebuilt", "1.4.13"), Package("electron-packager", "8.5.1"), Package("asar", "0.13.0"),
                Path.Combine(AppData, "Electron"), Path.Combine(AppData, "ElectronPackager") };
            // Indexes 4 and 5 are AppData folders that Package does not create.
            Directory.CreateDirectory(folders[4]);
            Directory.CreateDirectory(folders[5]);
            ShowMainWindow();
            foreach (string row in Rows)
            {
                Get<Button>(row + "_del").PerformClick();
            }
            // Uninstall has finished for every row once all install buttons are enabled again.
            Until(() => Rows.All(row => Get<Button>(row + "_install").Enabled));
            foreach (string dir in folders)
            {
                Assert.False(Directory.Exists(dir), dir);
            }
            foreach (string row in Rows)
            {
                Assert.Equal("", Get<TextBox>(row + "_v").Text);
                Assert.False(Get<Button>(row + "_del").Enabled);
            }
        }
    }
}
