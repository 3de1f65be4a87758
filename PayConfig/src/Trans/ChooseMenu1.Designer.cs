namespace PayConfig.Trans
{
    partial class ChooseMenu1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseMenu1));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btn_close = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.CPreDone = new System.Windows.Forms.Label();
            this.LPreDoneCanel = new System.Windows.Forms.Label();
            this.LPreCanel = new System.Windows.Forms.Label();
            this.LPreDone = new System.Windows.Forms.Label();
            this.LTrxamt = new System.Windows.Forms.Label();
            this.CPreCancel = new System.Windows.Forms.Label();
            this.CPreRefund = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(116)))), ((int)(((byte)(181)))));
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(300, 35);
            this.panel1.TabIndex = 24;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(36, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 17);
            this.label6.TabIndex = 18;
            this.label6.Text = "预授权管理";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::PayConfig.Properties.Resources.l_yushouquan;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(9, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(22, 22);
            this.pictureBox1.TabIndex = 18;
            this.pictureBox1.TabStop = false;
            // 
            // btn_close
            // 
            this.btn_close.BackColor = System.Drawing.Color.Transparent;
            this.btn_close.FlatAppearance.BorderSize = 0;
            this.btn_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_close.Image = ((System.Drawing.Image)(resources.GetObject("btn_close.Image")));
            this.btn_close.Location = new System.Drawing.Point(269, 3);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(22, 22);
            this.btn_close.TabIndex = 18;
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.LExit_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.CPreRefund);
            this.panel3.Controls.Add(this.CPreCancel);
            this.panel3.Controls.Add(this.CPreDone);
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Controls.Add(this.LPreDoneCanel);
            this.panel3.Controls.Add(this.LPreCanel);
            this.panel3.Controls.Add(this.LPreDone);
            this.panel3.Controls.Add(this.LTrxamt);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(300, 304);
            this.panel3.TabIndex = 25;
            // 
            // CPreDone
            // 
            this.CPreDone.AutoSize = true;
            this.CPreDone.BackColor = System.Drawing.Color.White;
            this.CPreDone.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CPreDone.Location = new System.Drawing.Point(73, 184);
            this.CPreDone.Name = "CPreDone";
            this.CPreDone.Size = new System.Drawing.Size(178, 28);
            this.CPreDone.TabIndex = 25;
            this.CPreDone.Text = "4.扫码预授权完成";
            this.CPreDone.Click += new System.EventHandler(this.CPreDone_Click);
            this.CPreDone.MouseEnter += new System.EventHandler(this.CPreDone_MouseEnter);
            this.CPreDone.MouseLeave += new System.EventHandler(this.CPreDone_MouseLeave);
            // 
            // LPreDoneCanel
            // 
            this.LPreDoneCanel.AutoSize = true;
            this.LPreDoneCanel.BackColor = System.Drawing.Color.White;
            this.LPreDoneCanel.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LPreDoneCanel.Location = new System.Drawing.Point(73, 141);
            this.LPreDoneCanel.Name = "LPreDoneCanel";
            this.LPreDoneCanel.Size = new System.Drawing.Size(178, 28);
            this.LPreDoneCanel.TabIndex = 21;
            this.LPreDoneCanel.Text = "3.预授权完成撤销";
            this.LPreDoneCanel.Click += new System.EventHandler(this.LPreDoneCanel_Click);
            this.LPreDoneCanel.MouseEnter += new System.EventHandler(this.LPreDoneCanel_MouseEnter);
            this.LPreDoneCanel.MouseLeave += new System.EventHandler(this.LPreDoneCanel_MouseLeave);
            // 
            // LPreCanel
            // 
            this.LPreCanel.AutoSize = true;
            this.LPreCanel.BackColor = System.Drawing.Color.White;
            this.LPreCanel.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LPreCanel.Location = new System.Drawing.Point(73, 96);
            this.LPreCanel.Name = "LPreCanel";
            this.LPreCanel.Size = new System.Drawing.Size(136, 28);
            this.LPreCanel.TabIndex = 18;
            this.LPreCanel.Text = "2.预授权撤销";
            this.LPreCanel.Click += new System.EventHandler(this.LPreCanel_Click);
            this.LPreCanel.MouseEnter += new System.EventHandler(this.LPreCanel_MouseEnter);
            this.LPreCanel.MouseLeave += new System.EventHandler(this.LPreCanel_MouseLeave);
            // 
            // LPreDone
            // 
            this.LPreDone.AutoSize = true;
            this.LPreDone.BackColor = System.Drawing.Color.White;
            this.LPreDone.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LPreDone.Location = new System.Drawing.Point(73, 51);
            this.LPreDone.Name = "LPreDone";
            this.LPreDone.Size = new System.Drawing.Size(136, 28);
            this.LPreDone.TabIndex = 17;
            this.LPreDone.Text = "1.预授权完成";
            this.LPreDone.Click += new System.EventHandler(this.LPreDone_Click);
            this.LPreDone.MouseEnter += new System.EventHandler(this.LPreDone_MouseEnter);
            this.LPreDone.MouseLeave += new System.EventHandler(this.LPreDone_MouseLeave);
            // 
            // LTrxamt
            // 
            this.LTrxamt.AutoSize = true;
            this.LTrxamt.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LTrxamt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.LTrxamt.Location = new System.Drawing.Point(151, 27);
            this.LTrxamt.Name = "LTrxamt";
            this.LTrxamt.Size = new System.Drawing.Size(0, 39);
            this.LTrxamt.TabIndex = 16;
            // 
            // CPreCancel
            // 
            this.CPreCancel.AutoSize = true;
            this.CPreCancel.BackColor = System.Drawing.Color.White;
            this.CPreCancel.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CPreCancel.Location = new System.Drawing.Point(73, 230);
            this.CPreCancel.Name = "CPreCancel";
            this.CPreCancel.Size = new System.Drawing.Size(178, 28);
            this.CPreCancel.TabIndex = 26;
            this.CPreCancel.Text = "5.扫码预授权撤销";
            this.CPreCancel.Click += new System.EventHandler(this.CPreCancel_Click);
            this.CPreCancel.MouseEnter += new System.EventHandler(this.CPreCancel_MouseEnter);
            this.CPreCancel.MouseLeave += new System.EventHandler(this.CPreCancel_MouseLeave);
            // 
            // CPreRefund
            // 
            this.CPreRefund.AutoSize = true;
            this.CPreRefund.BackColor = System.Drawing.Color.White;
            this.CPreRefund.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CPreRefund.Location = new System.Drawing.Point(73, 268);
            this.CPreRefund.Name = "CPreRefund";
            this.CPreRefund.Size = new System.Drawing.Size(178, 28);
            this.CPreRefund.TabIndex = 27;
            this.CPreRefund.Text = "6.扫码预授权退货";
            this.CPreRefund.Click += new System.EventHandler(this.CPreRefund_Click);
            this.CPreRefund.MouseEnter += new System.EventHandler(this.CPreRefund_MouseEnter);
            this.CPreRefund.MouseLeave += new System.EventHandler(this.CPreRefund_MouseLeave);
            // 
            // ChooseMenu1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(300, 306);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChooseMenu1";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "预授权管理";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label LTrxamt;
        private System.Windows.Forms.Label LPreCanel;
        private System.Windows.Forms.Label LPreDone;
        private System.Windows.Forms.Label LPreDoneCanel;
        private System.Windows.Forms.Label CPreDone;
        private System.Windows.Forms.Label CPreRefund;
        private System.Windows.Forms.Label CPreCancel;
    }
}
