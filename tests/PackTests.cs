/*
 * Covers packing an app into an asar archive, building the win32 folder through the CreateForm
 * dialog, and the path, option and command-result helpers. App writes a minimal Electron app under
 * the test's AppData. The two window tests wait on button state or on a modal dialog before
 * checking files on disk; the rest call AppUtils, CmdResult and Command directly.
 */
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace ElectronPackager.Tests
{
    public class PackTests : FormTest
    {
        private string App()
        {
            string app = Path.Combine(AppData, "myapp");
            Directory.CreateDirectory(app);
            File.WriteAllText(Path.Combine(app, "package.json"), "{\"name\":\"myapp\",\"main\":\"index.js\"}");
            File.WriteAllText(Path.Combine(app, "index.js"), "console.log('hi')");
            return app;
        }

        [Fact]
        public void PackMakesTheAsarArchiveAndUnlocksTheExeStep()
        {
            // The archive must really be built, so asar is installed while the other tools are
            // faked.
            Command.run("npm install -g asar");
            Package("electron", "1.4.13");
            Package("electron-prebuilt", "1.4.13");
            Package("electron-packager", "8.5.1");
            string app = App();
            ShowMainWindow();
            Get<TextBox>("textBox1").Text = app;
            Get<Button>("start_pack").PerformClick();
            Until(() => Get<Button>("create_exe").Enabled);
            // An asar archive keeps a JSON file index and the file bytes unpacked, so both show up
            // as text.
            string asar = File.ReadAllText(Path.Combine(app, "myapp.asar"));
            Assert.Contains("\"index.js\"", asar);
            Assert.Contains("console.log('hi')", asar);
        }

        [Fact]
        public void BuildExeShowsTheCommandAndHelpThenMakesTheAppFolder()
        {
            Package("electron", "1.4.13");
            string app = App();
            ShowMainWindow();
            Get<TextBox>("textBox1").Text = app;
            // A finished pack leaves the EXE step unlocked.
            Get<Button>("create_exe").Enabled = true;
            string command = null;
            // CreateForm opens modally, so a timer ticking on the same message loop finds the
            // dialog and presses create.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                CreateForm dialog = Application.OpenForms.OfType<CreateForm>().FirstOrDefault();
                // Acts once, after the help box shows the packager's usage text.
                if (dialog != null && command == null && dialog.Controls.Find("help", true)[0].Text.Contains("Usage"))
                {
                    command = dialog.Controls.Find("cmd", true)[0].Text;
                    ((Button)dialog.Controls.Find("create", true)[0]).PerformClick();
                }
            };
            timer.Start();
            try
            {
                Get<Button>("create_exe").PerformClick();
            }
            catch (Win32Exception)
            {
                // Debian's Mono can't shell-open the made folder. The exception also ends the modal
                // loop that Mono keeps running after the dialog disposed itself.
            }
            timer.Dispose();
            // The prefilled command carries the folder name, win32, x64 and the faked electron
            // version.
            Assert.Contains("electron-packager ./ \"myapp\" --platform=win32 --arch=x64 --electron-version=1.4.13", command);
            Assert.True(File.Exists(Path.Combine(app, "myapp-win32-x64", "resources", "app", "index.js")));
            Assert.Contains("打包完成", Get<TextBox>("info").Text);
        }

        [Fact]
        public void PathsOfThreeCharactersOrFewerAreRefused()
        {
            AppUtils utils = new AppUtils(new Form1());
            // Both paths are three characters long, so each call returns false.
            Assert.False(utils.CreateAsar("/tm"));
            Assert.False(utils.CreateExe("dir"));
        }

        [Fact]
        public void PlatformAndArchOptionsNameTheOutputFolder()
        {
            AppUtils utils = new AppUtils(new Form1());
            // Only the platform and arch options form the suffix; --icon is ignored.
            Assert.Equal("-win32-x64", utils.getPlatformArch("electron-packager ./ \"a\" --platform=win32 --arch=x64 --icon=./favicon.ico"));
            Assert.Equal("", utils.getPlatformArch("electron-packager ./ \"a\""));
        }

        [Fact]
        public void CmdResultJudgesSuccessByOutputAfterTheEchoedCommand()
        {
            string cmd = "node -v&exit";
            // Success needs output after the echoed command line; a bare echo fails, and so does
            // output lacking the banner and prompt before the echo.
            Assert.True(new CmdResult { cmd = cmd, result = "banner\n\n/x>" + cmd + "\nv20.0.0\n" }.isSuccess());
            Assert.False(new CmdResult { cmd = cmd, result = "banner\n\n/x>" + cmd + "\n" }.isSuccess());
            Assert.False(new CmdResult { cmd = cmd, result = cmd + "\nv20.0.0\n" }.isSuccess());
            // Failure needs error text with no output after the echo.
            Assert.True(new CmdResult { cmd = cmd, result = "banner\n\n/x>" + cmd + "\n", error = "not found" }.isFailed());
            Assert.False(new CmdResult { cmd = cmd, result = "banner\n\n/x>" + cmd + "\nv20.0.0\n", error = "warn" }.isFailed());
        }

        [Fact]
        public async Task CommandReturnsWhenItsErrorOutputFillsThePipe()
        {
            // Writes more stderr than a pipe buffer usually holds; run must return within 60
            // seconds with all 100000 characters captured.
            Task<CmdResult> run = Task.Run(() => Command.run("node -e \"process.stderr.write('x'.repeat(100000))\""));
            Assert.Same(run, await Task.WhenAny(run, Task.Delay(60000)));
            Assert.Equal(100000, (await run).error.Length);
        }
    }
}
