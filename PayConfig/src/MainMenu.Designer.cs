namespace PayConfig
{
    partial class MainMenu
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
            this.BSetting = new System.Windows.Forms.Button();
            this.BPreAuth = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // BSetting
            // 
            this.BSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(116)))), ((int)(((byte)(181)))));
            this.BSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BSetting.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BSetting.ForeColor = System.Drawing.Color.White;
            this.BSetting.Location = new System.Drawing.Point(20, 20);
            this.BSetting.Name = "BSetting";
            this.BSetting.Size = new System.Drawing.Size(200, 40);
            this.BSetting.TabIndex = 0;
            this.BSetting.Text = "设置";
            this.BSetting.UseVisualStyleBackColor = false;
            this.BSetting.Click += new System.EventHandler(this.BSetting_Click);
            // 
            // BPreAuth
            // 
            this.BPreAuth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(116)))), ((int)(((byte)(181)))));
            this.BPreAuth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BPreAuth.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BPreAuth.ForeColor = System.Drawing.Color.White;
            this.BPreAuth.Location = new System.Drawing.Point(20, 75);
            this.BPreAuth.Name = "BPreAuth";
            this.BPreAuth.Size = new System.Drawing.Size(200, 40);
            this.BPreAuth.TabIndex = 1;
            this.BPreAuth.Text = "预授权管理";
            this.BPreAuth.UseVisualStyleBackColor = false;
            this.BPreAuth.Click += new System.EventHandler(this.BPreAuth_Click);
            // 
            // MainMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(240, 135);
            this.Controls.Add(this.BPreAuth);
            this.Controls.Add(this.BSetting);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "MainMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "收银支付";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button BSetting;
        private System.Windows.Forms.Button BPreAuth;
    }
}
