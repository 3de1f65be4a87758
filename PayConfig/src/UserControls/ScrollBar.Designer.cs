namespace PayConfig.UserControls
{
    partial class ScrollBar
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.slideBar = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // slideBar
            // 
            this.slideBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.slideBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.slideBar.Location = new System.Drawing.Point(0, 0);
            this.slideBar.Name = "slideBar";
            this.slideBar.Size = new System.Drawing.Size(14, 30);
            this.slideBar.TabIndex = 0;
            this.slideBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slideBar_MouseDown);
            this.slideBar.MouseEnter += new System.EventHandler(this.slideBar_MouseEnter);
            this.slideBar.MouseLeave += new System.EventHandler(this.slideBar_MouseLeave);
            this.slideBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.slideBar_MouseMove);
            this.slideBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.slideBar_MouseUp);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ScrollBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.slideBar);
            this.Name = "ScrollBar";
            this.Size = new System.Drawing.Size(14, 365);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel slideBar;
        private System.Windows.Forms.Timer timer1;
    }
}
