/*
 * A modal two-choice prompt. The constructor fills the message and detail labels, and both buttons
 * and the Enter and Esc keys set DialogResult, which closes a form shown with ShowDialog.
 */
using System;
using System.Windows.Forms;

namespace PayConfig.CommonForm
{
    /// <summary>
    /// 确认框：显示一个问题，"确定"返回 DialogResult.OK，"取消"返回 DialogResult.Cancel
    /// </summary>
    public partial class MessageboxChoose : Form
    {
        /// <summary>
        /// 确认框
        /// </summary>
        /// <param name="message">问题</param>
        /// <param name="detail">说明，可为空</param>
        public MessageboxChoose(string message, string detail)
        {
            InitializeComponent();
            LMessage.Text = message;
            LDetail.Text = detail;
        }

        /// <summary>
        /// 回车为"确定"，Esc 为"取消"
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // This handler sees keys even while a button has focus, because the designer sets
            // KeyPreview.
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                this.DialogResult = DialogResult.OK;
            }
            // The two checks are independent, but a key press matches at most one of them.
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.DialogResult = DialogResult.Cancel;
            }
        }
    }
}
