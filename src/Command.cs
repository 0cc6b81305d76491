using System.Diagnostics;

namespace ElectronPackager
{
    /// <summary>
    /// Runs one command line through cmd.exe and captures both streams; it blocks the calling
    /// thread until the command exits.
    /// </summary>
    public class Command
    {
        public static CmdResult run(string cmd)
        {
            CmdResult cmdr = new CmdResult();

            Process p = new Process();
            p.StartInfo.FileName = "cmd.exe";//确定程序名
            p.StartInfo.UseShellExecute = false;//false代表直接从进程中启动cmd.exe
            p.StartInfo.RedirectStandardInput = true;
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.RedirectStandardError = true;
            p.StartInfo.CreateNoWindow = true;//为true时无dos窗口,为false时有dos窗口
            p.Start();//启动程序
            //向cmd窗口发送输入信息
            p.StandardInput.WriteLine(cmd + "&exit");
            p.StandardInput.AutoFlush = true;
            // isSuccess looks for this exact text in the output, so it has to match what was
            // written to standard input.
            cmdr.cmd = cmd + "&exit";
            //向标准输入写入要执行的命令。这里使用&是批处理命令的符号，表示前面一个命令不管是否执行成功都执行后面(exit)命令，如果不执行exit命令，后面调用ReadToEnd()方法会假死
            //同类的符号还有&&和||前者表示必须前一个命令执行成功才会执行后面的命令，后者表示必须前一个命令执行失败才会执行后面的命令
            //获取cmd窗口的输出信息
            // Stderr is read alongside stdout, so a command that writes a lot to either can't
            // stall on a full pipe.
            var error = p.StandardError.ReadToEndAsync();
            cmdr.result = p.StandardOutput.ReadToEnd();
            cmdr.error = error.Result;

            p.WaitForExit();//等待程序执行完退出进程
            p.Close();

            return cmdr;
        }
    }
}
