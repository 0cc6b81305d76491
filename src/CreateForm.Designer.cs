namespace ElectronPackager
{
    partial class CreateForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateForm));
            this.cmd = new System.Windows.Forms.TextBox();
            this.help = new System.Windows.Forms.TextBox();
            this.create = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cmd
            // 
            this.cmd.Location = new System.Drawing.Point(12, 12);
            this.cmd.Multiline = true;
            this.cmd.Name = "cmd";
            this.cmd.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.cmd.Size = new System.Drawing.Size(575, 80);
            this.cmd.TabIndex = 0;
            // 
            // help
            // 
            this.help.Location = new System.Drawing.Point(12, 102);
            this.help.Multiline = true;
            this.help.Name = "help";
            this.help.ReadOnly = true;
            this.help.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.help.Size = new System.Drawing.Size(575, 244);
            this.help.TabIndex = 1;
            // 
            // create
            // 
            this.create.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.create.ForeColor = System.Drawing.Color.ForestGreen;
            this.create.Location = new System.Drawing.Point(476, 355);
            this.create.Name = "create";
            this.create.Size = new System.Drawing.Size(111, 37);
            this.create.TabIndex = 2;
            this.create.Text = "开始生成";
            this.create.UseVisualStyleBackColor = true;
            this.create.Click += new System.EventHandler(this.create_Click);
            // 
            // CreateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(599, 401);
            this.Controls.Add(this.create);
            this.Controls.Add(this.help);
            this.Controls.Add(this.cmd);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(615, 440);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(615, 440);
            this.Name = "CreateForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CreateForm";
            this.Load += new System.EventHandler(this.CreateForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox cmd;
        private System.Windows.Forms.TextBox help;
        private System.Windows.Forms.Button create;
    }
}
