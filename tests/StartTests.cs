using System.IO;
using System.Linq;
using System.Windows.Forms;
using ElectronPackager;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ElectronPackager.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowLoadsWithVersionWelcomeAndFirstLaunchStamp()
        {
            string stamp = Path.Combine(Application.StartupPath, "appv.dat");
            File.Delete(stamp);
            using (Form1 form = new Form1())
            {
                form.Show();
                Assert.EndsWith(" v1.1", form.Text);
                Assert.StartsWith("欢迎使用Electron打包助手 v1.1\n", form.Controls.Find("info", true)[0].Text);
                Assert.True(long.Parse(File.ReadAllText(stamp)) > 0);
            }
        }

        [Fact]
        public void HelpButtonOpensHelpWindow()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                ((Button)form.Controls.Find("button1", true)[0]).PerformClick();
                Assert.IsType<HelpForm>(form.OwnedForms.Single());
            }
        }
    }
}
