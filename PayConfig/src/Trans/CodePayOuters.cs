/*
 * Runs a scan-code pre-authorisation follow-up whose function string is the constructor's mode,
 * passed through unchanged. BOk_Click checks the amount and fills a gardelio.requestData with the
 * mode, the amount in cents and whichever original reference fields are filled, then calls
 * ScanPay. On retcode "0000" it prints the receipt, shows success and closes; otherwise it shows
 * retmsg and stays open. Enter and Escape map to the two buttons, which works because KeyPreview
 * is set, so the form sees keys before the focused text box.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using PayConfig.Common;
using PayConfig.CommonForm;

namespace PayConfig.Trans
{
    /// <summary>
    /// 扫码预授权完成、扫码预授权撤销、扫码预授权退货
    /// </summary>
    public partial class CodePayOuters : Form
    {
        /// <summary>
        /// 扫码交易的 function："prefinish"、"precancel" 或 "prerefund"
        /// </summary>
        private string mode = "";

        /// <summary>
        /// mode："prefinish" 扫码预授权完成，"precancel" 扫码预授权撤销，"prerefund" 扫码预授权退货
        /// </summary>
        public CodePayOuters(string mode)
        {
            InitializeComponent();
            this.mode = mode;
            // An unrecognised mode keeps the designer's title text but is still sent as the
            // function.
            if ("prefinish".Equals(mode))
            {
                LTitle.Text = "扫码预授权完成";
            }
            else if ("precancel".Equals(mode))
            {
                LTitle.Text = "扫码预授权撤销";
            }
            else if ("prerefund".Equals(mode))
            {
                LTitle.Text = "扫码预授权退货";
            }
            this.Text = LTitle.Text;
        }

        #region 窗体内容
        /// <summary>
        /// 校验金额后发起扫码交易（金额以分为单位），成功时按打印配置打印小票
        /// </summary>
        private void BOk_Click(object sender, EventArgs e)
        {
            string trxamt = TTrxamt.Text.Trim();
            decimal amount;
            if (!ValidateUtil.checkTrxamt(trxamt, true) || !decimal.TryParse(trxamt, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out amount))
            {
                new MessageboxConfirm(ConstantString.ERROR, "请输入正确的金额！", "").ShowDialog();
                TTrxamt.Focus();
                return;
            }
            gardelio.requestData req = new gardelio.requestData();
            req.function = mode;
            // Unlike the card form there is no padding here: "12.5" becomes "1250".
            req.trxamt = decimal.ToInt64(amount * 100).ToString();
            // 原订单号与原交易流水号填一个即可，未填的不上送
            req.oldreqsn = "".Equals(TOldReqsn.Text.Trim()) ? null : TOldReqsn.Text.Trim();
            req.trxid = "".Equals(TTrxid.Text.Trim()) ? null : TTrxid.Text.Trim();
            gardelio.responseData res = new gardelio.trans().ScanPay(req);
            if ("0000".Equals(res.retcode))
            {
                // Printing runs before the success dialog and never throws out of PrintReceipt, so
                // a printer failure cannot turn a completed transaction into an error message.
                PrintReceipt();
                new MessageboxConfirm(ConstantString.SUCCESS, "交易成功！", "").ShowDialog();
                this.Close();
            }
            else
            {
                new MessageboxConfirm(ConstantString.ERROR, res.retmsg, "").ShowDialog();
            }
        }

        /// <summary>
        /// 打印 ScanPay 记入 print.txt 的交易小票，份数与打印机取自 printConfig.xml
        /// </summary>
        private void PrintReceipt()
        {
            try
            {
                Print p = new Print();
                if ("1".Equals(p.printflag))
                {
                    // printtimes is converted on every pass; a non-numeric value throws on the
                    // first check and is logged by the catch below, so nothing prints.
                    for (int i = 0; i < Convert.ToInt32(p.printtimes); i++)
                    {
                        p.printfile = "print.txt";
                        p.printDoc(p.printname);
                    }
                }
            }
            catch (Exception ex)
            {
                gardelio.Log.WriteLog("打印异常", ex.ToString());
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
