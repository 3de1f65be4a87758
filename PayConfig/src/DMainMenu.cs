/*
 * Main window for the code-plate layout, whose buttons start or stop payment notification, settle
 * the day, reprint the last code-plate transaction, open settings, or hide into a floating window.
 * Notification goes through GetCodeResult.CreateInstance, and settlement and reprint each build a
 * PrintCode for the printer name and flags. Configured hotkeys reuse the button handlers through
 * PerformClick.
 */
using System;
using System.IO;
using System.Windows.Forms;
using gardelio;
using PayConfig.Common;
using PayConfig.CommonForm;

namespace PayConfig
{
    /// <summary>
    /// 码牌版主界面
    /// </summary>
    public partial class DMainMenu : Form
    {
        public DMainMenu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 开启通知
        /// </summary>
        private void BOpen_Click(object sender, EventArgs e)
        {
            // Any return other than 1 leaves the status label as it was.
            if (GetCodeResult.CreateInstance().startProcess() == 1)
            {
                LStatus.Text = "通知已开启";
            }
        }

        /// <summary>
        /// 关闭通知
        /// </summary>
        private void BClose_Click(object sender, EventArgs e)
        {
            if (GetCodeResult.CreateInstance().stopProcess() == 1)
            {
                LStatus.Text = "通知已关闭";
            }
        }

        /// <summary>
        /// 结算：查询当日交易汇总，按码牌打印配置打印结算单
        /// </summary>
        private void BSettle_Click(object sender, EventArgs e)
        {
            requestData request = new requestData();
            request.function = "QuryReport";
            request.paytype = "ALL";
            request.content = DateTime.Now.ToString("yyyyMMdd");
            responseData response = new trans().QuryReport(request);
            if ("0000".Equals(response.retcode))
            {
                PrintCode pc = new PrintCode();
                // The settlement slip is printed only when printticket is "1", but the success
                // message appears either way.
                if ("1".Equals(pc.printticket))
                {
                    pc.printAccountDoc(pc.printname);
                }
                new MessageboxConfirm(ConstantString.SUCCESS, "结算成功！", "").ShowDialog();
            }
            else
            {
                new MessageboxConfirm(ConstantString.ERROR, response.retmsg, "").ShowDialog();
            }
        }

        /// <summary>
        /// 末笔重打：重打码牌交易记录的最后一笔
        /// </summary>
        private void BReprint_Click(object sender, EventArgs e)
        {
            // Existence is checked under the current directory, while printfile below gets the
            // bare file name, so both rely on the same working directory.
            if (File.Exists(Path.Combine(Environment.CurrentDirectory, commonConfig.WriteCodeTrans)))
            {
                PrintCode pc = new PrintCode();
                pc.reprintflag = "1";
                pc.printfile = commonConfig.WriteCodeTrans;
                pc.printDoc(pc.printname);
            }
            else
            {
                new MessageboxConfirm(ConstantString.ERROR, "没有可重打的交易！", "").ShowDialog();
            }
        }

        /// <summary>
        /// 设置
        /// </summary>
        private void BSetting_Click(object sender, EventArgs e)
        {
            DSetting setting = new DSetting("mainmenu");
            setting.Show();
        }

        /// <summary>
        /// 最小化到桌面悬浮窗
        /// </summary>
        private void BMin_Click(object sender, EventArgs e)
        {
            this.Hide();
            DfrmTopMost topMost = new DfrmTopMost(this);
            topMost.Show();
        }

        /// <summary>
        /// 从悬浮窗还原主界面
        /// </summary>
        public void RestoreWindow()
        {
            this.Show();
            // Show alone leaves a minimized window minimized, so the state is reset to Normal
            // before Activate brings it to the front.
            this.WindowState = FormWindowState.Normal;
            this.Activate();
        }

        /// <summary>
        /// 窗口有焦点时按配置的热键执行对应功能
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            SystemConfig sc = new SystemConfig();
            string key = e.KeyCode.ToString();
            // The two arrays are parallel: keys[i] fires buttons[i], so reordering one without the
            // other remaps hotkeys. For example, pressing F2 gives key "F2", and if tscan holds
            // "F2", BOpen is clicked.
            Button[] buttons = { BOpen, BClose, BSettle, BReprint, BSetting, BMin };
            string[] keys = { sc.tscan, sc.tcard, sc.tprepay, sc.tprepaymanage, sc.tsystem, sc.tmin };
            for (int i = 0; i < keys.Length; i++)
            {
                if (key.Equals(keys[i]))
                {
                    e.Handled = true;
                    buttons[i].PerformClick();
                    break;
                }
            }
            // The base handler runs even after a match, so KeyDown subscribers still see the key.
            base.OnKeyDown(e);
        }
    }
}
