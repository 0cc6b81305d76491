namespace ElectronPackager
{
    partial class HelpForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.text = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // text
            // 
            this.text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.text.Multiline = true;
            this.text.Name = "text";
            this.text.ReadOnly = true;
            this.text.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.text.TabIndex = 0;
            this.text.Text = "使用步骤：\r\n\r\n"
                + "1. 环境检测与安装：启动时自动检测 Node.js、electron、electron-prebuilt、electron-packager 和 asar，"
                + "未安装的点击“安装”（可在版本号框中填写要安装的版本，留空则安装最新版），"
                + "已安装的可点击“卸载”；安装 Node.js 会打开其下载页面。点击“重新检测”可再次检测。\r\n\r\n"
                + "2. 点击“定位目录”，选择应用目录（含 package.json 的目录）。\r\n\r\n"
                + "3. 五项环境都已安装后，点击“① 开始打包”，将应用目录打包为 <目录名>.asar。\r\n\r\n"
                + "4. 打包完成后，点击“② 生成EXE”，可修改 electron-packager 命令，点击“开始生成”，"
                + "在应用目录下生成 <目录名>-win32-x64 文件夹。";
            // 
            // HelpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 300);
            this.Controls.Add(this.text);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HelpForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "帮助";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox text;
    }
}
