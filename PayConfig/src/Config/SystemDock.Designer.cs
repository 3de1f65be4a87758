namespace PayConfig.Config
{
    partial class SystemDock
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
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.CType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CDisplay = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TX = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TY = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TWidth = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.THeight = new System.Windows.Forms.TextBox();
            this.BPick = new System.Windows.Forms.Button();
            this.BSave = new System.Windows.Forms.Button();
            this.BBack = new System.Windows.Forms.Button();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.CType);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.CDisplay);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.TX);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.TY);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.TWidth);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.THeight);
            this.panel3.Controls.Add(this.BPick);
            this.panel3.Controls.Add(this.BSave);
            this.panel3.Controls.Add(this.BBack);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(420, 310);
            this.panel3.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(116)))), ((int)(((byte)(181)))));
            this.panel1.Controls.Add(this.label6);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(420, 35);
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
            this.label6.Text = "系统对接";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(30, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "对接方式";
            // 
            // CType
            // 
            this.CType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CType.FormattingEnabled = true;
            this.CType.Items.AddRange(new object[] {
            "屏幕识别金额",
            "键盘监听金额"});
            this.CType.Location = new System.Drawing.Point(110, 52);
            this.CType.Name = "CType";
            this.CType.Size = new System.Drawing.Size(260, 25);
            this.CType.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(30, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 17);
            this.label2.TabIndex = 3;
            this.label2.Text = "显示器";
            // 
            // CDisplay
            // 
            this.CDisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CDisplay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CDisplay.FormattingEnabled = true;
            this.CDisplay.Location = new System.Drawing.Point(110, 89);
            this.CDisplay.Name = "CDisplay";
            this.CDisplay.Size = new System.Drawing.Size(260, 25);
            this.CDisplay.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(30, 129);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 17);
            this.label3.TabIndex = 5;
            this.label3.Text = "X";
            // 
            // TX
            // 
            this.TX.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TX.Location = new System.Drawing.Point(110, 126);
            this.TX.Name = "TX";
            this.TX.Size = new System.Drawing.Size(90, 23);
            this.TX.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(220, 129);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(15, 17);
            this.label4.TabIndex = 7;
            this.label4.Text = "Y";
            // 
            // TY
            // 
            this.TY.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TY.Location = new System.Drawing.Point(280, 126);
            this.TY.Name = "TY";
            this.TY.Size = new System.Drawing.Size(90, 23);
            this.TY.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(30, 166);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 17);
            this.label5.TabIndex = 9;
            this.label5.Text = "宽度";
            // 
            // TWidth
            // 
            this.TWidth.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TWidth.Location = new System.Drawing.Point(110, 163);
            this.TWidth.Name = "TWidth";
            this.TWidth.Size = new System.Drawing.Size(90, 23);
            this.TWidth.TabIndex = 10;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(220, 166);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 17);
            this.label7.TabIndex = 11;
            this.label7.Text = "高度";
            // 
            // THeight
            // 
            this.THeight.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.THeight.Location = new System.Drawing.Point(280, 163);
            this.THeight.Name = "THeight";
            this.THeight.Size = new System.Drawing.Size(90, 23);
            this.THeight.TabIndex = 12;
            // 
            // BPick
            // 
            this.BPick.BackColor = System.Drawing.Color.White;
            this.BPick.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BPick.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BPick.Location = new System.Drawing.Point(110, 203);
            this.BPick.Name = "BPick";
            this.BPick.Size = new System.Drawing.Size(260, 32);
            this.BPick.TabIndex = 13;
            this.BPick.Text = "框选区域";
            this.BPick.UseVisualStyleBackColor = false;
            this.BPick.Click += new System.EventHandler(this.BPick_Click);
            // 
            // BSave
            // 
            this.BSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(116)))), ((int)(((byte)(181)))));
            this.BSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BSave.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BSave.ForeColor = System.Drawing.Color.White;
            this.BSave.Location = new System.Drawing.Point(110, 258);
            this.BSave.Name = "BSave";
            this.BSave.Size = new System.Drawing.Size(120, 32);
            this.BSave.TabIndex = 14;
            this.BSave.Text = "保存";
            this.BSave.UseVisualStyleBackColor = false;
            this.BSave.Click += new System.EventHandler(this.BSave_Click);
            // 
            // BBack
            // 
            this.BBack.BackColor = System.Drawing.Color.White;
            this.BBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BBack.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BBack.Location = new System.Drawing.Point(250, 258);
            this.BBack.Name = "BBack";
            this.BBack.Size = new System.Drawing.Size(120, 32);
            this.BBack.TabIndex = 15;
            this.BBack.Text = "返回";
            this.BBack.UseVisualStyleBackColor = false;
            this.BBack.Click += new System.EventHandler(this.BBack_Click);
            // 
            // SystemDock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BBack;
            this.ClientSize = new System.Drawing.Size(420, 310);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SystemDock";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统对接";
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
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox CDisplay;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TX;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TY;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox TWidth;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox THeight;
        private System.Windows.Forms.Button BPick;
        private System.Windows.Forms.Button BSave;
        private System.Windows.Forms.Button BBack;
    }
}
