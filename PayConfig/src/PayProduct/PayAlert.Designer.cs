namespace PayConfig.PayProduct
{
    partial class PayAlert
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
            this.components = new System.ComponentModel.Container();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.LAmount = new System.Windows.Forms.Label();
            this.LPayType = new System.Windows.Forms.Label();
            this.LPayTime = new System.Windows.Forms.Label();
            this.LCusname = new System.Windows.Forms.Label();
            this.BOk = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Controls.Add(this.LAmount);
            this.panel3.Controls.Add(this.LPayType);
            this.panel3.Controls.Add(this.LPayTime);
            this.panel3.Controls.Add(this.LCusname);
            this.panel3.Controls.Add(this.BOk);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(300, 220);
            this.panel3.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(116)))), ((int)(((byte)(181)))));
            this.panel1.Controls.Add(this.label6);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(300, 35);
            this.panel1.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(12, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 17);
            this.label6.TabIndex = 0;
            this.label6.Text = "收款成功";
            // 
            // LAmount
            // 
            this.LAmount.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.LAmount.Location = new System.Drawing.Point(0, 42);
            this.LAmount.Name = "LAmount";
            this.LAmount.Size = new System.Drawing.Size(298, 45);
            this.LAmount.TabIndex = 1;
            this.LAmount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LPayType
            // 
            this.LPayType.AutoSize = true;
            this.LPayType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LPayType.Location = new System.Drawing.Point(20, 95);
            this.LPayType.Name = "LPayType";
            this.LPayType.Size = new System.Drawing.Size(0, 17);
            this.LPayType.TabIndex = 2;
            // 
            // LPayTime
            // 
            this.LPayTime.AutoSize = true;
            this.LPayTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LPayTime.Location = new System.Drawing.Point(20, 118);
            this.LPayTime.Name = "LPayTime";
            this.LPayTime.Size = new System.Drawing.Size(0, 17);
            this.LPayTime.TabIndex = 3;
            // 
            // LCusname
            // 
            this.LCusname.AutoSize = true;
            this.LCusname.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LCusname.Location = new System.Drawing.Point(20, 141);
            this.LCusname.Name = "LCusname";
            this.LCusname.Size = new System.Drawing.Size(0, 17);
            this.LCusname.TabIndex = 4;
            // 
            // BOk
            // 
            this.BOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(116)))), ((int)(((byte)(181)))));
            this.BOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BOk.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BOk.ForeColor = System.Drawing.Color.White;
            this.BOk.Location = new System.Drawing.Point(100, 173);
            this.BOk.Name = "BOk";
            this.BOk.Size = new System.Drawing.Size(100, 32);
            this.BOk.TabIndex = 5;
            this.BOk.Text = "确定";
            this.BOk.UseVisualStyleBackColor = false;
            this.BOk.Click += new System.EventHandler(this.BOk_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // PayAlert
            // 
            this.AcceptButton = this.BOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 220);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PayAlert";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "收款提示";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.PayAlert_Load);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label LAmount;
        private System.Windows.Forms.Label LPayType;
        private System.Windows.Forms.Label LPayTime;
        private System.Windows.Forms.Label LCusname;
        private System.Windows.Forms.Button BOk;
        private System.Windows.Forms.Timer timer1;
    }
}
