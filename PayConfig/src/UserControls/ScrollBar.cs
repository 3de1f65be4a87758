/*
 * Draws a vertical slider whose length and position mirror the scroll state of RelaPanel, and lets
 * the user drag it to scroll that panel. Two paths move the slider. timer1_Tick, which the
 * designer starts at 50 ms intervals, copies the panel's position onto the slider, while the mouse
 * handlers move the slider directly and write the position back to the panel. The shared dragging
 * flag decides which path is in charge, and grabY keeps the grab point under the cursor. Colour
 * properties set the slider's look for the normal, hover and dragging states.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PayConfig.UserControls
{
    /// <summary>
    /// 自定义竖向滚动条：放在 AutoScroll 面板旁边，拖动滑块滚动面板，面板滚动时滑块跟随
    /// </summary>
    public partial class ScrollBar : UserControl
    {
        public ScrollBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 关联的滚动面板（AutoScroll）
        /// </summary>
        public Panel RelaPanel { get; set; }

        /// <summary>
        /// 滑块
        /// </summary>
        public Control SlideBar
        {
            get { return slideBar; }
        }

        /// <summary>
        /// 滑块最小长度
        /// </summary>
        public int MinSlideBarLenght { get; set; } = 30;

        /// <summary>
        /// 滑块平时的颜色；透明时用默认灰色，滑块始终可见
        /// </summary>
        public Color NormalColor
        {
            get { return normalColor; }
            set
            {
                normalColor = value;
                slideBar.BackColor = ShowColor(value, Color.FromArgb(200, 200, 200));
            }
        }
        private Color normalColor = Color.Transparent;

        /// <summary>
        /// 鼠标经过滑块时的颜色；透明时用默认灰色
        /// </summary>
        public Color HoverColor { get; set; } = Color.Transparent;

        /// <summary>
        /// 拖动滑块时的颜色；透明时用默认灰色
        /// </summary>
        public Color ActiveColor { get; set; } = Color.Transparent;

        /// <summary>
        /// 为 false 时滑块不响应拖动
        /// </summary>
        public bool Active { get; set; } = true;

        /// <summary>
        /// 设计器设置的开关，本控件不使用
        /// </summary>
        public bool NeedSleep { get; set; }

        /// <summary>
        /// 拖动中为 true，此时由拖动决定面板位置，定时器不改动滑块
        /// </summary>
        private bool dragging = false;

        /// <summary>
        /// 按下时鼠标在滑块内的纵坐标
        /// </summary>
        private int grabY = 0;

        private Color ShowColor(Color color, Color def)
        {
            // Color.Transparent has alpha 0, so the unset colour properties all fall back to the
            // grey passed in.
            return color.A == 0 ? def : color;
        }

        /// <summary>
        /// 滑块长度 = 面板可见高度 / 内容高度 * 控件高度，不小于 MinSlideBarLenght
        /// </summary>
        private int SlideLength()
        {
            // Multiplying before dividing keeps integer precision: with Height 365, a visible
            // height of 300 and content of 900 this gives 121. Math.Max guards against a zero
            // content height.
            int length = this.Height * RelaPanel.ClientSize.Height / Math.Max(RelaPanel.DisplayRectangle.Height, 1);
            return Math.Min(this.Height, Math.Max(MinSlideBarLenght, length));
        }

        /// <summary>
        /// 面板可滚动的距离
        /// </summary>
        private int ScrollRange()
        {
            return Math.Max(RelaPanel.DisplayRectangle.Height - RelaPanel.ClientSize.Height, 0);
        }

        /// <summary>
        /// 按面板的滚动位置摆放滑块。面板滚动可能来自滚轮、导航按钮直接设置 VerticalScroll.Value 等，
        /// 这些不一定触发事件，所以由定时器定时同步
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (RelaPanel == null || dragging)
            {
                return;
            }
            slideBar.Height = SlideLength();
            int range = ScrollRange();
            // AutoScrollPosition.Y is zero or negative when scrolled, hence the negation.
            // Continuing the example, scrolled 300 of a 600 range with a 244-pixel track puts the
            // slider at 122.
            slideBar.Top = range == 0 ? 0 : -RelaPanel.AutoScrollPosition.Y * (this.Height - slideBar.Height) / range;
        }

        private void slideBar_MouseDown(object sender, MouseEventArgs e)
        {
            if (!Active || RelaPanel == null || e.Button != MouseButtons.Left)
            {
                return;
            }
            dragging = true;
            grabY = e.Y;
            slideBar.BackColor = ShowColor(ActiveColor, Color.FromArgb(120, 120, 120));
        }

        /// <summary>
        /// 拖动滑块，按滑块位置比例滚动面板
        /// </summary>
        private void slideBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (!dragging)
            {
                return;
            }
            int track = this.Height - slideBar.Height;
            // Moving by the cursor's offset from grabY keeps the grabbed point under the cursor;
            // the result is clamped to the track.
            int top = Math.Min(Math.Max(slideBar.Top + e.Y - grabY, 0), track);
            slideBar.Top = top;
            if (track > 0)
            {
                // The setter expects positive offsets, so X is negated to keep the horizontal
                // position; top 122 maps back to 122 * 600 / 244 = 300. A zero track, when the
                // slider fills the control, is skipped to avoid dividing by zero.
                RelaPanel.AutoScrollPosition = new Point(-RelaPanel.AutoScrollPosition.X, top * ScrollRange() / track);
            }
        }

        private void slideBar_MouseUp(object sender, MouseEventArgs e)
        {
            if (!dragging)
            {
                return;
            }
            dragging = false;
            slideBar.BackColor = ShowColor(HoverColor, Color.FromArgb(160, 160, 160));
        }

        private void slideBar_MouseEnter(object sender, EventArgs e)
        {
            if (Active && !dragging)
            {
                slideBar.BackColor = ShowColor(HoverColor, Color.FromArgb(160, 160, 160));
            }
        }

        private void slideBar_MouseLeave(object sender, EventArgs e)
        {
            if (!dragging)
            {
                slideBar.BackColor = ShowColor(NormalColor, Color.FromArgb(200, 200, 200));
            }
        }
    }
}
