namespace PayConfig.CommonForm
{
    partial class MessageboxChoose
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
            this.title = new System.Windows.Forms.Label();
            this.LMessage = new System.Windows.Forms.Label();
            this.LDetail = new System.Windows.Forms.Label();
            this.BOk = new System.Windows.Forms.Button();
            this.BCancel = new System.Windows.Forms.Button();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.BCancel);
            this.panel3.Controls.Add(this.BOk);
            this.panel3.Controls.Add(this.LDetail);
            this.panel3.Controls.Add(this.LMessage);
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(340, 180);
            this.panel3.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(116)))), ((int)(((byte)(181)))));
            this.panel1.Controls.Add(this.title);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(340, 35);
            this.panel1.TabIndex = 0;
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.title.ForeColor = System.Drawing.Color.White;
            this.title.Location = new System.Drawing.Point(10, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(32, 17);
            this.title.TabIndex = 0;
            this.title.Text = "提示";
            // 
            // LMessage
            // 
            this.LMessage.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LMessage.Location = new System.Drawing.Point(10, 45);
            this.LMessage.Name = "LMessage";
            this.LMessage.Size = new System.Drawing.Size(318, 50);
            this.LMessage.TabIndex = 1;
            this.LMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LDetail
            // 
            this.LDetail.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LDetail.ForeColor = System.Drawing.Color.Gray;
            this.LDetail.Location = new System.Drawing.Point(10, 98);
            this.LDetail.Name = "LDetail";
            this.LDetail.Size = new System.Drawing.Size(318, 30);
            this.LDetail.TabIndex = 2;
            this.LDetail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BOk
            // 
            this.BOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(116)))), ((int)(((byte)(181)))));
            this.BOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BOk.FlatAppearance.BorderSize = 0;
            this.BOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BOk.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BOk.ForeColor = System.Drawing.Color.White;
            this.BOk.Location = new System.Drawing.Point(79, 136);
            this.BOk.Name = "BOk";
            this.BOk.Size = new System.Drawing.Size(80, 30);
            this.BOk.TabIndex = 0;
            this.BOk.Text = "确定";
            this.BOk.UseVisualStyleBackColor = false;
            // 
            // BCancel
            // 
            this.BCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.BCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BCancel.FlatAppearance.BorderSize = 0;
            this.BCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BCancel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BCancel.ForeColor = System.Drawing.Color.Black;
            this.BCancel.Location = new System.Drawing.Point(179, 136);
            this.BCancel.Name = "BCancel";
            this.BCancel.Size = new System.Drawing.Size(80, 30);
            this.BCancel.TabIndex = 3;
            this.BCancel.Text = "取消";
            this.BCancel.UseVisualStyleBackColor = false;
            // 
            // MessageboxChoose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 180);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageboxChoose";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "提示";
            this.TopMost = true;
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Label LMessage;
        private System.Windows.Forms.Label LDetail;
        private System.Windows.Forms.Button BOk;
        private System.Windows.Forms.Button BCancel;
    }
}
