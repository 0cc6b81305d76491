using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ElectronPackager.Tests
{
    /// <summary>
    /// Gives each test its own AppData folder (Mono's ApplicationData is $XDG_CONFIG_HOME) and
    /// pumps the window's messages while the program's pool threads report back to it.
    /// The README's test command puts stubs/ first on PATH.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        protected readonly string AppData = Path.Combine(Path.GetTempPath(), "ep-test-" + Guid.NewGuid().ToString("N"));
        protected Form1 Form;

        /// <summary>
        /// The name prefixes of the four npm tool rows of the main window.
        /// </summary>
        protected static readonly string[] Rows = { "electron", "ep", "epack", "easar" };

        protected FormTest()
        {
            Directory.CreateDirectory(AppData);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", AppData);
        }

        /// <summary>
        /// Opens the main window as Program.Main does and waits for its environment check.
        /// </summary>
        protected void ShowMainWindow()
        {
            Form = new Form1();
            Form.Show();
            Until(() => Get<TextBox>("info").Text.Contains("检测 asar -->"));
        }

        protected T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true)[0];
        }

        protected static void Until(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddMinutes(3);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Lays out a globally installed npm package as the checks read it.
        /// </summary>
        protected string Package(string name, string version)
        {
            string dir = Path.Combine(AppData, "npm", "node_modules", name);
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "package.json"), "{\"name\":\"" + name + "\",\"version\":\"" + version + "\"}");
            return dir;
        }

        public void Dispose()
        {
            if (Form != null)
            {
                Form.Dispose();
            }
            Directory.Delete(AppData, true);
        }
    }
}
