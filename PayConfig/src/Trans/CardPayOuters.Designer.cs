namespace PayConfig.Trans
{
    partial class CardPayOuters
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
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LTitle = new System.Windows.Forms.Label();
            this.btn_close = new System.Windows.Forms.Button();
            this.LTrxamt = new System.Windows.Forms.Label();
            this.TTrxamt = new System.Windows.Forms.TextBox();
            this.LAuthNo = new System.Windows.Forms.Label();
            this.TAuthNo = new System.Windows.Forms.TextBox();
            this.LOldTrace = new System.Windows.Forms.Label();
            this.TOldTrace = new System.Windows.Forms.TextBox();
            this.LOldDate = new System.Windows.Forms.Label();
            this.TOldDate = new System.Windows.Forms.TextBox();
            this.BOk = new System.Windows.Forms.Button();
            this.BBack = new System.Windows.Forms.Button();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.LTrxamt);
            this.panel3.Controls.Add(this.TTrxamt);
            this.panel3.Controls.Add(this.LAuthNo);
            this.panel3.Controls.Add(this.TAuthNo);
            this.panel3.Controls.Add(this.LOldTrace);
            this.panel3.Controls.Add(this.TOldTrace);
            this.panel3.Controls.Add(this.LOldDate);
            this.panel3.Controls.Add(this.TOldDate);
            this.panel3.Controls.Add(this.BOk);
            this.panel3.Controls.Add(this.BBack);
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(300, 240);
            this.panel3.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(116)))), ((int)(((byte)(181)))));
            this.panel1.Controls.Add(this.LTitle);
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(300, 35);
            this.panel1.TabIndex = 10;
            // 
            // LTitle
            // 
            this.LTitle.AutoSize = true;
            this.LTitle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LTitle.ForeColor = System.Drawing.Color.White;
            this.LTitle.Location = new System.Drawing.Point(12, 9);
            this.LTitle.Name = "LTitle";
            this.LTitle.Size = new System.Drawing.Size(68, 17);
            this.LTitle.TabIndex = 0;
            this.LTitle.Text = "预授权完成";
            // 
            // btn_close
            // 
            this.btn_close.BackColor = System.Drawing.Color.Transparent;
            this.btn_close.FlatAppearance.BorderSize = 0;
            this.btn_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_close.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_close.ForeColor = System.Drawing.Color.White;
            this.btn_close.Location = new System.Drawing.Point(266, 3);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(28, 28);
            this.btn_close.TabIndex = 1;
            this.btn_close.TabStop = false;
            this.btn_close.Text = "×";
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.BBack_Click);
            // 
            // LTrxamt
            // 
            this.LTrxamt.AutoSize = true;
            this.LTrxamt.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LTrxamt.Location = new System.Drawing.Point(15, 58);
            this.LTrxamt.Name = "LTrxamt";
            this.LTrxamt.Size = new System.Drawing.Size(90, 21);
            this.LTrxamt.TabIndex = 11;
            this.LTrxamt.Text = "交易金额：";
            // 
            // TTrxamt
            // 
            this.TTrxamt.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TTrxamt.Location = new System.Drawing.Point(125, 55);
            this.TTrxamt.Name = "TTrxamt";
            this.TTrxamt.Size = new System.Drawing.Size(155, 29);
            this.TTrxamt.TabIndex = 0;
            // 
            // LAuthNo
            // 
            this.LAuthNo.AutoSize = true;
            this.LAuthNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LAuthNo.Location = new System.Drawing.Point(15, 98);
            this.LAuthNo.Name = "LAuthNo";
            this.LAuthNo.Size = new System.Drawing.Size(90, 21);
            this.LAuthNo.TabIndex = 12;
            this.LAuthNo.Text = "原授权码：";
            // 
            // TAuthNo
            // 
            this.TAuthNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TAuthNo.Location = new System.Drawing.Point(125, 95);
            this.TAuthNo.MaxLength = 6;
            this.TAuthNo.Name = "TAuthNo";
            this.TAuthNo.Size = new System.Drawing.Size(155, 29);
            this.TAuthNo.TabIndex = 1;
            // 
            // LOldTrace
            // 
            this.LOldTrace.AutoSize = true;
            this.LOldTrace.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LOldTrace.Location = new System.Drawing.Point(15, 98);
            this.LOldTrace.Name = "LOldTrace";
            this.LOldTrace.Size = new System.Drawing.Size(90, 21);
            this.LOldTrace.TabIndex = 13;
            this.LOldTrace.Text = "原凭证号：";
            this.LOldTrace.Visible = false;
            // 
            // TOldTrace
            // 
            this.TOldTrace.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TOldTrace.Location = new System.Drawing.Point(125, 95);
            this.TOldTrace.MaxLength = 6;
            this.TOldTrace.Name = "TOldTrace";
            this.TOldTrace.Size = new System.Drawing.Size(155, 29);
            this.TOldTrace.TabIndex = 2;
            this.TOldTrace.Visible = false;
            // 
            // LOldDate
            // 
            this.LOldDate.AutoSize = true;
            this.LOldDate.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LOldDate.Location = new System.Drawing.Point(15, 138);
            this.LOldDate.Name = "LOldDate";
            this.LOldDate.Size = new System.Drawing.Size(106, 21);
            this.LOldDate.TabIndex = 14;
            this.LOldDate.Text = "原交易日期：";
            // 
            // TOldDate
            // 
            this.TOldDate.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TOldDate.Location = new System.Drawing.Point(125, 135);
            this.TOldDate.MaxLength = 4;
            this.TOldDate.Name = "TOldDate";
            this.TOldDate.Size = new System.Drawing.Size(155, 29);
            this.TOldDate.TabIndex = 3;
            // 
            // BOk
            // 
            this.BOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(116)))), ((int)(((byte)(181)))));
            this.BOk.FlatAppearance.BorderSize = 0;
            this.BOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BOk.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BOk.ForeColor = System.Drawing.Color.White;
            this.BOk.Location = new System.Drawing.Point(40, 185);
            this.BOk.Name = "BOk";
            this.BOk.Size = new System.Drawing.Size(100, 35);
            this.BOk.TabIndex = 4;
            this.BOk.Text = "确定";
            this.BOk.UseVisualStyleBackColor = false;
            this.BOk.Click += new System.EventHandler(this.BOk_Click);
            // 
            // BBack
            // 
            this.BBack.BackColor = System.Drawing.Color.White;
            this.BBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BBack.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BBack.Location = new System.Drawing.Point(160, 185);
            this.BBack.Name = "BBack";
            this.BBack.Size = new System.Drawing.Size(100, 35);
            this.BBack.TabIndex = 5;
            this.BBack.Text = "返回";
            this.BBack.UseVisualStyleBackColor = false;
            this.BBack.Click += new System.EventHandler(this.BBack_Click);
            // 
            // CardPayOuters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(300, 240);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CardPayOuters";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "预授权完成";
            this.TopMost = true;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label LTitle;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Label LTrxamt;
        private System.Windows.Forms.TextBox TTrxamt;
        private System.Windows.Forms.Label LAuthNo;
        private System.Windows.Forms.TextBox TAuthNo;
        private System.Windows.Forms.Label LOldTrace;
        private System.Windows.Forms.TextBox TOldTrace;
        private System.Windows.Forms.Label LOldDate;
        private System.Windows.Forms.TextBox TOldDate;
        private System.Windows.Forms.Button BOk;
        private System.Windows.Forms.Button BBack;
    }
}
