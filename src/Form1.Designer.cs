namespace ElectronPackager
{
    partial class Form1
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.start_pack = new System.Windows.Forms.Button();
            this.info = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.easar_del = new System.Windows.Forms.Button();
            this.epack_del = new System.Windows.Forms.Button();
            this.ep_del = new System.Windows.Forms.Button();
            this.electron_del = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.easar_v = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.easar_install = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.easar_pic = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.epack_v = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.epack_install = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.epack_pic = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.ep_v = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.ep_install = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.ep_pic = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.electron_v = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.nodejs_v = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_nodejs = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.nodejs_pic = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.electron_install = new System.Windows.Forms.Button();
            this.electron_pic = new System.Windows.Forms.PictureBox();
            this.create_exe = new System.Windows.Forms.Button();
            this.recheck = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.easar_pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epack_pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ep_pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nodejs_pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.electron_pic)).BeginInit();
            this.SuspendLayout();
            // 
            // start_pack
            // 
            this.start_pack.Enabled = false;
            this.start_pack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.start_pack.ForeColor = System.Drawing.Color.Green;
            this.start_pack.Location = new System.Drawing.Point(399, 489);
            this.start_pack.Name = "start_pack";
            this.start_pack.Size = new System.Drawing.Size(111, 23);
            this.start_pack.TabIndex = 0;
            this.start_pack.Text = "① 开始打包";
            this.start_pack.UseVisualStyleBackColor = true;
            this.start_pack.Click += new System.EventHandler(this.start_pack_Click);
            // 
            // info
            // 
            this.info.Location = new System.Drawing.Point(12, 322);
            this.info.Multiline = true;
            this.info.Name = "info";
            this.info.ReadOnly = true;
            this.info.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.info.Size = new System.Drawing.Size(617, 159);
            this.info.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "app目录：";
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Font = new System.Drawing.Font("宋体", 10F);
            this.textBox1.Location = new System.Drawing.Point(72, 9);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(489, 23);
            this.textBox1.TabIndex = 4;
            // 
            // button2
            // 
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.ForeColor = System.Drawing.Color.Black;
            this.button2.Location = new System.Drawing.Point(556, 9);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(74, 23);
            this.button2.TabIndex = 5;
            this.button2.Text = "定位目录";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 11F);
            this.label2.Location = new System.Drawing.Point(46, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(131, 15);
            this.label2.TabIndex = 6;
            this.label2.Text = "是否安装Electron";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.easar_del);
            this.groupBox1.Controls.Add(this.epack_del);
            this.groupBox1.Controls.Add(this.ep_del);
            this.groupBox1.Controls.Add(this.electron_del);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.easar_v);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.easar_install);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.easar_pic);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.epack_v);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.epack_install);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.epack_pic);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.ep_v);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.ep_install);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.ep_pic);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.electron_v);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.nodejs_v);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.btn_nodejs);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.nodejs_pic);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.electron_install);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.electron_pic);
            this.groupBox1.Location = new System.Drawing.Point(14, 39);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(615, 277);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "环境检测与安装";
            // 
            // easar_del
            // 
            this.easar_del.Enabled = false;
            this.easar_del.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.easar_del.ForeColor = System.Drawing.Color.DeepPink;
            this.easar_del.Location = new System.Drawing.Point(484, 223);
            this.easar_del.Name = "easar_del";
            this.easar_del.Size = new System.Drawing.Size(49, 23);
            this.easar_del.TabIndex = 41;
            this.easar_del.Tag = "0";
            this.easar_del.Text = "卸载";
            this.easar_del.UseVisualStyleBackColor = true;
            this.easar_del.Click += new System.EventHandler(this.easar_del_Click);
            // 
            // epack_del
            // 
            this.epack_del.Enabled = false;
            this.epack_del.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.epack_del.ForeColor = System.Drawing.Color.DeepPink;
            this.epack_del.Location = new System.Drawing.Point(484, 174);
            this.epack_del.Name = "epack_del";
            this.epack_del.Size = new System.Drawing.Size(49, 23);
            this.epack_del.TabIndex = 40;
            this.epack_del.Tag = "0";
            this.epack_del.Text = "卸载";
            this.epack_del.UseVisualStyleBackColor = true;
            this.epack_del.Click += new System.EventHandler(this.epack_del_Click);
            // 
            // ep_del
            // 
            this.ep_del.Enabled = false;
            this.ep_del.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ep_del.ForeColor = System.Drawing.Color.DeepPink;
            this.ep_del.Location = new System.Drawing.Point(484, 124);
            this.ep_del.Name = "ep_del";
            this.ep_del.Size = new System.Drawing.Size(49, 23);
            this.ep_del.TabIndex = 39;
            this.ep_del.Tag = "0";
            this.ep_del.Text = "卸载";
            this.ep_del.UseVisualStyleBackColor = true;
            this.ep_del.Click += new System.EventHandler(this.ep_del_Click);
            // 
            // electron_del
            // 
            this.electron_del.Enabled = false;
            this.electron_del.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.electron_del.ForeColor = System.Drawing.Color.DeepPink;
            this.electron_del.Location = new System.Drawing.Point(484, 75);
            this.electron_del.Name = "electron_del";
            this.electron_del.Size = new System.Drawing.Size(49, 23);
            this.electron_del.TabIndex = 37;
            this.electron_del.Tag = "0";
            this.electron_del.Text = "卸载";
            this.electron_del.UseVisualStyleBackColor = true;
            this.electron_del.Click += new System.EventHandler(this.electron_del_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("宋体", 11F);
            this.label14.Location = new System.Drawing.Point(308, 226);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(67, 15);
            this.label14.TabIndex = 36;
            this.label14.Text = "版本号：";
            // 
            // easar_v
            // 
            this.easar_v.Location = new System.Drawing.Point(378, 223);
            this.easar_v.Name = "easar_v";
            this.easar_v.Size = new System.Drawing.Size(76, 21);
            this.easar_v.TabIndex = 35;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label15.Location = new System.Drawing.Point(23, 257);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(570, 1);
            this.label15.TabIndex = 34;
            // 
            // easar_install
            // 
            this.easar_install.Enabled = false;
            this.easar_install.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.easar_install.ForeColor = System.Drawing.Color.RoyalBlue;
            this.easar_install.Location = new System.Drawing.Point(541, 223);
            this.easar_install.Name = "easar_install";
            this.easar_install.Size = new System.Drawing.Size(49, 23);
            this.easar_install.TabIndex = 33;
            this.easar_install.Tag = "0";
            this.easar_install.Text = "安装";
            this.easar_install.UseVisualStyleBackColor = true;
            this.easar_install.Click += new System.EventHandler(this.easar_install_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("宋体", 11F);
            this.label16.Location = new System.Drawing.Point(46, 225);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(171, 15);
            this.label16.TabIndex = 31;
            this.label16.Text = "是否安装Electron-asar";
            // 
            // easar_pic
            // 
            this.easar_pic.BackgroundImage = ElectronPackager.Properties.Resources.Circle_72px0;
            this.easar_pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.easar_pic.Location = new System.Drawing.Point(25, 224);
            this.easar_pic.Name = "easar_pic";
            this.easar_pic.Size = new System.Drawing.Size(16, 16);
            this.easar_pic.TabIndex = 32;
            this.easar_pic.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 11F);
            this.label11.Location = new System.Drawing.Point(308, 177);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(67, 15);
            this.label11.TabIndex = 30;
            this.label11.Text = "版本号：";
            // 
            // epack_v
            // 
            this.epack_v.Location = new System.Drawing.Point(378, 174);
            this.epack_v.Name = "epack_v";
            this.epack_v.Size = new System.Drawing.Size(76, 21);
            this.epack_v.TabIndex = 29;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label12.Location = new System.Drawing.Point(23, 208);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(570, 1);
            this.label12.TabIndex = 28;
            // 
            // epack_install
            // 
            this.epack_install.Enabled = false;
            this.epack_install.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.epack_install.ForeColor = System.Drawing.Color.RoyalBlue;
            this.epack_install.Location = new System.Drawing.Point(541, 174);
            this.epack_install.Name = "epack_install";
            this.epack_install.Size = new System.Drawing.Size(49, 23);
            this.epack_install.TabIndex = 27;
            this.epack_install.Tag = "0";
            this.epack_install.Text = "安装";
            this.epack_install.UseVisualStyleBackColor = true;
            this.epack_install.Click += new System.EventHandler(this.epack_install_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("宋体", 11F);
            this.label13.Location = new System.Drawing.Point(46, 176);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(203, 15);
            this.label13.TabIndex = 25;
            this.label13.Text = "是否安装Electron-packager";
            // 
            // epack_pic
            // 
            this.epack_pic.BackgroundImage = ElectronPackager.Properties.Resources.Circle_72px0;
            this.epack_pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.epack_pic.Location = new System.Drawing.Point(25, 175);
            this.epack_pic.Name = "epack_pic";
            this.epack_pic.Size = new System.Drawing.Size(16, 16);
            this.epack_pic.TabIndex = 26;
            this.epack_pic.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 11F);
            this.label8.Location = new System.Drawing.Point(308, 127);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 15);
            this.label8.TabIndex = 24;
            this.label8.Text = "版本号：";
            // 
            // ep_v
            // 
            this.ep_v.Location = new System.Drawing.Point(378, 124);
            this.ep_v.Name = "ep_v";
            this.ep_v.Size = new System.Drawing.Size(76, 21);
            this.ep_v.TabIndex = 23;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label9.Location = new System.Drawing.Point(23, 158);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(570, 1);
            this.label9.TabIndex = 22;
            // 
            // ep_install
            // 
            this.ep_install.Enabled = false;
            this.ep_install.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ep_install.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ep_install.Location = new System.Drawing.Point(541, 124);
            this.ep_install.Name = "ep_install";
            this.ep_install.Size = new System.Drawing.Size(49, 23);
            this.ep_install.TabIndex = 21;
            this.ep_install.Tag = "0";
            this.ep_install.Text = "安装";
            this.ep_install.UseVisualStyleBackColor = true;
            this.ep_install.Click += new System.EventHandler(this.ep_install_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 11F);
            this.label10.Location = new System.Drawing.Point(46, 126);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(203, 15);
            this.label10.TabIndex = 19;
            this.label10.Text = "是否安装Electron-prebuilt";
            // 
            // ep_pic
            // 
            this.ep_pic.BackgroundImage = ElectronPackager.Properties.Resources.Circle_72px0;
            this.ep_pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ep_pic.Location = new System.Drawing.Point(25, 125);
            this.ep_pic.Name = "ep_pic";
            this.ep_pic.Size = new System.Drawing.Size(16, 16);
            this.ep_pic.TabIndex = 20;
            this.ep_pic.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 11F);
            this.label7.Location = new System.Drawing.Point(308, 78);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 15);
            this.label7.TabIndex = 18;
            this.label7.Text = "版本号：";
            // 
            // electron_v
            // 
            this.electron_v.Location = new System.Drawing.Point(378, 75);
            this.electron_v.Name = "electron_v";
            this.electron_v.Size = new System.Drawing.Size(76, 21);
            this.electron_v.TabIndex = 17;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 11F);
            this.label6.Location = new System.Drawing.Point(308, 33);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 15);
            this.label6.TabIndex = 16;
            this.label6.Text = "版本号：";
            // 
            // nodejs_v
            // 
            this.nodejs_v.Location = new System.Drawing.Point(378, 30);
            this.nodejs_v.Name = "nodejs_v";
            this.nodejs_v.Size = new System.Drawing.Size(76, 21);
            this.nodejs_v.TabIndex = 15;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label4.Location = new System.Drawing.Point(23, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(570, 1);
            this.label4.TabIndex = 14;
            // 
            // btn_nodejs
            // 
            this.btn_nodejs.Enabled = false;
            this.btn_nodejs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_nodejs.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btn_nodejs.Location = new System.Drawing.Point(541, 29);
            this.btn_nodejs.Name = "btn_nodejs";
            this.btn_nodejs.Size = new System.Drawing.Size(49, 23);
            this.btn_nodejs.TabIndex = 13;
            this.btn_nodejs.Tag = "0";
            this.btn_nodejs.Text = "安装";
            this.btn_nodejs.UseVisualStyleBackColor = true;
            this.btn_nodejs.Click += new System.EventHandler(this.btn_nodejs_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 11F);
            this.label5.Location = new System.Drawing.Point(46, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(123, 15);
            this.label5.TabIndex = 11;
            this.label5.Text = "是否安装Node.js";
            // 
            // nodejs_pic
            // 
            this.nodejs_pic.BackgroundImage = ElectronPackager.Properties.Resources.Circle_72px0;
            this.nodejs_pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.nodejs_pic.Location = new System.Drawing.Point(25, 30);
            this.nodejs_pic.Name = "nodejs_pic";
            this.nodejs_pic.Size = new System.Drawing.Size(16, 16);
            this.nodejs_pic.TabIndex = 12;
            this.nodejs_pic.TabStop = false;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label3.Location = new System.Drawing.Point(23, 109);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(570, 1);
            this.label3.TabIndex = 9;
            // 
            // electron_install
            // 
            this.electron_install.Enabled = false;
            this.electron_install.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.electron_install.ForeColor = System.Drawing.Color.RoyalBlue;
            this.electron_install.Location = new System.Drawing.Point(541, 75);
            this.electron_install.Name = "electron_install";
            this.electron_install.Size = new System.Drawing.Size(49, 23);
            this.electron_install.TabIndex = 8;
            this.electron_install.Tag = "0";
            this.electron_install.Text = "安装";
            this.electron_install.UseVisualStyleBackColor = true;
            this.electron_install.Click += new System.EventHandler(this.electron_install_Click);
            // 
            // electron_pic
            // 
            this.electron_pic.BackgroundImage = ElectronPackager.Properties.Resources.Circle_72px0;
            this.electron_pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.electron_pic.Location = new System.Drawing.Point(25, 76);
            this.electron_pic.Name = "electron_pic";
            this.electron_pic.Size = new System.Drawing.Size(16, 16);
            this.electron_pic.TabIndex = 7;
            this.electron_pic.TabStop = false;
            // 
            // create_exe
            // 
            this.create_exe.Enabled = false;
            this.create_exe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.create_exe.ForeColor = System.Drawing.Color.Green;
            this.create_exe.Location = new System.Drawing.Point(519, 489);
            this.create_exe.Name = "create_exe";
            this.create_exe.Size = new System.Drawing.Size(111, 23);
            this.create_exe.TabIndex = 10;
            this.create_exe.Text = "② 生成EXE";
            this.create_exe.UseVisualStyleBackColor = true;
            this.create_exe.Click += new System.EventHandler(this.create_exe_Click);
            // 
            // recheck
            // 
            this.recheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.recheck.ForeColor = System.Drawing.Color.DarkOrange;
            this.recheck.Location = new System.Drawing.Point(12, 489);
            this.recheck.Name = "recheck";
            this.recheck.Size = new System.Drawing.Size(84, 23);
            this.recheck.TabIndex = 11;
            this.recheck.Text = "重新检测";
            this.recheck.UseVisualStyleBackColor = true;
            this.recheck.Click += new System.EventHandler(this.recheck_Click);
            // 
            // button1
            // 
            this.button1.BackgroundImage = ElectronPackager.Properties.Resources.help;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button1.Location = new System.Drawing.Point(134, 489);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(24, 24);
            this.button1.TabIndex = 12;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(641, 521);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.recheck);
            this.Controls.Add(this.create_exe);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.info);
            this.Controls.Add(this.start_pack);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(657, 560);
            this.MinimumSize = new System.Drawing.Size(657, 560);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "晨星Electron打包助手 v";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.easar_pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epack_pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ep_pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nodejs_pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.electron_pic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button start_pack;
        private System.Windows.Forms.TextBox info;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox electron_pic;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button electron_install;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btn_nodejs;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox nodejs_pic;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox nodejs_v;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox electron_v;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox ep_v;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button ep_install;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox ep_pic;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox epack_v;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button epack_install;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.PictureBox epack_pic;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox easar_v;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button easar_install;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.PictureBox easar_pic;
        private System.Windows.Forms.Button create_exe;
        private System.Windows.Forms.Button easar_del;
        private System.Windows.Forms.Button epack_del;
        private System.Windows.Forms.Button ep_del;
        private System.Windows.Forms.Button electron_del;
        private System.Windows.Forms.Button recheck;
        private System.Windows.Forms.Button button1;
    }
}
