namespace PayConfig.Config
{
    partial class RegionPicker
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
            this.SuspendLayout();
            // 
            // RegionPicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Cursor = System.Windows.Forms.Cursors.Cross;
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RegionPicker";
            this.Opacity = 0.3D;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "框选区域";
            this.TopMost = true;
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.RegionPicker_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.RegionPicker_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.RegionPicker_MouseUp);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.RegionPicker_Paint);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
