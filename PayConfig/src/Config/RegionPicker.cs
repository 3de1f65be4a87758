/*
 * Covers one monitor with a translucent overlay and lets the user drag out a rectangle. MouseDown
 * records the start point and arms dragging, MouseMove recomputes region and repaints the red
 * outline, and MouseUp sends the final rectangle to the delegate and closes the form. region stays
 * in client coordinates until MouseUp converts it to screen coordinates.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PayConfig.Config
{
    /// <summary>
    /// 框选区域：铺满一个显示器的半透明窗口，按下鼠标拖出矩形，松开后回传并关闭
    /// </summary>
    public partial class RegionPicker : Form
    {
        /// <summary>
        /// bounds 为要覆盖的显示器范围；copyTo 收到的矩形为屏幕坐标
        /// </summary>
        public RegionPicker(Rectangle bounds, copyToFatherTextBox copyTo)
        {
            InitializeComponent();
            this.Bounds = bounds;
            this.copyTo = copyTo;
        }

        private copyToFatherTextBox copyTo;
        private Point start;
        private Rectangle region = Rectangle.Empty;
        /// <summary>
        /// Until the first press this is false, so mouse moves and painting do nothing.
        /// </summary>
        private bool dragging = false;

        private void RegionPicker_MouseDown(object sender, MouseEventArgs e)
        {
            start = e.Location;
            region = new Rectangle(start, Size.Empty);
            dragging = true;
        }

        private void RegionPicker_MouseMove(object sender, MouseEventArgs e)
        {
            if (dragging)
            {
                region = GetRegion(e.Location);
                this.Invalidate();
            }
        }

        private void RegionPicker_MouseUp(object sender, MouseEventArgs e)
        {
            dragging = false;
            region = GetRegion(e.Location);
            // PointToScreen adds the form's screen origin; with bounds at (1920,0), client point
            // (100,50) becomes (2020,50).
            copyTo(new Rectangle(this.PointToScreen(region.Location), region.Size));
            // Closing ends the caller's ShowDialog, and the delegate has already filled its fields
            // by then.
            this.Close();
        }

        private void RegionPicker_Paint(object sender, PaintEventArgs e)
        {
            if (dragging)
            {
                using (Pen pen = new Pen(Color.Red, 2))
                {
                    e.Graphics.DrawRectangle(pen, region);
                }
            }
        }

        /// <summary>
        /// 按下点与当前点围成的矩形，向任意方向拖动都得到正的宽高
        /// </summary>
        private Rectangle GetRegion(Point p)
        {
            // Example: start (200,150) with p (120,180) gives (120,150,80,30); a click without
            // moving gives width and height 0, which still reaches copyTo.
            return new Rectangle(Math.Min(start.X, p.X), Math.Min(start.Y, p.Y), Math.Abs(p.X - start.X), Math.Abs(p.Y - start.Y));
        }
    }
}
