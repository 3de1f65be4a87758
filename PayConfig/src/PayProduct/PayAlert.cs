/*
 * Popup that shows the payment recorded on the last line of printcode.txt, then closes itself when
 * the 5000 ms timer ticks or when OK is pressed.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace PayConfig.PayProduct
{
    /// <summary>
    /// 码牌收款提示：显示 printcode.txt 最后一行记录的收款，5 秒后自动关闭
    /// </summary>
    public partial class PayAlert : Form
    {
        public PayAlert()
        {
            InitializeComponent();
            // 显示在主屏幕工作区的右下角
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // The form keeps the designer's 300 by 220 size, so on a working area ending at 1920
            // by 1040 it sits at 1620, 820.
            this.Location = new Point(area.Right - this.Width, area.Bottom - this.Height);
        }

        /// <summary>
        /// 字段以 "!^!" 分隔：1 支付方式，4 金额（元），5 支付时间，8 商户名称
        /// </summary>
        private void PayAlert_Load(object sender, EventArgs e)
        {
            string[] lines = File.ReadAllLines(Path.Combine(Environment.CurrentDirectory, "printcode.txt"), Encoding.UTF8);
            // Only the last line is read, and it must hold at least nine "!^!" fields because
            // index 8 is used.
            string[] strs = lines[lines.Length - 1].Split(new string[] { "!^!" }, StringSplitOptions.None);
            LAmount.Text = "¥ " + strs[4];
            LPayType.Text = "支付方式：" + strs[1];
            LPayTime.Text = "支付时间：" + strs[5];
            LCusname.Text = "商户名称：" + strs[8];
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            this.Close();
        }

        private void BOk_Click(object sender, EventArgs e)
        {
            timer1.Stop();
            this.Close();
        }
    }
}
