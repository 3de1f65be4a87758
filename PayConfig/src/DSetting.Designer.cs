namespace PayConfig {
    partial class DSetting {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DSetting));
            this.Panleft = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.panscroll = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Save = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.TScan = new System.Windows.Forms.TextBox();
            this.TPrePayManage = new System.Windows.Forms.TextBox();
            this.CPrePayManage = new System.Windows.Forms.CheckBox();
            this.CCard = new System.Windows.Forms.CheckBox();
            this.TPrePay = new System.Windows.Forms.TextBox();
            this.TCard = new System.Windows.Forms.TextBox();
            this.CScan = new System.Windows.Forms.CheckBox();
            this.CPrePay = new System.Windows.Forms.CheckBox();
            this.BBackConfig = new System.Windows.Forms.Button();
            this.CView = new System.Windows.Forms.CheckBox();
            this.TSearch = new System.Windows.Forms.TextBox();
            this.CSearch = new System.Windows.Forms.CheckBox();
            this.TSystem = new System.Windows.Forms.TextBox();
            this.CSystem = new System.Windows.Forms.CheckBox();
            this.TMin = new System.Windows.Forms.TextBox();
            this.CMin = new System.Windows.Forms.CheckBox();
            this.THotKey = new System.Windows.Forms.TextBox();
            this.CAlt = new System.Windows.Forms.CheckBox();
            this.CShift = new System.Windows.Forms.CheckBox();
            this.CCtrl = new System.Windows.Forms.CheckBox();
            this.CReload = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.CPayAlert = new System.Windows.Forms.CheckBox();
            this.CPrintCusFlag = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.MapaiPrintTimes = new System.Windows.Forms.NumericUpDown();
            this.button2 = new System.Windows.Forms.Button();
            this.CPlayAudio = new System.Windows.Forms.CheckBox();
            this.CPrintFlag = new System.Windows.Forms.CheckBox();
            this.CPrintTicket = new System.Windows.Forms.CheckBox();
            this.CAutoStart = new System.Windows.Forms.CheckBox();
            this.printerComboBoxmapai = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.TAppid = new System.Windows.Forms.TextBox();
            this.TCusid = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Panup = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.BBack = new System.Windows.Forms.Button();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.BootSwitch = new System.Windows.Forms.PictureBox();
            this.label15 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.scrollBar1 = new PayConfig.UserControls.ScrollBar();
            this.Panleft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panscroll.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MapaiPrintTimes)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.Panup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BootSwitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // Panleft
            // 
            this.Panleft.BackColor = System.Drawing.Color.Transparent;
            this.Panleft.Controls.Add(this.label15);
            this.Panleft.Controls.Add(this.pictureBox3);
            this.Panleft.Controls.Add(this.label14);
            this.Panleft.Controls.Add(this.pictureBox6);
            this.Panleft.Controls.Add(this.label13);
            this.Panleft.Controls.Add(this.label11);
            this.Panleft.Controls.Add(this.pictureBox4);
            this.Panleft.Controls.Add(this.pictureBox2);
            this.Panleft.Location = new System.Drawing.Point(0, 31);
            this.Panleft.Name = "Panleft";
            this.Panleft.Size = new System.Drawing.Size(106, 365);
            this.Panleft.TabIndex = 1;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(17, 86);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(68, 17);
            this.label14.TabIndex = 14;
            this.label14.Text = "快捷键配置";
            this.label14.Click += new System.EventHandler(this.skeybutton_Click);
            this.label14.MouseEnter += new System.EventHandler(this.labelskey_MouseEnter);
            this.label14.MouseLeave += new System.EventHandler(this.labelskey_MouseLeave);
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox6.Location = new System.Drawing.Point(1, 77);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(100, 37);
            this.pictureBox6.TabIndex = 12;
            this.pictureBox6.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(22, 51);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 17);
            this.label13.TabIndex = 10;
            this.label13.Text = "码牌配置";
            this.label13.Click += new System.EventHandler(this.mapaibutton_Click);
            this.label13.MouseEnter += new System.EventHandler(this.labelmapai_MouseEnter);
            this.label13.MouseLeave += new System.EventHandler(this.labelmapai_MouseLeave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.White;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(21, 13);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 17);
            this.label11.TabIndex = 8;
            this.label11.Text = "参数配置";
            this.label11.Click += new System.EventHandler(this.canshubutton_Click);
            this.label11.MouseEnter += new System.EventHandler(this.labelcanshu_MouseEnter);
            this.label11.MouseLeave += new System.EventHandler(this.labelcanshu_MouseLeave);
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Location = new System.Drawing.Point(1, 40);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(100, 37);
            this.pictureBox4.TabIndex = 2;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.White;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Location = new System.Drawing.Point(1, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(100, 41);
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // panscroll
            // 
            this.panscroll.AutoScroll = true;
            this.panscroll.BackColor = System.Drawing.Color.White;
            this.panscroll.Controls.Add(this.panel1);
            this.panscroll.Location = new System.Drawing.Point(97, 31);
            this.panscroll.Name = "panscroll";
            this.panscroll.Size = new System.Drawing.Size(567, 365);
            this.panscroll.TabIndex = 1;
            this.panscroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.panscroll_Scroll);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.Save);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(454, 963);
            this.panel1.TabIndex = 0;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(116)))), ((int)(((byte)(181)))));
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(162, 916);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(99, 38);
            this.Save.TabIndex = 4;
            this.Save.Text = "保存(Enter)";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.BConfirm_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.TScan);
            this.groupBox4.Controls.Add(this.TPrePayManage);
            this.groupBox4.Controls.Add(this.CPrePayManage);
            this.groupBox4.Controls.Add(this.CCard);
            this.groupBox4.Controls.Add(this.TPrePay);
            this.groupBox4.Controls.Add(this.TCard);
            this.groupBox4.Controls.Add(this.CScan);
            this.groupBox4.Controls.Add(this.CPrePay);
            this.groupBox4.Controls.Add(this.BBackConfig);
            this.groupBox4.Controls.Add(this.CView);
            this.groupBox4.Controls.Add(this.TSearch);
            this.groupBox4.Controls.Add(this.CSearch);
            this.groupBox4.Controls.Add(this.TSystem);
            this.groupBox4.Controls.Add(this.CSystem);
            this.groupBox4.Controls.Add(this.TMin);
            this.groupBox4.Controls.Add(this.CMin);
            this.groupBox4.Controls.Add(this.THotKey);
            this.groupBox4.Controls.Add(this.CAlt);
            this.groupBox4.Controls.Add(this.CShift);
            this.groupBox4.Controls.Add(this.CCtrl);
            this.groupBox4.Controls.Add(this.CReload);
            this.groupBox4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox4.Location = new System.Drawing.Point(27, 516);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(422, 264);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "快捷键配置";
            // 
            // TScan
            // 
            this.TScan.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TScan.Location = new System.Drawing.Point(106, 94);
            this.TScan.Name = "TScan";
            this.TScan.Size = new System.Drawing.Size(83, 23);
            this.TScan.TabIndex = 30;
            this.TScan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.localKeyDown);
            this.TScan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.localKeyPress);
            // 
            // TPrePayManage
            // 
            this.TPrePayManage.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TPrePayManage.Location = new System.Drawing.Point(106, 159);
            this.TPrePayManage.Name = "TPrePayManage";
            this.TPrePayManage.Size = new System.Drawing.Size(83, 23);
            this.TPrePayManage.TabIndex = 29;
            this.TPrePayManage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.localKeyDown);
            this.TPrePayManage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.localKeyPress);
            // 
            // CPrePayManage
            // 
            this.CPrePayManage.AutoSize = true;
            this.CPrePayManage.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CPrePayManage.Location = new System.Drawing.Point(30, 160);
            this.CPrePayManage.Name = "CPrePayManage";
            this.CPrePayManage.Size = new System.Drawing.Size(75, 21);
            this.CPrePayManage.TabIndex = 28;
            this.CPrePayManage.Text = "末笔重打";
            this.CPrePayManage.UseVisualStyleBackColor = true;
            this.CPrePayManage.Click += new System.EventHandler(this.CPrePayManage_Click);
            // 
            // CCard
            // 
            this.CCard.AutoSize = true;
            this.CCard.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CCard.Location = new System.Drawing.Point(30, 128);
            this.CCard.Name = "CCard";
            this.CCard.Size = new System.Drawing.Size(75, 21);
            this.CCard.TabIndex = 27;
            this.CCard.Text = "关闭通知";
            this.CCard.UseVisualStyleBackColor = true;
            this.CCard.Click += new System.EventHandler(this.CCard_Click);
            // 
            // TPrePay
            // 
            this.TPrePay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TPrePay.Location = new System.Drawing.Point(280, 94);
            this.TPrePay.Name = "TPrePay";
            this.TPrePay.Size = new System.Drawing.Size(83, 23);
            this.TPrePay.TabIndex = 26;
            this.TPrePay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.localKeyDown);
            this.TPrePay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.localKeyPress);
            // 
            // TCard
            // 
            this.TCard.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TCard.Location = new System.Drawing.Point(106, 126);
            this.TCard.Name = "TCard";
            this.TCard.Size = new System.Drawing.Size(83, 23);
            this.TCard.TabIndex = 25;
            this.TCard.KeyDown += new System.Windows.Forms.KeyEventHandler(this.localKeyDown);
            this.TCard.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.localKeyPress);
            // 
            // CScan
            // 
            this.CScan.AutoSize = true;
            this.CScan.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CScan.Location = new System.Drawing.Point(30, 96);
            this.CScan.Name = "CScan";
            this.CScan.Size = new System.Drawing.Size(75, 21);
            this.CScan.TabIndex = 24;
            this.CScan.Text = "开启通知";
            this.CScan.UseVisualStyleBackColor = true;
            this.CScan.Click += new System.EventHandler(this.CScan_Click);
            // 
            // CPrePay
            // 
            this.CPrePay.AutoSize = true;
            this.CPrePay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CPrePay.Location = new System.Drawing.Point(225, 94);
            this.CPrePay.Name = "CPrePay";
            this.CPrePay.Size = new System.Drawing.Size(51, 21);
            this.CPrePay.TabIndex = 23;
            this.CPrePay.Text = "结算";
            this.CPrePay.UseVisualStyleBackColor = true;
            this.CPrePay.Click += new System.EventHandler(this.CPrePay_Click);
            // 
            // BBackConfig
            // 
            this.BBackConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(116)))), ((int)(((byte)(181)))));
            this.BBackConfig.FlatAppearance.BorderSize = 0;
            this.BBackConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BBackConfig.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BBackConfig.ForeColor = System.Drawing.Color.White;
            this.BBackConfig.Location = new System.Drawing.Point(30, 199);
            this.BBackConfig.Name = "BBackConfig";
            this.BBackConfig.Size = new System.Drawing.Size(107, 27);
            this.BBackConfig.TabIndex = 22;
            this.BBackConfig.Text = "还原默认配置";
            this.BBackConfig.UseVisualStyleBackColor = false;
            this.BBackConfig.Click += new System.EventHandler(this.BBackConfig_Click);
            // 
            // CView
            // 
            this.CView.AutoSize = true;
            this.CView.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CView.Location = new System.Drawing.Point(225, 161);
            this.CView.Name = "CView";
            this.CView.Size = new System.Drawing.Size(87, 21);
            this.CView.TabIndex = 21;
            this.CView.Text = "隐藏悬浮窗";
            this.CView.UseVisualStyleBackColor = true;
            this.CView.Click += new System.EventHandler(this.CView_Click);
            // 
            // TSearch
            // 
            this.TSearch.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TSearch.Location = new System.Drawing.Point(280, 127);
            this.TSearch.Name = "TSearch";
            this.TSearch.Size = new System.Drawing.Size(83, 23);
            this.TSearch.TabIndex = 20;
            this.TSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.localKeyDown);
            this.TSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.localKeyPress);
            // 
            // CSearch
            // 
            this.CSearch.AutoSize = true;
            this.CSearch.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CSearch.Location = new System.Drawing.Point(225, 126);
            this.CSearch.Name = "CSearch";
            this.CSearch.Size = new System.Drawing.Size(51, 21);
            this.CSearch.TabIndex = 19;
            this.CSearch.Text = "查询";
            this.CSearch.UseVisualStyleBackColor = true;
            this.CSearch.Click += new System.EventHandler(this.CSearch_Click);
            // 
            // TSystem
            // 
            this.TSystem.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TSystem.Location = new System.Drawing.Point(280, 60);
            this.TSystem.Name = "TSystem";
            this.TSystem.Size = new System.Drawing.Size(83, 23);
            this.TSystem.TabIndex = 8;
            this.TSystem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.localKeyDown);
            this.TSystem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.localKeyPress);
            // 
            // CSystem
            // 
            this.CSystem.AutoSize = true;
            this.CSystem.Checked = true;
            this.CSystem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CSystem.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CSystem.Location = new System.Drawing.Point(225, 62);
            this.CSystem.Name = "CSystem";
            this.CSystem.Size = new System.Drawing.Size(51, 21);
            this.CSystem.TabIndex = 7;
            this.CSystem.Text = "设置\r\n";
            this.CSystem.UseVisualStyleBackColor = true;
            this.CSystem.Click += new System.EventHandler(this.CSystem_Click);
            // 
            // TMin
            // 
            this.TMin.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TMin.Location = new System.Drawing.Point(106, 60);
            this.TMin.Name = "TMin";
            this.TMin.Size = new System.Drawing.Size(83, 23);
            this.TMin.TabIndex = 6;
            this.TMin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.localKeyDown);
            this.TMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.localKeyPress);
            // 
            // CMin
            // 
            this.CMin.AutoSize = true;
            this.CMin.Checked = true;
            this.CMin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CMin.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CMin.Location = new System.Drawing.Point(30, 63);
            this.CMin.Name = "CMin";
            this.CMin.Size = new System.Drawing.Size(63, 21);
            this.CMin.TabIndex = 5;
            this.CMin.Text = "最小化";
            this.CMin.UseVisualStyleBackColor = true;
            this.CMin.Click += new System.EventHandler(this.CMin_Click);
            // 
            // THotKey
            // 
            this.THotKey.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.THotKey.Location = new System.Drawing.Point(280, 29);
            this.THotKey.Name = "THotKey";
            this.THotKey.Size = new System.Drawing.Size(83, 23);
            this.THotKey.TabIndex = 4;
            this.THotKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keyDown);
            this.THotKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keyPress);
            // 
            // CAlt
            // 
            this.CAlt.AutoSize = true;
            this.CAlt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CAlt.Location = new System.Drawing.Point(225, 31);
            this.CAlt.Name = "CAlt";
            this.CAlt.Size = new System.Drawing.Size(51, 21);
            this.CAlt.TabIndex = 3;
            this.CAlt.Text = "Alt+";
            this.CAlt.UseVisualStyleBackColor = true;
            // 
            // CShift
            // 
            this.CShift.AutoSize = true;
            this.CShift.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CShift.Location = new System.Drawing.Point(169, 31);
            this.CShift.Name = "CShift";
            this.CShift.Size = new System.Drawing.Size(61, 21);
            this.CShift.TabIndex = 2;
            this.CShift.Text = "Shift+";
            this.CShift.UseVisualStyleBackColor = true;
            // 
            // CCtrl
            // 
            this.CCtrl.AutoSize = true;
            this.CCtrl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CCtrl.Location = new System.Drawing.Point(117, 31);
            this.CCtrl.Name = "CCtrl";
            this.CCtrl.Size = new System.Drawing.Size(56, 21);
            this.CCtrl.TabIndex = 1;
            this.CCtrl.Text = "Ctrl+";
            this.CCtrl.UseVisualStyleBackColor = true;
            // 
            // CReload
            // 
            this.CReload.AutoSize = true;
            this.CReload.Checked = true;
            this.CReload.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CReload.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CReload.Location = new System.Drawing.Point(30, 31);
            this.CReload.Name = "CReload";
            this.CReload.Size = new System.Drawing.Size(75, 21);
            this.CReload.TabIndex = 0;
            this.CReload.Tag = "";
            this.CReload.Text = "窗口还原";
            this.CReload.UseVisualStyleBackColor = true;
            this.CReload.Click += new System.EventHandler(this.CReload_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.CPayAlert);
            this.groupBox3.Controls.Add(this.CPrintCusFlag);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.pictureBox5);
            this.groupBox3.Controls.Add(this.MapaiPrintTimes);
            this.groupBox3.Controls.Add(this.button2);
            this.groupBox3.Controls.Add(this.CPlayAudio);
            this.groupBox3.Controls.Add(this.CPrintFlag);
            this.groupBox3.Controls.Add(this.CPrintTicket);
            this.groupBox3.Controls.Add(this.CAutoStart);
            this.groupBox3.Controls.Add(this.printerComboBoxmapai);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox3.Location = new System.Drawing.Point(27, 146);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(423, 356);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "码牌通知配置";
            // 
            // CPayAlert
            // 
            this.CPayAlert.AutoSize = true;
            this.CPayAlert.Location = new System.Drawing.Point(30, 218);
            this.CPayAlert.Name = "CPayAlert";
            this.CPayAlert.Size = new System.Drawing.Size(112, 24);
            this.CPayAlert.TabIndex = 19;
            this.CPayAlert.Text = "开启弹窗提示";
            this.CPayAlert.UseVisualStyleBackColor = true;
            // 
            // CPrintCusFlag
            // 
            this.CPrintCusFlag.AutoSize = true;
            this.CPrintCusFlag.Location = new System.Drawing.Point(30, 158);
            this.CPrintCusFlag.Name = "CPrintCusFlag";
            this.CPrintCusFlag.Size = new System.Drawing.Size(140, 24);
            this.CPrintCusFlag.TabIndex = 18;
            this.CPrintCusFlag.Text = "开启打印客户备注";
            this.CPrintCusFlag.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(60, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 20);
            this.label4.TabIndex = 16;
            this.label4.Text = "通知开关";
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(30, 38);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(25, 25);
            this.pictureBox5.TabIndex = 15;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Click += new System.EventHandler(this.BStop_Click);
            // 
            // MapaiPrintTimes
            // 
            this.MapaiPrintTimes.Location = new System.Drawing.Point(108, 316);
            this.MapaiPrintTimes.Name = "MapaiPrintTimes";
            this.MapaiPrintTimes.Size = new System.Drawing.Size(55, 26);
            this.MapaiPrintTimes.TabIndex = 11;
            this.MapaiPrintTimes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TPrintTimes_KeyPress);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(116)))), ((int)(((byte)(181)))));
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(150, 33);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(84, 34);
            this.button2.TabIndex = 12;
            this.button2.Text = "码牌配置";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.LSetCodeid_Click);
            // 
            // CPlayAudio
            // 
            this.CPlayAudio.AutoSize = true;
            this.CPlayAudio.Location = new System.Drawing.Point(30, 186);
            this.CPlayAudio.Name = "CPlayAudio";
            this.CPlayAudio.Size = new System.Drawing.Size(112, 24);
            this.CPlayAudio.TabIndex = 11;
            this.CPlayAudio.Text = "开启语音播报";
            this.CPlayAudio.UseVisualStyleBackColor = true;
            // 
            // CPrintFlag
            // 
            this.CPrintFlag.AutoSize = true;
            this.CPrintFlag.Location = new System.Drawing.Point(30, 130);
            this.CPrintFlag.Name = "CPrintFlag";
            this.CPrintFlag.Size = new System.Drawing.Size(112, 24);
            this.CPrintFlag.TabIndex = 10;
            this.CPrintFlag.Text = "开启打印备注";
            this.CPrintFlag.UseVisualStyleBackColor = true;
            // 
            // CPrintTicket
            // 
            this.CPrintTicket.AutoSize = true;
            this.CPrintTicket.Location = new System.Drawing.Point(30, 101);
            this.CPrintTicket.Name = "CPrintTicket";
            this.CPrintTicket.Size = new System.Drawing.Size(168, 24);
            this.CPrintTicket.TabIndex = 9;
            this.CPrintTicket.Text = "开启码牌打印小票功能";
            this.CPrintTicket.UseVisualStyleBackColor = true;
            // 
            // CAutoStart
            // 
            this.CAutoStart.AutoSize = true;
            this.CAutoStart.Location = new System.Drawing.Point(30, 73);
            this.CAutoStart.Name = "CAutoStart";
            this.CAutoStart.Size = new System.Drawing.Size(280, 24);
            this.CAutoStart.TabIndex = 8;
            this.CAutoStart.Text = "启动小通付时自动启动码牌交易结果通知";
            this.CAutoStart.UseVisualStyleBackColor = true;
            // 
            // printerComboBoxmapai
            // 
            this.printerComboBoxmapai.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.printerComboBoxmapai.FormattingEnabled = true;
            this.printerComboBoxmapai.Location = new System.Drawing.Point(30, 280);
            this.printerComboBoxmapai.Name = "printerComboBoxmapai";
            this.printerComboBoxmapai.Size = new System.Drawing.Size(343, 25);
            this.printerComboBoxmapai.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(30, 256);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 17);
            this.label6.TabIndex = 6;
            this.label6.Text = "选择小票打印机：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(30, 317);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 20);
            this.label7.TabIndex = 1;
            this.label7.Text = "打印次数：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.TAppid);
            this.groupBox1.Controls.Add(this.TCusid);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(27, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(423, 133);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "参数配置";
            // 
            // TAppid
            // 
            this.TAppid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TAppid.Location = new System.Drawing.Point(95, 80);
            this.TAppid.Name = "TAppid";
            this.TAppid.Size = new System.Drawing.Size(199, 23);
            this.TAppid.TabIndex = 3;
            // 
            // TCusid
            // 
            this.TCusid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TCusid.Location = new System.Drawing.Point(95, 39);
            this.TCusid.Name = "TCusid";
            this.TCusid.Size = new System.Drawing.Size(199, 23);
            this.TCusid.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(30, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "终端编号：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(30, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "商户编码：";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.Panup);
            this.panel2.Controls.Add(this.scrollBar1);
            this.panel2.Controls.Add(this.panscroll);
            this.panel2.Controls.Add(this.Panleft);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(600, 400);
            this.panel2.TabIndex = 14;
            // 
            // Panup
            // 
            this.Panup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(116)))), ((int)(((byte)(181)))));
            this.Panup.Controls.Add(this.label10);
            this.Panup.Controls.Add(this.pictureBox1);
            this.Panup.Controls.Add(this.BBack);
            this.Panup.Location = new System.Drawing.Point(0, 0);
            this.Panup.Name = "Panup";
            this.Panup.Size = new System.Drawing.Size(599, 35);
            this.Panup.TabIndex = 0;
            this.Panup.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Panup_MouseDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(31, 5);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(37, 19);
            this.label10.TabIndex = 11;
            this.label10.Text = "设置";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::PayConfig.Properties.Resources.l_setting;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(8, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(22, 22);
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // BBack
            // 
            this.BBack.BackColor = System.Drawing.Color.Transparent;
            this.BBack.BackgroundImage = global::PayConfig.Properties.Resources.closewindows;
            this.BBack.FlatAppearance.BorderSize = 0;
            this.BBack.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Crimson;
            this.BBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BBack.Location = new System.Drawing.Point(553, 0);
            this.BBack.Name = "BBack";
            this.BBack.Size = new System.Drawing.Size(45, 30);
            this.BBack.TabIndex = 0;
            this.BBack.UseVisualStyleBackColor = false;
            this.BBack.Click += new System.EventHandler(this.BBack_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.BootSwitch);
            this.groupBox2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.Location = new System.Drawing.Point(27, 795);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(423, 98);
            this.groupBox2.TabIndex = 40;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "开机启动配置";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(60, 41);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 20);
            this.label9.TabIndex = 16;
            this.label9.Text = "开关";
            // 
            // BootSwitch
            // 
            this.BootSwitch.BackColor = System.Drawing.Color.Transparent;
            this.BootSwitch.Image = global::PayConfig.Properties.Resources.off;
            this.BootSwitch.Location = new System.Drawing.Point(30, 38);
            this.BootSwitch.Name = "BootSwitch";
            this.BootSwitch.Size = new System.Drawing.Size(25, 25);
            this.BootSwitch.TabIndex = 15;
            this.BootSwitch.TabStop = false;
            this.BootSwitch.Click += new System.EventHandler(this.BootSwitch_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(17, 117);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(56, 17);
            this.label15.TabIndex = 15;
            this.label15.Text = "开机启动";
            this.label15.Click += new System.EventHandler(this.label15_Click);
            this.label15.MouseEnter += new System.EventHandler(this.label15_MouseEnter);
            this.label15.MouseLeave += new System.EventHandler(this.label15_MouseLeave);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Location = new System.Drawing.Point(1, 110);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(100, 37);
            this.pictureBox3.TabIndex = 16;
            this.pictureBox3.TabStop = false;
            // 
            // scrollBar1
            // 
            this.scrollBar1.Active = true;
            this.scrollBar1.ActiveColor = System.Drawing.Color.Transparent;
            this.scrollBar1.BackColor = System.Drawing.Color.White;
            this.scrollBar1.ForeColor = System.Drawing.Color.Black;
            this.scrollBar1.HoverColor = System.Drawing.Color.Transparent;
            this.scrollBar1.Location = new System.Drawing.Point(585, 31);
            this.scrollBar1.MinSlideBarLenght = 30;
            this.scrollBar1.Name = "scrollBar1";
            this.scrollBar1.NeedSleep = false;
            this.scrollBar1.NormalColor = System.Drawing.Color.Transparent;
            this.scrollBar1.RelaPanel = this.panscroll;
            this.scrollBar1.Size = new System.Drawing.Size(14, 365);
            this.scrollBar1.TabIndex = 2;
            // 
            // DSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "DSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设置";
            this.TopMost = true;
            this.Panleft.ResumeLayout(false);
            this.Panleft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panscroll.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MapaiPrintTimes)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.Panup.ResumeLayout(false);
            this.Panup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BootSwitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        public const int WM_SYSCOMMAND = 0x0112;

        public const int SC_MOVE = 0xF010;

        public const int HTCAPTION = 0x0002;

        [System.Runtime.InteropServices.DllImport("user32.dll")]

        public static extern bool ReleaseCapture();

        [System.Runtime.InteropServices.DllImport("user32.dll")]

        public static extern bool SendMessage(System.IntPtr hwnd, int wMsg, int wParam, int IParam);  
        private System.Windows.Forms.Panel Panup;
        private System.Windows.Forms.Panel Panleft;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.Panel panscroll;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.CheckBox CPlayAudio;
        private System.Windows.Forms.CheckBox CPrintFlag;
        private System.Windows.Forms.CheckBox CPrintTicket;
        private System.Windows.Forms.CheckBox CAutoStart;
        private System.Windows.Forms.ComboBox printerComboBoxmapai;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox TAppid;
        private System.Windows.Forms.TextBox TCusid;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox TSystem;
        private System.Windows.Forms.CheckBox CSystem;
        private System.Windows.Forms.TextBox TMin;
        private System.Windows.Forms.CheckBox CMin;
        private System.Windows.Forms.TextBox THotKey;
        private System.Windows.Forms.CheckBox CAlt;
        private System.Windows.Forms.CheckBox CShift;
        private System.Windows.Forms.CheckBox CCtrl;
        private System.Windows.Forms.CheckBox CReload;
        private System.Windows.Forms.Button BBackConfig;
        private System.Windows.Forms.CheckBox CView;
        private System.Windows.Forms.TextBox TSearch;
        private System.Windows.Forms.CheckBox CSearch;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.NumericUpDown MapaiPrintTimes;
        private System.Windows.Forms.Button BBack;

        private PayConfig.UserControls.ScrollBar scrollBar1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.TextBox TPrePay;
        private System.Windows.Forms.TextBox TCard;
        private System.Windows.Forms.CheckBox CScan;
        private System.Windows.Forms.CheckBox CPrePay;
        private System.Windows.Forms.TextBox TScan;
        private System.Windows.Forms.TextBox TPrePayManage;
        private System.Windows.Forms.CheckBox CPrePayManage;
        private System.Windows.Forms.CheckBox CCard;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.CheckBox CPrintCusFlag;
        private System.Windows.Forms.CheckBox CPayAlert;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox BootSwitch;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.PictureBox pictureBox3;
    }
}
