/*
 * A one-button notice. The constructor picks the title text and message colour from the result
 * code and then fills the labels, and an Enter or Esc key press closes the dialog with the same OK
 * result as the button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PayConfig.Common;

namespace PayConfig.CommonForm
{
    /// <summary>
    /// 提示框：显示一条消息和一行说明，只有"确定"按钮
    /// </summary>
    public partial class MessageboxConfirm : Form
    {
        /// <summary>
        /// code 为 ConstantString.SUCCESS 时显示"提示"和蓝色消息，其他值显示"错误"和红色消息
        /// </summary>
        /// <param name="code">结果代码</param>
        /// <param name="message">消息</param>
        /// <param name="detail">说明，可为空</param>
        public MessageboxConfirm(string code, string message, string detail)
        {
            InitializeComponent();
            // Equals is called on the constant, so a null code falls into the error branch instead
            // of throwing.
            if (ConstantString.SUCCESS.Equals(code))
            {
                title.Text = "提示";
                // This colour matches the blue of the title bar and the OK button set in the
                // designer.
                LMessage.ForeColor = Color.FromArgb(47, 116, 181);
            }
            else
            {
                title.Text = "错误";
                LMessage.ForeColor = Color.FromArgb(192, 0, 0);
            }
            LMessage.Text = message;
            LDetail.Text = detail;
        }

        /// <summary>
        /// 回车和 Esc 都按"确定"关闭
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Esc also returns OK, so the caller receives the same result however the notice was
            // dismissed. The designer's KeyPreview setting lets this handler run while the button
            // has focus.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
