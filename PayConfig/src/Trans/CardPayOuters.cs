/*
 * Runs one of three bank-card pre-authorisation follow-up transactions, chosen by the
 * constructor's mode string. The mode fixes paytype and, for the completion-reversal mode, swaps
 * the visible input rows and shrinks the form. BOk_Click validates the amount and builds a
 * RequestData carrying paytype, the amount in cents, and either the original trace number or the
 * original authorisation number and date. It then hands the request to
 * CardTransProcess.SendTransToMisPos and reports the result. Enter and Escape are routed to the
 * two buttons.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using PayConfig.Common;
using PayConfig.CommonForm;

namespace PayConfig.Trans
{
    /// <summary>
    /// 银行卡预授权完成、预授权撤销、预授权完成撤销
    /// </summary>
    public partial class CardPayOuters : Form
    {
        /// <summary>
        /// 交易名称：既是发给刷卡控件的交易类型，也是上送中心的支付类型
        /// </summary>
        private string paytype = "";

        /// <summary>
        /// mode："predone" 预授权完成，"precancel" 预授权撤销，"predonecancel" 预授权完成撤销
        /// </summary>
        public CardPayOuters(string mode)
        {
            InitializeComponent();
            // An unrecognised mode leaves paytype empty, so the title and caption come out blank
            // and that empty value is later sent as the transaction type.
            if ("predone".Equals(mode))
            {
                paytype = "预授权完成";
            }
            else if ("precancel".Equals(mode))
            {
                paytype = "预授权撤销";
            }
            else if ("predonecancel".Equals(mode))
            {
                paytype = "预授权完成撤销";
                // 预授权完成撤销只需原凭证号：换下授权码和日期两行，按钮上移一行
                LAuthNo.Visible = false;
                TAuthNo.Visible = false;
                LOldDate.Visible = false;
                TOldDate.Visible = false;
                LOldTrace.Visible = true;
                TOldTrace.Visible = true;
                // 按行距相对移动，窗体按字体自动缩放后位置仍然对齐
                int rowHeight = TOldDate.Top - TAuthNo.Top;
                BOk.Top -= rowHeight;
                BBack.Top -= rowHeight;
                this.panel3.Height -= rowHeight;
                this.Height -= rowHeight;
            }
            LTitle.Text = paytype;
            this.Text = paytype;
        }

        #region 窗体内容
        /// <summary>
        /// 校验金额，组装控件请求（金额以分为单位补足12位），发给刷卡控件
        /// </summary>
        private void BOk_Click(object sender, EventArgs e)
        {
            string trxamt = TTrxamt.Text.Trim();
            decimal amount;
            // AllowDecimalPoint alone rejects signs and thousands separators, so the parse fails
            // on "-5" or "1,000" whatever the first check returns.
            if (!ValidateUtil.checkTrxamt(trxamt, true) || !decimal.TryParse(trxamt, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out amount))
            {
                new MessageboxConfirm(ConstantString.ERROR, "请输入正确的金额！", "").ShowDialog();
                TTrxamt.Focus();
                return;
            }
            ALLINPAY.RequestData request = new ALLINPAY.RequestData();
            request.PutValue("TransType", paytype);
            // Amount in cents, zero-padded to 12 digits: "12.5" becomes 1250 and then
            // "000000001250"; decimal.ToInt64 drops any fraction of a cent.
            request.PutValue("Amount", decimal.ToInt64(amount * 100).ToString("D12"));
            if ("预授权完成撤销".Equals(paytype))
            {
                request.PutValue("OldTraceNumber", TOldTrace.Text.Trim());
            }
            else
            {
                request.PutValue("OldAuthNumber", TAuthNo.Text.Trim());
                request.PutValue("OldTransDate", TOldDate.Text.Trim());
            }
            // "0000" 为成功；否则为控件返回的错误说明，异常时为空
            string respcode = CardTransProcess.SendTransToMisPos(request, paytype);
            // Only an exact "0000" closes the form; any other text, including an empty result,
            // leaves it open so the user can correct the fields and retry.
            if ("0000".Equals(respcode))
            {
                new MessageboxConfirm(ConstantString.SUCCESS, "交易成功！", "").ShowDialog();
                this.Close();
            }
            else
            {
                new MessageboxConfirm(ConstantString.ERROR, string.IsNullOrEmpty(respcode) ? "交易失败" : respcode, "").ShowDialog();
            }
        }

        private void BBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 回车键确定、ESC返回功能
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                BOk.PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                BBack.PerformClick();
            }
        }
        #endregion
    }
}
