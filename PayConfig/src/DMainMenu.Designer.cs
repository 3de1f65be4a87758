namespace PayConfig
{
    partial class DMainMenu
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.BOpen = new System.Windows.Forms.Button();
            this.BClose = new System.Windows.Forms.Button();
            this.BSettle = new System.Windows.Forms.Button();
            this.BReprint = new System.Windows.Forms.Button();
            this.BSetting = new System.Windows.Forms.Button();
            this.BMin = new System.Windows.Forms.Button();
            this.LStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // BOpen
            // 
            this.BOpen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(116)))), ((int)(((byte)(181)))));
            this.BOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BOpen.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BOpen.ForeColor = System.Drawing.Color.White;
            this.BOpen.Location = new System.Drawing.Point(20, 20);
            this.BOpen.Name = "BOpen";
            this.BOpen.Size = new System.Drawing.Size(130, 40);
            this.BOpen.TabIndex = 0;
            this.BOpen.Text = "开启通知";
            this.BOpen.UseVisualStyleBackColor = false;
            this.BOpen.Click += new System.EventHandler(this.BOpen_Click);
            // 
            // BClose
            // 
            this.BClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(116)))), ((int)(((byte)(181)))));
            this.BClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BClose.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BClose.ForeColor = System.Drawing.Color.White;
            this.BClose.Location = new System.Drawing.Point(170, 20);
            this.BClose.Name = "BClose";
            this.BClose.Size = new System.Drawing.Size(130, 40);
            this.BClose.TabIndex = 1;
            this.BClose.Text = "关闭通知";
            this.BClose.UseVisualStyleBackColor = false;
            this.BClose.Click += new System.EventHandler(this.BClose_Click);
            // 
            // BSettle
            // 
            this.BSettle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(116)))), ((int)(((byte)(181)))));
            this.BSettle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BSettle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BSettle.ForeColor = System.Drawing.Color.White;
            this.BSettle.Location = new System.Drawing.Point(20, 75);
            this.BSettle.Name = "BSettle";
            this.BSettle.Size = new System.Drawing.Size(130, 40);
            this.BSettle.TabIndex = 2;
            this.BSettle.Text = "结算";
            this.BSettle.UseVisualStyleBackColor = false;
            this.BSettle.Click += new System.EventHandler(this.BSettle_Click);
            // 
            // BReprint
            // 
            this.BReprint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(116)))), ((int)(((byte)(181)))));
            this.BReprint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BReprint.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BReprint.ForeColor = System.Drawing.Color.White;
            this.BReprint.Location = new System.Drawing.Point(170, 75);
            this.BReprint.Name = "BReprint";
            this.BReprint.Size = new System.Drawing.Size(130, 40);
            this.BReprint.TabIndex = 3;
            this.BReprint.Text = "末笔重打";
            this.BReprint.UseVisualStyleBackColor = false;
            this.BReprint.Click += new System.EventHandler(this.BReprint_Click);
            // 
            // BSetting
            // 
            this.BSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(116)))), ((int)(((byte)(181)))));
            this.BSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BSetting.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BSetting.ForeColor = System.Drawing.Color.White;
            this.BSetting.Location = new System.Drawing.Point(20, 130);
            this.BSetting.Name = "BSetting";
            this.BSetting.Size = new System.Drawing.Size(130, 40);
            this.BSetting.TabIndex = 4;
            this.BSetting.Text = "设置";
            this.BSetting.UseVisualStyleBackColor = false;
            this.BSetting.Click += new System.EventHandler(this.BSetting_Click);
            // 
            // BMin
            // 
            this.BMin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(116)))), ((int)(((byte)(181)))));
            this.BMin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BMin.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BMin.ForeColor = System.Drawing.Color.White;
            this.BMin.Location = new System.Drawing.Point(170, 130);
            this.BMin.Name = "BMin";
            this.BMin.Size = new System.Drawing.Size(130, 40);
            this.BMin.TabIndex = 5;
            this.BMin.Text = "最小化";
            this.BMin.UseVisualStyleBackColor = false;
            this.BMin.Click += new System.EventHandler(this.BMin_Click);
            // 
            // LStatus
            // 
            this.LStatus.AutoSize = true;
            this.LStatus.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LStatus.Location = new System.Drawing.Point(20, 185);
            this.LStatus.Name = "LStatus";
            this.LStatus.Size = new System.Drawing.Size(56, 17);
            this.LStatus.TabIndex = 6;
            this.LStatus.Text = "";
            // 
            // DMainMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(320, 215);
            this.Controls.Add(this.LStatus);
            this.Controls.Add(this.BMin);
            this.Controls.Add(this.BSetting);
            this.Controls.Add(this.BReprint);
            this.Controls.Add(this.BSettle);
            this.Controls.Add(this.BClose);
            this.Controls.Add(this.BOpen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "DMainMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "码牌收款";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button BOpen;
        private System.Windows.Forms.Button BClose;
        private System.Windows.Forms.Button BSettle;
        private System.Windows.Forms.Button BReprint;
        private System.Windows.Forms.Button BSetting;
        private System.Windows.Forms.Button BMin;
        private System.Windows.Forms.Label LStatus;
    }
}
