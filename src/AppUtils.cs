/*
 * Detects, installs and uses the Node.js command-line tools that packaging an Electron app needs,
 * running each command through Command.run and writing every step to the Form1 log via addInfo.
 * Version checks either parse the tool's own "-v" output (Node.js, electron) or read the "version"
 * field of its package.json in the global npm module folder under the roaming AppData directory.
 * Install methods build an "install -g" command, optionally pinned with "@version", and on success
 * re-run the matching check, so they return the version actually found or null. CreateAsar and
 * CreateExe then run the packaging commands themselves.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Text.RegularExpressions;
using YSTools;

namespace ElectronPackager
{
    public class AppUtils
    {
        /// <summary>
        /// Log sink; each step writes its command and output here through addInfo.
        /// </summary>
        private Form1 form;
        /// <summary>
        /// Caches whether cnpm is usable: 0 means not yet confirmed, 1 means found or installed,
        /// after which InstallCnpm does nothing.
        /// </summary>
        private int cnpm = 0;

        public AppUtils(Form1 form)
        {
            this.form = form;
        }

        /// <summary>
        /// True only when "cnpm -v" prints something to stdout after the echoed command line, as
        /// judged by CmdResult.isSuccess.
        /// </summary>
        public bool CheckCnpm()
        {
            string cmdstr = "cnpm -v";
            form.addInfo("# " + cmdstr + "\n");
            CmdResult cr = Command.run(cmdstr);

            if (cr.isSuccess())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the installed Node.js version without its leading "v", or null when the command
        /// did not succeed, the text did not look like a version, or parsing threw; any exception
        /// is swallowed and counts as not installed.
        /// </summary>
        public string CheckNodejs()
        {
            string nodejsversion = "1.4.13";
            form.addInfo("检测是否安装了Node.js...\n");
            bool isInstall = false;
            CmdResult cr = Command.run("node -v");
            form.addInfo("# node -v\n");
            if (cr.isSuccess())
            {
                try
                {
                    string ver = cr.result;
                    form.addInfo(ver);
                    // Takes everything after the last "v" and strips line breaks: output ending in
                    // "v8.9.0\r\n" gives "8.9.0", which passes the length check (5 > 4) and the
                    // digits.digits.digit pattern, so "8.9.0" is returned.
                    int idx = ver.LastIndexOf("v");
                    nodejsversion = ver.Substring(idx + 1);
                    nodejsversion = nodejsversion.Replace("\n", "");
                    nodejsversion = nodejsversion.Replace("\r", "");
                    if (!string.IsNullOrWhiteSpace(nodejsversion) && nodejsversion.Length > 4)
                    {
                        MatchCollection mc = Regex.Matches(nodejsversion, @"[0-9]+\.[0-9]+\.[0-9]");
                        if (mc.Count > 0)
                        {
                            isInstall = true;
                        }
                    }
                }
                catch
                {

                }
            }
            else
            {
                form.addInfo(cr.error);
            }

            if (isInstall)
            {
                form.addInfo("Node.js 已安装：v" + nodejsversion + ".\n");
                return nodejsversion;
            }

            return null;
        }

        /// <summary>
        /// Detects electron the same way as CheckNodejs; when the check fails and stderr shows a
        /// broken or half-finished install, it deletes the Electron, ElectronPackager and global
        /// npm electron folders under AppData so a fresh install can follow, and still returns
        /// null.
        /// </summary>
        public string CheckElectron()
        {
            string electronversion = "1.4.13";
            form.addInfo("检测是否安装了electron...\n");
            bool isInstall = false;
            CmdResult cr = Command.run("electron -v");
            form.addInfo("# electron -v\n");
            if (cr.isSuccess())
            {
                try
                {
                    string ver = cr.result;
                    form.addInfo(ver);
                    int idx = ver.LastIndexOf("v");
                    electronversion = ver.Substring(idx + 1);
                    electronversion = electronversion.Replace("\n", "");
                    electronversion = electronversion.Replace("\r", "");
                    if (!string.IsNullOrWhiteSpace(electronversion) && electronversion.Length > 4)
                    {
                        MatchCollection mc = Regex.Matches(electronversion, @"[0-9]+\.[0-9]+\.[0-9]");
                        if (mc.Count > 0)
                        {
                            isInstall = true;
                        }
                    }
                }
                catch
                {

                }
            }
            else
            {
                form.addInfo(cr.error);
            }

            if (isInstall)
            {
                form.addInfo("electron 已安装：v" + electronversion + ".\n");
                return electronversion;
            }

            // The two messages are matched as plain substrings anywhere in stderr.
            if (cr.error.IndexOf("Electron failed to install correctly") != -1 || cr.error.IndexOf("Cannot find module") != -1)
            {
                form.addInfo("electron版本未完整安装或安装错误，将删除旧版本，然后需要重新安装.\n");
                // Same root that the package.json checks below read global modules from.
                string apppath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                string path = apppath + "\\Electron";
                DirectoryInfo di = new DirectoryInfo(path);
                if (di.Exists)
                {
                    // Recursive delete, taking the folder and all its contents.
                    di.Delete(true);
                }

                path = apppath + "\\ElectronPackager";
                di = new DirectoryInfo(path);
                if (di.Exists)
                {
                    di.Delete(true);
                }

                path = apppath + "\\npm\\node_modules\\electron";
                di = new DirectoryInfo(path);
                if (di.Exists)
                {
                    di.Delete(true);
                }
            }

            return null;
        }

        /// <summary>
        /// Reads the installed version from the "version" field of electron-prebuilt's package.json
        /// in the global npm folder; returns null when the folder is absent or the field is
        /// missing. CheckElectronPackager and CheckAsar repeat this with only the module name
        /// changed.
        /// </summary>
        public string CheckElectronPrebuilt()
        {
            form.addInfo("检测 electron-prebuilt -->\n");
            string apppath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string path = apppath + "\\npm\\node_modules\\electron-prebuilt";
            DirectoryInfo di = new DirectoryInfo(path);
            if (di.Exists)
            {
                form.addInfo("\t" + path + "\r\n");
                string json = YSFile.readFileToString(path + "\\package.json", false, "1");
                JObject jo = JsonConvert.DeserializeObject<JObject>(json);
                if (null != jo["version"])
                {
                    return jo["version"].ToString();
                }
            }

            return null;
        }

        /// <summary>
        /// Same package.json lookup as CheckElectronPrebuilt, for electron-packager.
        /// </summary>
        public string CheckElectronPackager()
        {
            form.addInfo("检测 electron-packager -->\n");
            string apppath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string path = apppath + "\\npm\\node_modules\\electron-packager";
            DirectoryInfo di = new DirectoryInfo(path);
            if (di.Exists)
            {
                form.addInfo("\t" + path + "\r\n");
                string json = YSFile.readFileToString(path + "\\package.json", false, "1");
                JObject jo = JsonConvert.DeserializeObject<JObject>(json);
                if (null != jo["version"])
                {
                    return jo["version"].ToString();
                }
            }

            return null;
        }

        /// <summary>
        /// Same package.json lookup, for asar.
        /// </summary>
        public string CheckAsar()
        {
            form.addInfo("检测 asar -->\n");
            string apppath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string path = apppath + "\\npm\\node_modules\\asar";
            DirectoryInfo di = new DirectoryInfo(path);
            if (di.Exists)
            {
                form.addInfo("\t" + path + "\r\n");
                string json = YSFile.readFileToString(path + "\\package.json", false, "1");
                JObject jo = JsonConvert.DeserializeObject<JObject>(json);
                if (null != jo["version"])
                {
                    return jo["version"].ToString();
                }
            }

            return null;
        }

        /// <summary>
        /// Ensures cnpm exists before the cnpm-based installs: once cnpm is 1 it returns at once,
        /// otherwise it checks for cnpm and installs it globally with npm from a fixed registry. If
        /// the install output counts as neither success nor failure by CmdResult's rules, cnpm
        /// stays 0 and the next call tries again.
        /// </summary>
        public void InstallCnpm()
        {
            if (cnpm == 0)
            {
                if (CheckCnpm())
                {
                    cnpm = 1;
                    return;
                }
                string cmdstr = "npm install -g cnpm --registry=https://registry.npm.taobao.org";
                form.addInfo("检测到系统未安装cnpm，开始安装（cnpm能保证electron的正常安装）\n# " + cmdstr + "\n");
                CmdResult cr = Command.run(cmdstr);
                if (cr.isFailed())
                {
                    form.addInfo(cr.error + "\ncnpm安装失败，请手动安装后再试\n");
                    cnpm = 0;
                }
                else if (cr.isSuccess())
                {
                    form.addInfo(cr.result + "\ncnpm安装成功.\n");
                    cnpm = 1;
                }
            }
        }

        public string InstallElectron(string v)
        {
            InstallCnpm();

            string cmdstr = "cnpm install -g electron";
            if (!string.IsNullOrWhiteSpace(v))
            {
                cmdstr += "@" + v;
            }
            form.addInfo("开始安装 electron -->\n" + cmdstr + "\n");
            CmdResult cr = Command.run(cmdstr);
            if (cr.isFailed())
            {
                form.addInfo(cr.error + "\n安装electron失败，请手动安装后再试.\n");
            }
            else if (cr.isSuccess())
            {
                form.addInfo(cr.result + "\nelectron安装成功.\n");
                return CheckElectron();
            }

            return null;
        }

        /// <summary>
        /// As InstallElectron, for electron-prebuilt, returning CheckElectronPrebuilt's
        /// package.json version.
        /// </summary>
        public string installElectronPrebuilt(string v)
        {
            InstallCnpm();

            string cmdstr = "cnpm install -g electron-prebuilt";
            if (!string.IsNullOrWhiteSpace(v))
            {
                cmdstr += "@" + v;
            }
            form.addInfo("开始安装 electron-prebuilt -->\n" + cmdstr + "\n");
            CmdResult cr = Command.run(cmdstr);
            if (cr.isFailed())
            {
                form.addInfo(cr.error + "\n安装electron-prebuilt失败，请手动安装后再试.\n");
            }
            else if (cr.isSuccess())
            {
                form.addInfo(cr.result + "\nelectron-prebuilt 安装成功.\n");
                return CheckElectronPrebuilt();
            }

            return null;
        }

        /// <summary>
        /// As InstallElectron, for electron-packager, returning CheckElectronPackager's
        /// package.json version.
        /// </summary>
        public string installElectronPackager(string v)
        {
            InstallCnpm();

            string cmdstr = "cnpm install -g electron-packager";
            if (!string.IsNullOrWhiteSpace(v))
            {
                cmdstr += "@" + v;
            }
            form.addInfo("开始安装 electron-packager -->\n" + cmdstr + "\n");
            CmdResult cr = Command.run(cmdstr);
            if (cr.isFailed())
            {
                form.addInfo(cr.error + "\n安装electron-packager失败，请手动安装后再试.\n");
            }
            else if (cr.isSuccess())
            {
                form.addInfo(cr.result + "\nelectron-packager 安装成功.\n");
                return CheckElectronPackager();
            }

            return null;
        }

        /// <summary>
        /// Unlike the other installers this uses plain npm and does not call InstallCnpm first.
        /// </summary>
        public string installAsar(string v)
        {
            string cmdstr = "npm install -g asar";
            if (!string.IsNullOrWhiteSpace(v))
            {
                cmdstr += "@" + v;
            }
            form.addInfo("开始安装 asar -->\n" + cmdstr + "\n");
            CmdResult cr = Command.run(cmdstr);
            if (cr.isFailed())
            {
                form.addInfo(cr.error + "\n安装asar失败，请手动安装后再试.\n");
            }
            else if (cr.isSuccess())
            {
                form.addInfo(cr.result + "\nasar 安装成功.\n");
                return CheckAsar();
            }

            return null;
        }

        /// <summary>
        /// Packs the app folder into an archive named after the folder and placed inside it:
        /// "D:\apps\demo" gives "D:\apps\demo\demo.asar". Paths of three characters or fewer, such
        /// as "C:\", return false without running anything.
        /// </summary>
        public bool CreateAsar(string apppath)
        {
            if (apppath.Length > 3)
            {
                DirectoryInfo appdi = new DirectoryInfo(apppath);
                string asarpath = apppath + "\\" + appdi.Name + ".asar";
                FileInfo asarfi = new FileInfo(asarpath);
                // An archive from an earlier run sits inside the folder being packed, so it is
                // deleted first to keep it out of the new archive.
                if (asarfi.Exists)
                {
                    asarfi.Delete();
                }
                // Quoting both paths keeps spaces in them from splitting the arguments.
                string cmdstr = "asar pack \"" + apppath + "\" \"" + asarpath + "\"";
                form.addInfo("开始打包 asar -->\n" + cmdstr + "\n");
                CmdResult cr = Command.run(cmdstr);
                if (cr.isFailed())
                {
                    form.addInfo(cr.error + "\n打包asar失败，请手工处理后再试.\n");
                }
                else if (cr.isSuccess())
                {
                    form.addInfo(cr.result + "\n打包asar成功：" + asarpath + "\n");
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Runs the given command line unchanged; strings of three characters or fewer are skipped
        /// and return false.
        /// </summary>
        public bool CreateExe(string cmd)
        {
            if (cmd.Length > 3)
            {
                form.addInfo("开始生成exe -->\n" + cmd + "\n");
                CmdResult cr = Command.run(cmd);
                if (cr.isFailed())
                {
                    form.addInfo(cr.error + "\n生成exe失败，请手工处理后再试.\n");
                }
                else if (cr.isSuccess())
                {
                    form.addInfo(cr.result + "\n打包完成.\n");
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds a name suffix from the --platform= and --arch= options in the order they appear:
        /// "electron-packager . demo --platform=win32 --arch=x64" gives "-win32-x64", and a command
        /// with neither gives "". The offsets 11 and 7 are the lengths of those prefixes.
        /// </summary>
        public string getPlatformArch(string cmd)
        {
            string s = "";
            string[] ss = cmd.Split(' ');
            foreach (string s0 in ss)
            {
                if (s0.StartsWith("--platform="))
                {
                    s += "-" + s0.Substring(11);
                }
                else if (s0.StartsWith("--arch="))
                {
                    s += "-" + s0.Substring(7);
                }
            }
            return s;
        }
    }
}
