namespace PayConfig.Config
{
    partial class CodeidConfig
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
            this.DGVCode = new System.Windows.Forms.DataGridView();
            this.ColCodeid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCustremark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAudioremark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAudiocontent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.TCodeid = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TCustremark = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TAudioremark = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TAudiocontent = new System.Windows.Forms.TextBox();
            this.BAdd = new System.Windows.Forms.Button();
            this.BDel = new System.Windows.Forms.Button();
            this.BBack = new System.Windows.Forms.Button();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVCode)).BeginInit();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Controls.Add(this.DGVCode);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.TCodeid);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.TCustremark);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.TAudioremark);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.TAudiocontent);
            this.panel3.Controls.Add(this.BAdd);
            this.panel3.Controls.Add(this.BDel);
            this.panel3.Controls.Add(this.BBack);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(600, 390);
            this.panel3.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(116)))), ((int)(((byte)(181)))));
            this.panel1.Controls.Add(this.label6);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(600, 35);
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
            this.label6.Text = "码牌配置";
            // 
            // DGVCode
            // 
            this.DGVCode.AllowUserToAddRows = false;
            this.DGVCode.AllowUserToDeleteRows = false;
            this.DGVCode.AutoGenerateColumns = false;
            this.DGVCode.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGVCode.BackgroundColor = System.Drawing.Color.White;
            this.DGVCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVCode.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColCodeid,
            this.ColCustremark,
            this.ColAudioremark,
            this.ColAudiocontent});
            this.DGVCode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DGVCode.Location = new System.Drawing.Point(15, 47);
            this.DGVCode.MultiSelect = false;
            this.DGVCode.Name = "DGVCode";
            this.DGVCode.ReadOnly = true;
            this.DGVCode.RowHeadersVisible = false;
            this.DGVCode.RowTemplate.Height = 23;
            this.DGVCode.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVCode.Size = new System.Drawing.Size(568, 200);
            this.DGVCode.TabIndex = 1;
            // 
            // ColCodeid
            // 
            this.ColCodeid.DataPropertyName = "codeid";
            this.ColCodeid.HeaderText = "码牌编号";
            this.ColCodeid.Name = "ColCodeid";
            this.ColCodeid.ReadOnly = true;
            // 
            // ColCustremark
            // 
            this.ColCustremark.DataPropertyName = "custremark";
            this.ColCustremark.HeaderText = "商户备注";
            this.ColCustremark.Name = "ColCustremark";
            this.ColCustremark.ReadOnly = true;
            // 
            // ColAudioremark
            // 
            this.ColAudioremark.DataPropertyName = "audioremark";
            this.ColAudioremark.HeaderText = "语音备注";
            this.ColAudioremark.Name = "ColAudioremark";
            this.ColAudioremark.ReadOnly = true;
            // 
            // ColAudiocontent
            // 
            this.ColAudiocontent.DataPropertyName = "audiocontent";
            this.ColAudiocontent.HeaderText = "语音内容";
            this.ColAudiocontent.Name = "ColAudiocontent";
            this.ColAudiocontent.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(15, 265);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "码牌编号";
            // 
            // TCodeid
            // 
            this.TCodeid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TCodeid.Location = new System.Drawing.Point(85, 262);
            this.TCodeid.Name = "TCodeid";
            this.TCodeid.Size = new System.Drawing.Size(200, 23);
            this.TCodeid.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(305, 265);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 4;
            this.label2.Text = "商户备注";
            // 
            // TCustremark
            // 
            this.TCustremark.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TCustremark.Location = new System.Drawing.Point(375, 262);
            this.TCustremark.Name = "TCustremark";
            this.TCustremark.Size = new System.Drawing.Size(208, 23);
            this.TCustremark.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(15, 302);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 17);
            this.label3.TabIndex = 6;
            this.label3.Text = "语音备注";
            // 
            // TAudioremark
            // 
            this.TAudioremark.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TAudioremark.Location = new System.Drawing.Point(85, 299);
            this.TAudioremark.Name = "TAudioremark";
            this.TAudioremark.Size = new System.Drawing.Size(200, 23);
            this.TAudioremark.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(305, 302);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 17);
            this.label4.TabIndex = 8;
            this.label4.Text = "语音内容";
            // 
            // TAudiocontent
            // 
            this.TAudiocontent.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TAudiocontent.Location = new System.Drawing.Point(375, 299);
            this.TAudiocontent.Name = "TAudiocontent";
            this.TAudiocontent.Size = new System.Drawing.Size(208, 23);
            this.TAudiocontent.TabIndex = 9;
            // 
            // BAdd
            // 
            this.BAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(116)))), ((int)(((byte)(181)))));
            this.BAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BAdd.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BAdd.ForeColor = System.Drawing.Color.White;
            this.BAdd.Location = new System.Drawing.Point(130, 340);
            this.BAdd.Name = "BAdd";
            this.BAdd.Size = new System.Drawing.Size(100, 32);
            this.BAdd.TabIndex = 10;
            this.BAdd.Text = "添加";
            this.BAdd.UseVisualStyleBackColor = false;
            this.BAdd.Click += new System.EventHandler(this.BAdd_Click);
            // 
            // BDel
            // 
            this.BDel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(116)))), ((int)(((byte)(181)))));
            this.BDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BDel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BDel.ForeColor = System.Drawing.Color.White;
            this.BDel.Location = new System.Drawing.Point(250, 340);
            this.BDel.Name = "BDel";
            this.BDel.Size = new System.Drawing.Size(100, 32);
            this.BDel.TabIndex = 11;
            this.BDel.Text = "删除";
            this.BDel.UseVisualStyleBackColor = false;
            this.BDel.Click += new System.EventHandler(this.BDel_Click);
            // 
            // BBack
            // 
            this.BBack.BackColor = System.Drawing.Color.White;
            this.BBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BBack.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BBack.Location = new System.Drawing.Point(370, 340);
            this.BBack.Name = "BBack";
            this.BBack.Size = new System.Drawing.Size(100, 32);
            this.BBack.TabIndex = 12;
            this.BBack.Text = "返回";
            this.BBack.UseVisualStyleBackColor = false;
            this.BBack.Click += new System.EventHandler(this.BBack_Click);
            // 
            // CodeidConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BBack;
            this.ClientSize = new System.Drawing.Size(600, 390);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CodeidConfig";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "码牌配置";
            this.Load += new System.EventHandler(this.CodeidConfig_Load);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVCode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridView DGVCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCodeid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCustremark;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAudioremark;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAudiocontent;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TCodeid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TCustremark;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TAudioremark;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TAudiocontent;
        private System.Windows.Forms.Button BAdd;
        private System.Windows.Forms.Button BDel;
        private System.Windows.Forms.Button BBack;
    }
}
