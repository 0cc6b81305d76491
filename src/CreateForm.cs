/*
 * Lets the user edit a prefilled packaging command while electron-packager's help is shown beside
 * it, then hands the edited text to Form1.StartCreate.
 */
using System;
using System.Windows.Forms;

namespace ElectronPackager
{
    public partial class CreateForm : Form
    {
        private Form1 form;
        private string cmdstr = "";

        public CreateForm(Form1 form,string str)
        {
            InitializeComponent();
            this.form = form;
            cmdstr = str;
        }

        private void create_Click(object sender, EventArgs e)
        {
            // The text is read before Close and Dispose, since the text box goes away with the
            // form.
            cmdstr = cmd.Text;
            Close();
            Dispose();
            form.StartCreate(cmdstr);
        }

        private void CreateForm_Load(object sender, EventArgs e)
        {
            cmd.Text = cmdstr;
            // The help command runs on a pool thread so the dialog stays responsive; its text is
            // posted back to the UI thread with BeginInvoke.
            System.Threading.ThreadPool.QueueUserWorkItem((a) =>
            {
                CmdResult cr = Command.run("electron-packager -help");
                
                try
                {
                    this.help.BeginInvoke(new MethodInvoker(() =>
                    {
                        help.Text = cr.result + "\n" + cr.error;
                    }));
                }
                catch (InvalidOperationException)
                {
                    // The dialog was closed before the help came, so there is nothing to show it in.
                }
            });
        }
    }
}
