/*
 * Drives a WinForms helper that checks for Node.js, Electron, electron-prebuilt, electron-packager
 * and asar, installs or removes them, and packages a chosen app folder. Form1_Load creates the
 * shared AppUtils and queues StartCheckEnvir, whose results decide whether packing is allowed.
 * Packing (start_pack_Click) must come before building: it enables create_exe, which builds an
 * electron-packager command line and hands it to CreateForm, and StartCreate runs such a command
 * and checks for the output folder. Each handler that starts on a pool thread hands its UI work to
 * the UI thread with BeginInvoke, and long jobs report progress through addInfo.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using YSTools;

namespace ElectronPackager
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Re-entry guard for packing: set before the background job starts and cleared only in the
        /// UI callback, so a second click while packing returns at once.
        /// </summary>
        private static bool run = false;
        /// <summary>
        /// Electron version used in the generated packager command; it starts at this default but
        /// is overwritten by every environment check and every Electron install, and becomes null
        /// when CheckElectron finds nothing.
        /// </summary>
        private static string eleVer = "1.4.13";
        private static string appVer = "1.1";
        private static string appName = "ElectronPackager";
        /// <summary>
        /// Created in Form1_Load, so every handler that calls it depends on Load having run first.
        /// </summary>
        private static AppUtils utils = null;
        /// <summary>
        /// Set to true by Form1_Load only when the stored first-run timestamp is at least 3 days
        /// old.
        /// </summary>
        public static bool isShow = false;
        private void start_pack_Click(object sender, EventArgs e)
        {
            // textBox1 is read-only and is only filled by the folder dialog, so an empty or very
            // short text means no folder was chosen.
            string appPath = textBox1.Text;
            if (appPath.Length < 3)
            {
                MessageBox.Show(this, "请选择应用目录");
                return;
            }
            if (run) return;
            run = true;
            start_pack.Enabled = false;
            start_pack.Text = "正在打包";
            button2.Enabled = false;
            // Packing runs on a pool thread so the window stays responsive; the controls disabled
            // above are restored in the BeginInvoke callback.
            ThreadPool.QueueUserWorkItem((a) =>
            {
                bool r = utils.CreateAsar(appPath);
                if (r)
                {
                    // On success the app folder is opened in the shell so the result can be seen.
                    Process.Start(appPath);
                }
                start_pack.BeginInvoke(new MethodInvoker(() =>
                {
                    start_pack.Enabled = true;
                    button2.Enabled = true;
                    // create_exe is enabled whether or not CreateAsar succeeded, and run is
                    // cleared last so the guard holds until the UI is back in its idle state.
                    create_exe.Enabled = true;
                    start_pack.Text = "重新打包";
                    run = false;
                }));
            });
        }

        public delegate void SetTextCallback(string line);

        public event SetTextCallback SetTextEvent;

        /// <summary>
        /// Safe to call from any thread: off the UI thread it re-enters itself through Invoke,
        /// which blocks the caller until the text has been appended. Callers must supply their own
        /// line breaks.
        /// </summary>
        public void addInfo(string line)
        {
            if (this.info.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(addInfo);
                this.Invoke(d, new object[] { line });
            }
            else
            {
                this.info.AppendText(line);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            var dr = folderBrowserDialog1.ShowDialog();
            if (dr == DialogResult.OK)//如果按了OK
            {
                textBox1.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            this.Text += appVer;
            // Attaches addInfo as a handler of SetTextEvent.
            SetTextEvent += new SetTextCallback(addInfo);
            try
            {
                // Records a first-run timestamp in appv.dat next to the executable and compares it
                // with the current one; the arithmetic treats both as milliseconds. Example: a
                // difference of 259,200,000 gives 259,200,000 / 1000 / 3600 / 24 = 3 days, so
                // isShow becomes true; integer division means 2.9 days counts as 2.
                long n = YSDateTime.ConvertDateTimeToLong();
                string cv = YSFile.readFileToString(Application.StartupPath + "\\appv.dat", false, "1");
                if (!string.IsNullOrWhiteSpace(cv))
                {
                    long ov = Convert.ToInt64(cv.Trim());
                    long d = (n - ov) / 1000 / 3600 / 24;
                    if (d >= 3)
                    {
                        isShow = true;
                    }
                }
                else
                {
                    // Only an empty or missing file is rewritten, so the first stored timestamp is
                    // kept on later runs.
                    YSFile.writeFileByString(Application.StartupPath + "\\appv.dat", n + "", false, "1");
                }
            }
            catch { }
            utils = new AppUtils(this);
            addInfo("欢迎使用Electron打包助手 v" + appVer + "\n");

            // The check is queued on a pool thread, but StartCheckEnvir immediately moves its work
            // back onto the UI thread.
            ThreadPool.QueueUserWorkItem((a) => { StartCheckEnvir(); });
            Nets.UdpHelper.Instance(this).Start(null, appName, appVer);
        }
        public void StartCheckEnvir()
        {

            // Every check runs inside this UI-thread callback, so the window does not respond
            // until all five checks return.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                // Counts the tools found: it starts at 5 and drops by one per missing tool, so
                // packing is enabled only when all five are present.
                int all = 5;
                //检测nodejs
                string njsv = utils.CheckNodejs();
                if (njsv != null)
                {
                    this.nodejs_pic.BackgroundImage = ElectronPackager.Properties.Resources.Circle_72px2;
                    this.nodejs_v.Text = njsv;
                    // Node.js has no uninstall button, and its install button only opens a web
                    // page.
                    this.btn_nodejs.Enabled = false;
                }
                else
                {
                    this.nodejs_pic.BackgroundImage = ElectronPackager.Properties.Resources.Circle_72px0;
                    this.nodejs_v.Text = "";
                    this.btn_nodejs.Enabled = true;
                    all--;
                }
                //检测electron
                eleVer = utils.CheckElectron();
                if (eleVer != null)
                {
                    this.electron_pic.BackgroundImage = ElectronPackager.Properties.Resources.Circle_72px2;
                    this.electron_v.Text = eleVer;
                    this.electron_install.Enabled = false;
                    this.electron_del.Enabled = true;
                }
                else
                {
                    this.electron_pic.BackgroundImage = ElectronPackager.Properties.Resources.Circle_72px0;
                    this.electron_v.Text = "";
                    this.electron_install.Enabled = true;
                    this.electron_del.Enabled = false;
                    all--;
                }
                //检测 electron-prebuilt
                string electronprebuiltv = utils.CheckElectronPrebuilt();
                if (electronprebuiltv != null)
                {
                    this.ep_pic.BackgroundImage = ElectronPackager.Properties.Resources.Circle_72px2;
                    this.ep_v.Text = electronprebuiltv;
                    this.ep_install.Enabled = false;
                    this.ep_del.Enabled = true;
                }
                else
                {
                    this.ep_pic.BackgroundImage = ElectronPackager.Properties.Resources.Circle_72px0;
                    this.ep_v.Text = "";
                    this.ep_install.Enabled = true;
                    this.ep_del.Enabled = false;
                    all--;
                }
                //检测 electron-packager
                string electronpackagerv = utils.CheckElectronPackager();
                if (electronpackagerv != null)
                {
                    this.epack_pic.BackgroundImage = ElectronPackager.Properties.Resources.Circle_72px2;
                    this.epack_v.Text = electronpackagerv;
                    this.epack_install.Enabled = false;
                    this.epack_del.Enabled = true;
                }
                else
                {
                    this.epack_pic.BackgroundImage = ElectronPackager.Properties.Resources.Circle_72px0;
                    this.epack_v.Text = "";
                    this.epack_install.Enabled = true;
                    this.epack_del.Enabled = false;
                    all--;
                }

                //检测 asar
                string asarv = utils.CheckAsar();
                if (asarv != null)
                {
                    this.easar_pic.BackgroundImage = ElectronPackager.Properties.Resources.Circle_72px2;
                    this.easar_v.Text = asarv;
                    this.easar_install.Enabled = false;
                    this.easar_del.Enabled = true;
                }
                else
                {
                    this.easar_pic.BackgroundImage = ElectronPackager.Properties.Resources.Circle_72px0;
                    this.easar_v.Text = "";
                    this.easar_install.Enabled = true;
                    this.easar_del.Enabled = false;
                    all--;
                }
                this.start_pack.Enabled = all == 5;
                // Every check disables create_exe again, so the app has to be packed again before
                // an EXE can be built.
                this.create_exe.Enabled = false;
            }));
        }

        private void btn_nodejs_Click(object sender, EventArgs e)
        {
            Process.Start("https://nodejs.org/en/");
        }

        private void electron_install_Click(object sender, EventArgs e)
        {
            // Like the other install and uninstall handlers, the pool thread only posts the real
            // work back to the UI thread, so the install call blocks the window until it returns.
            ThreadPool.QueueUserWorkItem((a) =>
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    electron_install.Text = "安装中";
                    electron_install.Enabled = false;
                    // Passes whatever is in the version box, which stays editable, so the user can
                    // type the version to install; an empty box passes an empty string.
                    eleVer = utils.InstallElectron(electron_v.Text);
                    electron_install.Text = "安装";
                    // A non-null result is the installed version and becomes the new shared
                    // eleVer; null resets the row to the not-installed state.
                    if (eleVer != null)
                    {
                        this.electron_pic.BackgroundImage = ElectronPackager.Properties.Resources.Circle_72px2;
                        this.electron_v.Text = eleVer;
                        this.electron_install.Enabled = false;
                        this.electron_del.Enabled = true;
                    }
                    else
                    {
                        this.electron_pic.BackgroundImage = ElectronPackager.Properties.Resources.Circle_72px0;
                        this.electron_v.Text = "";
                        this.electron_install.Enabled = true;
                        this.electron_del.Enabled = false;
                    }
                }));
            });
        }

        private void ep_install_Click(object sender, EventArgs e)
        {
            ThreadPool.QueueUserWorkItem((a) =>
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    ep_install.Text = "安装中";
                    ep_install.Enabled = false;
                    // Same flow as the Electron install, but the result stays local and does not
                    // change eleVer.
                    string epv = utils.installElectronPrebuilt(ep_v.Text);
                    ep_install.Text = "安装";
                    if (epv != null)
                    {
                        this.ep_pic.BackgroundImage = ElectronPackager.Properties.Resources.Circle_72px2;
                        this.ep_v.Text = epv;
                        this.ep_install.Enabled = false;
                        this.ep_del.Enabled = true;
                    }
                    else
                    {
                        this.ep_pic.BackgroundImage = ElectronPackager.Properties.Resources.Circle_72px0;
                        this.ep_v.Text = "";
                        this.ep_install.Enabled = true;
                        this.ep_del.Enabled = false;
                    }
                }));
            });
        }

        private void epack_install_Click(object sender, EventArgs e)
        {
            ThreadPool.QueueUserWorkItem((a) =>
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    epack_install.Text = "安装中";
                    epack_install.Enabled = false;
                    var v = utils.installElectronPackager(epack_v.Text);
                    epack_install.Text = "安装";
                    if (v != null)
                    {
                        this.epack_pic.BackgroundImage = ElectronPackager.Properties.Resources.Circle_72px2;
                        this.epack_v.Text = v;
                        this.epack_install.Enabled = false;
                        this.epack_del.Enabled = true;
                    }
                    else
                    {
                        this.epack_pic.BackgroundImage = ElectronPackager.Properties.Resources.Circle_72px0;
                        this.epack_v.Text = "";
                        this.epack_install.Enabled = true;
                        this.epack_del.Enabled = false;
                    }
                }));
            });
        }

        private void easar_install_Click(object sender, EventArgs e)
        {
            ThreadPool.QueueUserWorkItem((a) =>
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    easar_install.Text = "安装中";
                    easar_install.Enabled = false;
                    var v = utils.installAsar(easar_v.Text);
                    easar_install.Text = "安装";
                    if (v != null)
                    {
                        this.easar_pic.BackgroundImage = ElectronPackager.Properties.Resources.Circle_72px2;
                        this.easar_v.Text = v;
                        this.easar_install.Enabled = false;
                        this.easar_del.Enabled = true;
                    }
                    else
                    {
                        this.easar_pic.BackgroundImage = ElectronPackager.Properties.Resources.Circle_72px0;
                        this.easar_v.Text = "";
                        this.easar_install.Enabled = true;
                        this.easar_del.Enabled = false;
                    }
                }));
            });
        }

        private void electron_del_Click(object sender, EventArgs e)
        {
            ThreadPool.QueueUserWorkItem((a) =>
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    electron_del.Text = "卸载中";
                    electron_del.Enabled = false;
                    try
                    {
                        addInfo("开始卸载Election");
                        // Removes up to three folders under the roaming application data folder,
                        // each recursively and only if it exists, so missing folders do not count
                        // as failure.
                        var apppath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                        var path = apppath + "\\Electron";
                        DirectoryInfo di = new DirectoryInfo(path);
                        if (di.Exists == true)
                        {
                            di.Delete(true);
                        }
                        path = apppath + "\\ElectronPackager";
                        di = new DirectoryInfo(path);
                        if (di.Exists == true)
                        {
                            di.Delete(true);
                        }
                        path = apppath + "\\npm\\node_modules\\electron";
                        di = new DirectoryInfo(path);
                        if (di.Exists == true)
                        {
                            di.Delete(true);
                        }
                        // Reached only when all three deletes succeed; after an exception the
                        // uninstall button stays disabled until a recheck sets it again.
                        this.electron_pic.BackgroundImage = ElectronPackager.Properties.Resources.Circle_72px0;
                        this.electron_v.Text = "";
                        this.electron_install.Enabled = true;
                        this.electron_del.Enabled = false;
                    }
                    catch (Exception ex)
                    {
                        addInfo("卸载Election失败：" + ex.Message);
                        MessageBox.Show(this, "卸载失败：" + ex.Message);
                    }
                    electron_del.Text = "卸载";
                }));
            });
        }

        private void ep_del_Click(object sender, EventArgs e)
        {
            ThreadPool.QueueUserWorkItem((a) =>
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    ep_del.Text = "卸载中";
                    ep_del.Enabled = false;
                    var apppath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                    try
                    {
                        var path = apppath + "\\npm\\node_modules\\electron-prebuilt";
                        addInfo("开始卸载 election-prebuilt");
                        DirectoryInfo di = new DirectoryInfo(path);
                        if (di.Exists == true)
                        {
                            di.Delete(true);
                        }
                        this.ep_pic.BackgroundImage = ElectronPackager.Properties.Resources.Circle_72px0;
                        this.ep_v.Text = "";
                        this.ep_install.Enabled = true;
                        this.ep_del.Enabled = false;
                    }
                    catch (Exception ex)
                    {
                        addInfo("卸载 election-prebuilt 失败：" + ex.Message);
                        MessageBox.Show(this, "卸载失败：" + ex.Message + "\n请手动删除目录即可");
                        // On failure the npm global module folder is opened in Explorer so the
                        // folder can be deleted by hand, as the message asks.
                        Process.Start(apppath + "\\npm\\node_modules\\");
                    }
                    ep_del.Text = "卸载";
                }));
            });
        }

        private void epack_del_Click(object sender, EventArgs e)
        {
            ThreadPool.QueueUserWorkItem((a) =>
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    epack_del.Text = "卸载中";
                    epack_del.Enabled = false;
                    var apppath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                    try
                    {
                        addInfo("开始卸载 electron-packager");
                        // Only the package folder is deleted; anything else npm created for it
                        // outside this folder is left in place.
                        var path = apppath + "\\npm\\node_modules\\electron-packager";
                        DirectoryInfo di = new DirectoryInfo(path);
                        if (di.Exists == true)
                        {
                            di.Delete(true);
                        }
                        this.epack_pic.BackgroundImage = ElectronPackager.Properties.Resources.Circle_72px0;
                        this.epack_v.Text = "";
                        this.epack_install.Enabled = true;
                        this.epack_del.Enabled = false;
                    }
                    catch (Exception ex)
                    {
                        addInfo("卸载 electron-packager 失败：" + ex.Message);
                        MessageBox.Show(this, "卸载失败：" + ex.Message + "\n请手动删除目录即可");
                        Process.Start(apppath + "\\npm\\node_modules\\");
                    }
                    epack_del.Text = "卸载";
                }));
            });
        }

        private void easar_del_Click(object sender, EventArgs e)
        {
            ThreadPool.QueueUserWorkItem((a) =>
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    easar_del.Text = "卸载中";
                    easar_del.Enabled = false;
                    var apppath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                    try
                    {
                        addInfo("开始卸载 asar");
                        // After a successful delete the row is shown as not installed without
                        // running CheckAsar again.
                        var path = apppath + "\\npm\\node_modules\\asar";
                        DirectoryInfo di = new DirectoryInfo(path);
                        if (di.Exists == true)
                        {
                            di.Delete(true);
                        }
                        this.easar_pic.BackgroundImage = ElectronPackager.Properties.Resources.Circle_72px0;
                        this.easar_v.Text = "";
                        this.easar_install.Enabled = true;
                        this.easar_del.Enabled = false;
                    }
                    catch (Exception ex)
                    {
                        addInfo("卸载 asar 失败：" + ex.Message);
                        MessageBox.Show(this, "卸载失败：" + ex.Message + "\n请手动删除目录即可");
                        Process.Start(apppath + "\\npm\\node_modules\\");
                    }
                    easar_del.Text = "卸载";
                }));
            });
        }

        private void recheck_Click(object sender, EventArgs e)
        {
            // Runs the same check as at startup and resets every row, the pack button and the
            // build button.
            ThreadPool.QueueUserWorkItem((a)
                => { StartCheckEnvir(); });
        }

        private void create_exe_Click(object sender, EventArgs e)
        {
            var path = textBox1.Text;
            // Paths of three characters or fewer, such as a bare drive root like D:\, are rejected
            // with no message.
            if (path.Length <= 3) return;
            DirectoryInfo di = new DirectoryInfo(path);
            // cd does not switch drives in cmd.exe, so the drive letter is issued as its own
            // command after it. Example: D:\work\myapp gives cd "D:\work\myapp" & D: &
            // electron-packager ./ "myapp" --platform=win32 --arch=x64 --electron-version=1.4.13
            // --icon=./favicon.ico.
            var diskChar = path.Substring(0, 2);
            var cmd = "cd \"" + path + "\" & " + diskChar + " & electron-packager ./ \"" + di.Name + "\" --platform=win32 --arch=x64 --electron-version=" + eleVer + " --icon=./favicon.ico";
            // The command is only shown and confirmed in CreateForm, which is modal, so the main
            // form stays blocked until it closes.
            CreateForm cf = new CreateForm(this, cmd);
            cf.ShowDialog(this);
        }

        /// <summary>
        /// Public so other forms can run a built command; it runs on the calling thread and shows
        /// its result with message boxes parented to this form.
        /// </summary>
        public void StartCreate(string cmd)
        {
            utils.CreateExe(cmd);
            // The suffix derived from the command is appended straight to the app folder name, so
            // the output is looked for as a subfolder of the app folder named after it.
            var archStr = utils.getPlatformArch(cmd);
            var path = textBox1.Text;
            DirectoryInfo di = new DirectoryInfo(path);
            path = path + "\\" + di.Name + archStr;
            // Success is judged only by whether that folder exists, so a folder left by an earlier
            // run also counts as success.
            if (Directory.Exists(path))
            {
                MessageBox.Show(this, "生成成功");
                Process.Start(path);
            }
            else
            {
                MessageBox.Show(this, "生成失败");
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Shown without blocking, so the help window can stay open while the main form is
            // used.
            HelpForm help = new HelpForm();
            help.Show(this);
        }
    }
}
