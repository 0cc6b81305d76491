/*
 * Checks start-up: the title and welcome text, the first-launch stamp appv.dat beside the
 * executable, the isShow flag and the help button. Tests run one at a time because they share that
 * file, an environment variable and a static flag.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ElectronPackager.Tests
{
    public class StartTests : FormTest
    {
        [Fact]
        public void MainWindowLoadsWithVersionWelcomeAndFirstLaunchStamp()
        {
            string stamp = Path.Combine(Application.StartupPath, "appv.dat");
            File.Delete(stamp);
            ShowMainWindow();
            Assert.EndsWith(" v1.1", Form.Text);
            Assert.StartsWith("欢迎使用Electron打包助手 v1.1\n", Get<TextBox>("info").Text);
            Assert.True(long.Parse(File.ReadAllText(stamp)) > 0);
        }

        [Fact]
        public void FirstLaunchThreeDaysAgoSetsIsShowAndKeepsTheStamp()
        {
            string stamp = Path.Combine(Application.StartupPath, "appv.dat");
            // A first launch just over three days ago must set isShow and leave the stamp
            // unchanged.
            string firstLaunch = DateTimeOffset.UtcNow.AddDays(-3).AddMinutes(-1).ToUnixTimeMilliseconds().ToString();
            File.WriteAllText(stamp, firstLaunch);
            ShowMainWindow();
            Assert.True(Form1.isShow);
            Assert.Equal(firstLaunch, File.ReadAllText(stamp));
        }

        [Fact]
        public void HelpButtonOpensHelpWindow()
        {
            ShowMainWindow();
            Get<Button>("button1").PerformClick();
            // Help opens as a window owned by the main form.
            Assert.IsType<HelpForm>(Form.OwnedForms.Single());
        }
    }
}
