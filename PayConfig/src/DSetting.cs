using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PayConfig.Common;
using PayConfig.CommonForm;
using gardelio;
namespace PayConfig
{
    /// <summary>
    /// 参数配置界面
    /// </summary>
    public partial class DSetting : Form
    {
        private bool beginMove = false;
        /// <summary>
        /// Kept for BConfirm_Click, which uses this value after a successful check to decide
        /// between closing with OK and saving the print and shortcut files.
        /// </summary>
        private string startmenu = string.Empty;
        /// <summary>
        /// These three are copied from layoutStyle in the constructor; of them, skinid decides
        /// which colours the header panel and the three buttons get.
        /// </summary>
        private String version = "";
        private String zoom = "";
        private String skinid = "";
        /// <summary>
        /// A single loading form is created per dialog and reused for every stop request.
        /// </summary>
        private PayConfig.CommonForm.Loading loading = new PayConfig.CommonForm.Loading("关闭中，请等待...");
        /// <summary>
        /// Set by the worker and read in RunWorkerCompleted: 0 means failed, 1 means succeeded.
        /// </summary>
        int rs = 0;//更新关闭二维码的状态 0失败 1成功
        private int currentXPosition;
        private int currentYPosition;
        private int x;
        private int y;

        /// <summary>
        /// 参数配置构造方法
        /// </summary>
        /// <param name="startmenu">调用页面标识</param>
        public DSetting(string startmenu)
        {
            // InitializeComponent creates every designer control, so it must run before any line
            // below touches TCusid, panscroll or the buttons.
            InitializeComponent();
            // Handlers are attached once here, so each RunWorkerAsync raises them exactly once.
            InitializeBackgoundWorker();
            // Select puts the caret in the merchant code box so typing starts there; the later
            // TCusid.Focus does the same once the form is topmost.
            this.TCusid.Select();
            // The wheel handler is attached in code. It keeps the left menu highlight in step with
            // wheel scrolling over the panel.
            this.panscroll.MouseWheel += new MouseEventHandler(panscroll_MouseWheel);

            //上方面板背景色
            layoutStyle st = new layoutStyle();
            this.version = st.version;
            this.skinid = st.skinid;
            this.zoom = st.zoom;
            // Skin "1" keeps Panup at its designer colour. An unknown skin id changes no colours.
            if (this.skinid == "1")
            {
                this.button2.BackColor = System.Drawing.Color.FromArgb(47, 116, 181);
                this.BBackConfig.BackColor = System.Drawing.Color.FromArgb(47, 116, 181);
                this.Save.BackColor = System.Drawing.Color.FromArgb(47, 116, 181);
            }
            else if (this.skinid == "2")
            {
                this.Panup.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
                this.button2.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
                this.BBackConfig.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
                this.Save.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
            }
            else if (this.skinid == "3")
            {
                this.Panup.BackColor = System.Drawing.Color.FromArgb(241, 124, 104);
                this.button2.BackColor = System.Drawing.Color.FromArgb(241, 124, 104);
                this.BBackConfig.BackColor = System.Drawing.Color.FromArgb(241, 124, 104);
                this.Save.BackColor = System.Drawing.Color.FromArgb(241, 124, 104);
            }
            else if (this.skinid == "4")
            {
                this.Panup.BackColor = System.Drawing.Color.FromArgb(8, 8, 20);
                // Skin "4" pairs a near-black header with the system ControlDark colour on the
                // buttons, instead of giving the buttons the header colour as skins "2" and "3"
                // do.
                this.button2.BackColor = System.Drawing.SystemColors.ControlDark;
                this.BBackConfig.BackColor = System.Drawing.SystemColors.ControlDark;
                this.Save.BackColor = System.Drawing.SystemColors.ControlDark;
            }
            this.TopMost = true;
            this.TCusid.Focus();
            // Stored before any config file is read, so BConfirm_Click can later choose what to
            // save from it.
            this.startmenu = startmenu;
            //加载商户参数配置
            Dictionary<String, string> dic = commonXML.readConfig(Environment.CurrentDirectory.ToString(),
                    "transConfig.xml");
            // A missing key leaves its box empty, and the save check then asks for it.
            if (dic.Count > 0)
            {
                // Only the two codes are shown. The parm1 and parm2 values, which BConfirm_Click
                // writes to the same file, are not read into any control here.
                if (dic.ContainsKey("cusid"))
                {
                    // The stored text is shown as it is; BConfirm_Click trims it before checking
                    // and saving.
                    this.TCusid.Text = dic["cusid"];
                }
                if (dic.ContainsKey("appid"))
                {
                    this.TAppid.Text = dic["appid"];
                }
            }
            this.TopMost = true;

            //初始化打印机下拉选择
            InitprinterComboBoxmapai();

            //获取监听二维码结果按钮
            if (GetCodeResult.CreateInstance().getIsStop())
            {
                // getIsStop returning true means listening is stopped, so the off image is shown.
                // The icon reflects the shared GetCodeResult state when the dialog opens, and
                // afterwards it changes only through BStop_Click and the worker's completed
                // handler.
                this.pictureBox5.Image = PayConfig.Properties.Resources.off;
            }
            else
            {
                this.pictureBox5.Image = PayConfig.Properties.Resources.open;
            }


            //加载打印配置
            Dictionary<String, string> dicmapai = commonXML.readConfig(Environment.CurrentDirectory.ToString(),
                    "printCodeConfig.xml");
            // When printCodeConfig.xml is empty, every print control keeps its designer state: all
            // unchecked, with the print count at the control's default.
            if (dicmapai.Count > 0)
            {
                // Each print option is on only when its stored value is exactly "1"; a missing key
                // or any other text, for example "true", turns it off.
                if (dicmapai.ContainsKey("printflag"))
                {
                    if ("1".Equals(dicmapai["printflag"]))
                    {
                        this.CPrintFlag.Checked = true;
                    }
                    else
                    {
                        this.CPrintFlag.Checked = false;
                    }
                }
                else
                {
                    this.CPrintFlag.Checked = false;
                }

                if (dicmapai.ContainsKey("printcusflag"))
                {
                    if ("1".Equals(dicmapai["printcusflag"]))
                    {
                        this.CPrintCusFlag.Checked = true;
                    }
                    else
                    {
                        this.CPrintCusFlag.Checked = false;
                    }
                }
                else
                {
                    this.CPrintCusFlag.Checked = false;
                }
                if (dicmapai.ContainsKey("printname"))
                {
                    // This must run after InitprinterComboBoxmapai has filled the list. A saved
                    // printer that is no longer installed does not match any item.
                    this.printerComboBoxmapai.SelectedItem = dicmapai["printname"];
                }
                // The count is copied without checking. The positive-integer regex in
                // BConfirm_Click is what rejects a bad stored value, and it runs only when receipt
                // printing is on.
                if (dicmapai.ContainsKey("printtimes"))
                {
                    this.MapaiPrintTimes.Text = dicmapai["printtimes"];
                }
                // autostart belongs to the print settings and is saved from CAutoStart by
                // BConfirm_Click. It is separate from the startup switch kept in bootconfig.xml.
                if (dicmapai.ContainsKey("autostart"))
                {
                    if ("1".Equals(dicmapai["autostart"]))
                    {
                        this.CAutoStart.Checked = true;
                    }
                    else
                    {
                        this.CAutoStart.Checked = false;
                    }
                }
                else
                {
                    this.CAutoStart.Checked = false;
                }
                if (dicmapai.ContainsKey("printticket"))
                {
                    if ("1".Equals(dicmapai["printticket"]))
                    {
                        this.CPrintTicket.Checked = true;
                    }
                    else
                    {
                        this.CPrintTicket.Checked = false;
                    }
                }
                else
                {
                    // A missing printticket key defaults to on, while every other print option
                    // defaults to off.
                    this.CPrintTicket.Checked = true;
                }
                if (dicmapai.ContainsKey("playaudio"))
                {
                    if ("1".Equals(dicmapai["playaudio"]))
                    {
                        this.CPlayAudio.Checked = true;
                    }
                    else
                    {
                        this.CPlayAudio.Checked = false;
                    }
                }
                else
                {
                    this.CPlayAudio.Checked = false;
                }

                if (dicmapai.ContainsKey("payalert"))
                {
                    if ("1".Equals(dicmapai["payalert"]))
                    {
                        this.CPayAlert.Checked = true;
                    }
                    else
                    {
                        this.CPayAlert.Checked = false;
                    }
                }
                else
                {
                    this.CPayAlert.Checked = false;
                }
            }

            this.TopMost = true;
            //加载快捷键配置
            Dictionary<string, string> dictvoid = commonXML.readConfig(Environment.CurrentDirectory.ToString(), "systemConfig.xml");
            // When systemConfig.xml has entries, a missing or non-"1" flag leaves that shortcut's
            // text box disabled, while its checkbox keeps the designer default.
            if (dictvoid.Count > 0)
            {
                //窗口还原为必选 且必须有热键
                if (dictvoid.ContainsKey("creload") && "1".Equals(dictvoid["creload"]))
                {
                    // The restore shortcut's modifier boxes and key text are only ever set here,
                    // never cleared. A key that is missing, not "1" or empty leaves that control
                    // in its designer state.
                    this.CReload.Checked = true;

                    if (dictvoid.ContainsKey("cctrl") && "1".Equals(dictvoid["cctrl"]))
                    {
                        this.CCtrl.Checked = true;
                    }

                    if (dictvoid.ContainsKey("cshift") && "1".Equals(dictvoid["cshift"]))
                    {
                        this.CShift.Checked = true;
                    }

                    if (dictvoid.ContainsKey("calt") && "1".Equals(dictvoid["calt"]))
                    {
                        this.CAlt.Checked = true;
                    }

                    if (dictvoid.ContainsKey("thotkey") && !"".Equals(dictvoid["thotkey"]))
                    {
                        this.THotKey.Text = dictvoid["thotkey"];
                    }
                }
                else
                {
                    // These four are disabled together, the same set that CReload_Click disables
                    // when unchecking is confirmed, so a saved off state reopens the way the user
                    // left it.
                    this.CCtrl.Enabled = false;
                    this.CShift.Enabled = false;
                    this.CAlt.Enabled = false;
                    this.THotKey.Enabled = false;
                }

                //最小化 可选
                if (dictvoid.ContainsKey("cmin") && "1".Equals(dictvoid["cmin"]))
                {
                    // Every other shortcut follows one pattern with a c-prefixed flag key and a
                    // t-prefixed text key. Flag "1" checks the box and fills the text when it is
                    // non-empty; otherwise only the text box is disabled and the checkbox is left
                    // alone.
                    this.CMin.Checked = true;
                    if (dictvoid.ContainsKey("tmin") && !"".Equals(dictvoid["tmin"]))
                    {
                        this.TMin.Text = dictvoid["tmin"];
                    }
                }
                else
                {
                    this.TMin.Enabled = false;
                }

                //设置 可选
                if (dictvoid.ContainsKey("csystem") && "1".Equals(dictvoid["csystem"]))
                {
                    this.CSystem.Checked = true;
                    if (dictvoid.ContainsKey("tsystem") && !"".Equals(dictvoid["tsystem"]))
                    {
                        this.TSystem.Text = dictvoid["tsystem"];
                    }
                }
                else
                {
                    this.TSystem.Enabled = false;
                }

                //开启推送
                if (dictvoid.ContainsKey("cscan") && "1".Equals(dictvoid["cscan"]))
                {
                    this.CScan.Checked = true;
                    if (dictvoid.ContainsKey("tscan") && !"".Equals(dictvoid["tscan"]))
                    {
                        this.TScan.Text = dictvoid["tscan"];
                    }
                }
                else
                {
                    this.TScan.Enabled = false;
                }

                //关闭推送
                if (dictvoid.ContainsKey("ccard") && "1".Equals(dictvoid["ccard"]))
                {
                    this.CCard.Checked = true;
                    if (dictvoid.ContainsKey("tcard") && !"".Equals(dictvoid["tcard"]))
                    {
                        this.TCard.Text = dictvoid["tcard"];
                    }
                }
                else
                {
                    this.TCard.Enabled = false;
                }

                //订单结算
                if (dictvoid.ContainsKey("cprepay") && "1".Equals(dictvoid["cprepay"]))
                {
                    this.CPrePay.Checked = true;
                    if (dictvoid.ContainsKey("tprepay") && !"".Equals(dictvoid["tprepay"]))
                    {
                        this.TPrePay.Text = dictvoid["tprepay"];
                    }
                }
                else
                {
                    this.TPrePay.Enabled = false;
                }

                //末笔重打
                if (dictvoid.ContainsKey("cprepaymanage") && "1".Equals(dictvoid["cprepaymanage"]))
                {
                    this.CPrePayManage.Checked = true;
                    if (dictvoid.ContainsKey("tprepaymanage") && !"".Equals(dictvoid["tprepaymanage"]))
                    {
                        this.TPrePayManage.Text = dictvoid["tprepaymanage"];
                    }
                }
                else
                {
                    this.TPrePayManage.Enabled = false;
                }

                //查询交易记录 可选
                if (dictvoid.ContainsKey("csearch") && "1".Equals(dictvoid["csearch"]))
                {
                    this.CSearch.Checked = true;
                    if (dictvoid.ContainsKey("tsearch") && !"".Equals(dictvoid["tsearch"]))
                    {
                        this.TSearch.Text = dictvoid["tsearch"];
                    }
                }
                else
                {
                    this.TSearch.Enabled = false;
                }
                // cview has no text key, so only its checkbox is restored.
                if (dictvoid.ContainsKey("cview") && "1".Equals(dictvoid["cview"]))
                {
                    this.CView.Checked = true;
                }
            }
            else
            {
                // These fallback shortcuts must match the ones written by BBackConfig_Click:
                // restore F8, minimize F7, settings F12, F1, F2, F3, F4, search F6.
                this.CReload.Checked = true;
                this.CCtrl.Checked = false;
                this.CShift.Checked = false;
                this.CAlt.Checked = false;
                this.THotKey.Text = "F8";

                this.CMin.Checked = true;
                this.TMin.Text = "F7";

                this.CSystem.Checked = true;
                this.TSystem.Text = "F12";

                this.CScan.Checked = true;
                this.TScan.Text = "F1";

                this.CCard.Checked = true;
                this.TCard.Text = "F2";

                this.CPrePay.Checked = true;
                this.TPrePay.Text = "F3";

                this.CPrePayManage.Checked = true;
                this.TPrePayManage.Text = "F4";

                this.CSearch.Checked = true;
                this.TSearch.Text = "F6";

                this.CView.Checked = false;
            }

            //开机启动
            string bs = "0";
            // bs starts at "0", so a missing file or a missing switch key also shows the switch as
            // off.
            Dictionary<String, string> dicboot = commonXML.readConfig(Environment.CurrentDirectory.ToString(),
                    "bootconfig.xml");
            if (dicboot.Count > 0)
            {
                if (dicboot.ContainsKey("switch"))
                {
                    bs = dicboot["switch"];
                }
            }

            // Only the exact value "0" shows off; any other stored value shows on.
            if ("0".Equals(bs))
            {
                BootSwitch.Image = PayConfig.Properties.Resources.off;
            }
            else
            {
                BootSwitch.Image = PayConfig.Properties.Resources.open;
            }
        }

        /// <summary>
        /// The same wheel handler is attached to the form, so wheel turns reported to the form also
        /// reach panscroll_MouseWheel. That handler acts only when the pointer is over panscroll.
        /// </summary>
        private void panel3_Load(object sender, EventArgs e)
        {
            this.MouseWheel += new MouseEventHandler(panscroll_MouseWheel);
        }

        private void InitializeBackgoundWorker()
        {
            // Because RunWorkerAsync is called from the UI thread, RunWorkerCompleted is raised
            // back on it. This is why the completed handler can close the loading form and change
            // pictureBox5 directly.
            backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);
            backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
        }

        /// <summary>
        /// 初始化打印机选择
        /// </summary>
        private void InitprinterComboBoxmapai()
        {
            // The placeholder sits at index 0 before the printers are added. Saving treats
            // SelectedIndex 0 as nothing selected.
            this.printerComboBoxmapai.Items.Insert(0, "请选择...");
            // Printer names are added after the placeholder, so the printer at position i in the
            // returned list ends up at combo index i + 1. With no printers installed, the list
            // holds only the placeholder.
            List<String> names = Print.GetLocalPrinters();
            foreach (String name in names)
            {
                this.printerComboBoxmapai.Items.Add(name);
            }
            // Because index 0 is selected here, a saved printname that matches no item leaves the
            // placeholder selected, and saving with receipt printing on then asks for a printer.
            printerComboBoxmapai.SelectedIndex = 0;
        }

        /// <summary>
        /// 确认按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BConfirm_Click(object sender, EventArgs e)
        {
            // Both codes are trimmed, so a box holding only spaces counts as empty in the checks
            // below and is never sent to the service.
            string cusid = TCusid.Text.ToString().Trim();
            string appid = TAppid.Text.ToString().Trim();

            // Every value starts empty. On a save that reaches the write step, each print flag has
            // been set to "1" or "0", while a shortcut flag and its key stay empty whenever that
            // shortcut's checkbox is off.
            string printautostart = "";
            string printticket = "";
            string playaudio = "";
            string printflag = "";
            string paylert = "";
            string printcusflag = "";
            string printname = "";
            string printtimes = "";
            string creload = "";
            string cctrl = "";
            string cshift = "";
            string calt = "";
            string thotkey = "";
            string cmin = "";
            string tmin = "";
            string csystem = "";
            string tsystem = "";
            string cscan = "";
            string tscan = "";
            string ccard = "";
            string tcard = "";
            string cprepay = "";
            string tprepay = "";
            string cprepaymanage = "";
            string tprepaymanage = "";
            string csearch = "";
            string tsearch = "";
            string cview = "";

            #region 检验快捷键
            // This region only collects values and validates nothing, so shortcut text is gathered
            // even when the merchant code check below stops the save.
            if (CReload.Checked)
            {
                creload = "1";
                if (CCtrl.Checked)
                {
                    cctrl = "1";
                }
                if (CShift.Checked)
                {
                    cshift = "1";
                }
                if (CAlt.Checked)
                {
                    calt = "1";
                }
                // The modifier flags are read only when the restore hotkey is on. With it off, all
                // three are saved empty even if their boxes are still checked.
                thotkey = THotKey.Text.ToString().Trim();
            }

            // Each remaining shortcut gives flag "1" and its trimmed key when checked, and two
            // empty strings when not; the empty key is what keeps it out of the duplicate check
            // later.
            if (CMin.Checked)
            {
                cmin = "1";
                tmin = TMin.Text.ToString().Trim();
            }

            if (CSystem.Checked)
            {
                csystem = "1";
                tsystem = TSystem.Text.ToString().Trim();
            }

            if (CScan.Checked)
            {
                cscan = "1";
                tscan = TScan.Text.ToString().Trim();
            }

            if (CCard.Checked)
            {
                ccard = "1";
                tcard = TCard.Text.ToString().Trim();
            }

            if (CPrePay.Checked)
            {
                cprepay = "1";
                tprepay = TPrePay.Text.ToString().Trim();
            }

            if (CPrePayManage.Checked)
            {
                cprepaymanage = "1";
                tprepaymanage = TPrePayManage.Text.ToString().Trim();
            }

            if (CSearch.Checked)
            {
                csearch = "1";
                tsearch = TSearch.Text.ToString().Trim();
            }

            if (CView.Checked)
            {
                cview = "1";
            }

            #endregion

            // The merchant code is checked before the terminal code, and only the first missing
            // one is reported.
            if ("".Equals(cusid))
            {
                MessageboxConfirm message = new MessageboxConfirm(ConstantString.ERROR, "请输入商户编码！", "");
                message.ShowDialog();
                TCusid.Focus();
            }
            else if ("".Equals(appid))
            {
                MessageboxConfirm message = new MessageboxConfirm(ConstantString.ERROR, "请输入终端编码！", "");
                message.ShowDialog();
                TAppid.Focus();
            }
            else
            {
                #region 打印相关赋值
                // Print values are gathered only once both codes are present, so the remark checks
                // below never run while a code is missing.
                if (this.CAutoStart.Checked)
                {
                    printautostart = "1";
                }
                else
                {
                    printautostart = "0";
                }

                if (this.CPrintTicket.Checked)
                {
                    printticket = "1";
                }
                else
                {
                    printticket = "0";
                }

                if (this.CPlayAudio.Checked)
                {
                    playaudio = "1";
                }
                else
                {
                    playaudio = "0";
                }

                // Printing remarks makes no sense without a receipt, so the remark option requires
                // receipt printing to be on.
                if (this.CPrintFlag.Checked && (!this.CPrintTicket.Checked))
                {
                    MessageboxConfirm message = new MessageboxConfirm(ConstantString.ERROR, "打印备注选择时，打印小票必须选择！", "");
                    message.ShowDialog();
                    // After focus moves to the receipt option, the method falls through to its
                    // end. All later steps sit in the else branch, so nothing is written.
                    this.CPrintTicket.Focus();
                }
                else
                {
                    if (this.CPrintFlag.Checked)
                    {
                        printflag = "1";
                    }
                    else
                    {
                        printflag = "0";
                    }
                    if (this.CPayAlert.Checked)
                    {
                        paylert = "1";
                    }
                    else
                    {
                        paylert = "0";
                    }

                    // The customer-remark option has the same requirement as the remark option
                    // above.
                    if (this.CPrintCusFlag.Checked && (!this.CPrintTicket.Checked))
                    {
                        MessageboxConfirm message = new MessageboxConfirm(ConstantString.ERROR, "打印客户备注选择时，打印小票必须选择！", "");
                        message.ShowDialog();
                        this.CPrintTicket.Focus();
                    }
                    else
                    {
                        if (this.CPrintCusFlag.Checked)
                        {
                            printcusflag = "1";
                        }
                        else
                        {
                            printcusflag = "0";
                        }

                        // When receipt printing is off, the printer and the count are skipped and
                        // saved as empty strings, so an earlier printer choice is not kept.
                        if (this.CPrintTicket.Checked)
                        {
                            // Index 0 is the "请选择..." placeholder added in
                            // InitprinterComboBoxmapai, so it counts as no printer chosen.
                            if (this.printerComboBoxmapai.SelectedIndex == 0)
                            {
                                MessageboxConfirm message = new MessageboxConfirm(ConstantString.ERROR, "请选择打印机！", "");
                                message.ShowDialog();
                                this.printerComboBoxmapai.Focus();
                                return;
                            }
                            else
                            {
                                // SelectedItem holds one of the names from Print.GetLocalPrinters,
                                // because the placeholder was ruled out just above.
                                printname = this.printerComboBoxmapai.SelectedItem.ToString();
                                // The count is read from the control's text rather than Value, so
                                // the regex below is what enforces the format.
                                printtimes = MapaiPrintTimes.Text.ToString().Trim();
                                // Because of the Trim, a count of only spaces is empty and gets
                                // the "enter a count" message rather than the format message.
                                if ("".Equals(printtimes))
                                {
                                    MessageboxConfirm message = new MessageboxConfirm(ConstantString.ERROR, "请输入打印次数！", "");
                                    message.ShowDialog();
                                    this.MapaiPrintTimes.Focus();
                                    return;
                                }
                                else
                                {
                                    // Accepts an optional leading plus and a non-zero first digit.
                                    // "3" and "+3" pass; "0", "03" and "1.5" fail.
                                    string pattern = @"^\+?[1-9][0-9]*$";
                                    if (!System.Text.RegularExpressions.Regex.IsMatch(printtimes, pattern))
                                    {
                                        MessageboxConfirm message = new MessageboxConfirm(ConstantString.ERROR, "打印次数只能输入正整数！", "");
                                        message.ShowDialog();
                                        this.MapaiPrintTimes.Focus();
                                        return;
                                    }
                                }
                            }
                        }
                        #endregion

                        #region 快捷键
                        // Shortcut keys are checked in a fixed order: restore, minimize, settings,
                        // search, open, close, settlement, reprint. The first enabled shortcut
                        // with an empty key stops the save and gets focus.
                        if ("1".Equals(creload))
                        {
                            if ("".Equals(thotkey))
                            {
                                MessageboxConfirm message = new MessageboxConfirm(ConstantString.ERROR, "请输入窗口还原热键！", "");
                                message.ShowDialog();
                                this.THotKey.Focus();
                                return;
                            }
                        }
                        if ("1".Equals(cmin))
                        {
                            if ("".Equals(tmin))
                            {
                                MessageboxConfirm message = new MessageboxConfirm(ConstantString.ERROR, "请输入最小化热键！", "");
                                message.ShowDialog();
                                this.TMin.Focus();
                                return;
                            }
                        }

                        if ("1".Equals(csystem))
                        {
                            if ("".Equals(tsystem))
                            {
                                MessageboxConfirm message = new MessageboxConfirm(ConstantString.ERROR, "请输入设置热键！", "");
                                message.ShowDialog();
                                this.TSystem.Focus();
                                return;
                            }
                        }

                        if ("1".Equals(csearch))
                        {
                            if ("".Equals(tsearch))
                            {
                                MessageboxConfirm message = new MessageboxConfirm(ConstantString.ERROR, "请输入查询热键！", "");
                                message.ShowDialog();
                                this.TSearch.Focus();
                                return;
                            }
                        }

                        if ("1".Equals(cscan))
                        {
                            if ("".Equals(tscan))
                            {
                                MessageboxConfirm message = new MessageboxConfirm(ConstantString.ERROR, "请输入开启通知热键！", "");
                                message.ShowDialog();
                                this.TScan.Focus();
                                return;
                            }
                        }

                        if ("1".Equals(ccard))
                        {
                            if ("".Equals(tcard))
                            {
                                MessageboxConfirm message = new MessageboxConfirm(ConstantString.ERROR, "请输入关闭通知热键！", "");
                                message.ShowDialog();
                                this.TCard.Focus();
                                return;
                            }
                        }

                        if ("1".Equals(cprepay))
                        {
                            if ("".Equals(tprepay))
                            {
                                MessageboxConfirm message = new MessageboxConfirm(ConstantString.ERROR, "请输入交易结算热键！", "");
                                message.ShowDialog();
                                this.TPrePay.Focus();
                                return;
                            }
                        }

                        if ("1".Equals(cprepaymanage))
                        {
                            if ("".Equals(tprepaymanage))
                            {
                                MessageboxConfirm message = new MessageboxConfirm(ConstantString.ERROR, "请输入末笔重打印热键！", "");
                                message.ShowDialog();
                                this.TPrePayManage.Focus();
                                return;
                            }
                        }

                        // The restore hotkey is compared only with the minimize key. It is not
                        // added to the duplicate list below, so only these two are checked against
                        // each other.
                        if (!"".Equals(thotkey) && !"".Equals(tmin)
                            && thotkey.Equals(tmin))
                        {
                            MessageboxConfirm message = new MessageboxConfirm(ConstantString.ERROR, "窗口还原热键与最小化热键不能相同！", "");
                            message.ShowDialog();
                            // No return is needed here: the save steps sit in the else branch, so
                            // the method ends without writing anything.
                            this.THotKey.Focus();
                        }
                        else
                        {
                            // Only enabled, non-empty local shortcuts go into the list; blank ones
                            // are skipped so that several empty boxes do not count as a conflict.
                            List<string> hotkeys = new List<string>();
                            if (!"".Equals(tmin))
                            {
                                hotkeys.Add(tmin);
                            }
                            if (!"".Equals(tsystem))
                            {
                                hotkeys.Add(tsystem);
                            }
                            if (!"".Equals(tscan))
                            {
                                hotkeys.Add(tscan);
                            }
                            if (!"".Equals(tcard))
                            {
                                hotkeys.Add(tcard);
                            }
                            if (!"".Equals(tprepay))
                            {
                                hotkeys.Add(tprepay);
                            }
                            if (!"".Equals(tprepaymanage))
                            {
                                hotkeys.Add(tprepaymanage);
                            }
                            if (!"".Equals(tsearch))
                            {
                                hotkeys.Add(tsearch);
                            }

                            // Distinct drops repeated key names, so a shorter count means two
                            // actions share a key. For example, F1, F2, F1 gives 2 distinct
                            // against 3 entries.
                            if (hotkeys.Distinct().Count() != hotkeys.Count)
                            {
                                // Focus goes to TMin whichever two actions clash, because the list
                                // does not record which boxes the repeated key came from.
                                MessageboxConfirm message = new MessageboxConfirm(ConstantString.ERROR, "热键存在冲突，请仔细核查！", "");
                                message.ShowDialog();
                                this.TMin.Focus();
                                return;
                            }

                            #region 验证
                            // The merchant and terminal codes are checked with the service only
                            // after every local check has passed, so invalid input never causes a
                            // request.
                            requestData tqry = new requestData();
                            // QuryMsg receives the trimmed codes and the function name "QuryMsg";
                            // the reply fields retcode, reskey and cusname are used below.
                            tqry.cusid = cusid;
                            tqry.appid = appid;
                            tqry.function = "QuryMsg";
                            responseData fhqry = new responseData();
                            trans txjqry = new trans();
                            // The call is made directly on the UI thread, so the dialog does not
                            // respond until QuryMsg returns.
                            fhqry = txjqry.QuryMsg(tqry);
                            // "0000" is the only return code treated as success; anything else
                            // leaves all three config files unchanged.
                            if ("0000".Equals(fhqry.retcode))
                            {
                                // The key and merchant name returned by the service are saved as
                                // parm1 and parm2 next to the codes, and transConfig.xml is fully
                                // rewritten with these four keys.
                                Dictionary<String, string> ldic = new Dictionary<string, string>();
                                ldic.Add("cusid", cusid);
                                ldic.Add("appid", appid);
                                // reskey and cusname come from the same reply that passed the
                                // "0000" check. The constructor reads back only cusid and appid
                                // from this file.
                                ldic.Add("parm1", fhqry.reskey);
                                ldic.Add("parm2", fhqry.cusname);
                                commonXML.writeConfig(Environment.CurrentDirectory.ToString(),
                                       "transConfig.xml", ldic);
                                // When opened from login, only the merchant parameters are saved
                                // and the dialog ends with OK. Print and shortcut settings are
                                // written only when startmenu is "mainmenu"; any other value saves
                                // nothing beyond transConfig.xml.
                                if ("login".Equals(this.startmenu))
                                {
                                    // When the dialog is shown modally, assigning DialogResult
                                    // closes it and returns OK to the caller. This path shows no
                                    // success message and leaves printCodeConfig.xml and
                                    // systemConfig.xml unchanged.
                                    DialogResult = DialogResult.OK;
                                }
                                else if ("mainmenu".Equals(this.startmenu))
                                {
                                    // Flags are written as "1"/"0". The constructor treats any
                                    // value other than "1" as unchecked.
                                    Dictionary<String, string> dicconfig = new Dictionary<string, string>();
                                    dicconfig.Add("printflag", printflag);
                                    dicconfig.Add("printcusflag", printcusflag);
                                    // printname is empty here when receipt printing is off. On the
                                    // next open, no combo item matches an empty name, so the
                                    // placeholder stays selected.
                                    dicconfig.Add("printname", printname);
                                    dicconfig.Add("printtimes", printtimes);
                                    dicconfig.Add("autostart", printautostart);
                                    dicconfig.Add("printticket", printticket);
                                    dicconfig.Add("playaudio", playaudio);
                                    dicconfig.Add("payalert", paylert);
                                    commonXML.writeConfig(Environment.CurrentDirectory.ToString(),
                                        "printCodeConfig.xml", dicconfig);

                                    // Shortcut flags are "1" when on and empty when off. A hotkey
                                    // text is saved only when its checkbox is on, otherwise it is
                                    // saved empty.
                                    Dictionary<String, string> dicvoid = new Dictionary<string, string>();
                                    dicvoid.Add("creload", creload);
                                    dicvoid.Add("cctrl", cctrl);
                                    dicvoid.Add("cshift", cshift);
                                    dicvoid.Add("calt", calt);
                                    dicvoid.Add("thotkey", thotkey);
                                    dicvoid.Add("cmin", cmin);
                                    dicvoid.Add("tmin", tmin);
                                    dicvoid.Add("csystem", csystem);
                                    dicvoid.Add("tsystem", tsystem);
                                    dicvoid.Add("cscan", cscan);
                                    dicvoid.Add("tscan", tscan);
                                    dicvoid.Add("ccard", ccard);
                                    dicvoid.Add("tcard", tcard);
                                    dicvoid.Add("cprepay", cprepay);
                                    dicvoid.Add("tprepay", tprepay);
                                    dicvoid.Add("cprepaymanage", cprepaymanage);
                                    dicvoid.Add("tprepaymanage", tprepaymanage);
                                    dicvoid.Add("csearch", csearch);
                                    dicvoid.Add("tsearch", tsearch);
                                    dicvoid.Add("cview", cview);
                                    commonXML.writeConfig(Environment.CurrentDirectory.ToString(),
                                        "systemConfig.xml", dicvoid);

                                    // The success box is shown only on this path; the "login" path
                                    // closes the dialog instead.
                                    MessageboxConfirm message = new MessageboxConfirm(ConstantString.SUCCESS, "保存成功！", "");
                                    message.ShowDialog();
                                }
                            }
                            else
                            {
                                // For any other return code nothing is written, so all three files
                                // keep their previous contents, and focus returns to the merchant
                                // code.
                                MessageboxConfirm message = new MessageboxConfirm(ConstantString.ERROR, "参数验证失败，请重新配置！", "");
                                message.ShowDialog();
                                TCusid.Focus();
                            }
                            #endregion
                        }
                        #endregion
                    }
                }
            }

        }

        /// <summary>
        ///  码牌配置按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LSetCodeid_Click(object sender, EventArgs e)
        {
            // CodeidConfig is shown modally. This dialog waits until it closes and reads nothing
            // back from it.
            PayConfig.Config.CodeidConfig cfg = new PayConfig.Config.CodeidConfig();
            cfg.ShowDialog();
        }


        /// <summary>
        /// 监听二维码结果按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BStop_Click(object sender, EventArgs e)
        {
            // getIsStop true means listening is stopped, so this branch starts it on the UI
            // thread. Otherwise listening is running, and the else branch stops it in the
            // background.
            if (GetCodeResult.CreateInstance().getIsStop())
            {
                if (GetCodeResult.CreateInstance().getIsStop())
                {
                    // Success is signalled only by a return of 1; for any other value the icon
                    // stays off.
                    int flag = GetCodeResult.CreateInstance().startProcess();
                    if (flag == 1)
                    {
                        // Starting shows no message box, unlike stopping; the icon change is the
                        // only feedback.
                        this.pictureBox5.Image = PayConfig.Properties.Resources.open;
                    }
                }
                else
                {
                    this.pictureBox5.Image = PayConfig.Properties.Resources.open;
                }
            }
            else
            {
                // Stopping runs on the worker thread while the modal loading form blocks the UI.
                // RunWorkerCompleted closes it on the UI thread.
                backgroundWorker1.RunWorkerAsync();

                // ShowDialog returns only after loading.Close() in
                // backgroundWorker1_RunWorkerCompleted.
                loading.ShowDialog();
            }
        }
        /// <summary>
        /// Runs on a worker thread, so it touches no control; everything visible happens in
        /// backgroundWorker1_RunWorkerCompleted.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // The result goes to the rs field because DoWork runs off the UI thread; the completed
            // handler reads it afterwards. 1 means stopped.
            rs = GetCodeResult.CreateInstance().stopProcess();
        }
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The loading form is closed first so that the result box does not open on top of it.
            loading.Close();
            MessageboxConfirm messageboxOK;
            // An exception thrown in stopProcess arrives here as e.Error, and its message is shown
            // instead of the rs result.
            if (e.Error != null)
            {
                messageboxOK = new MessageboxConfirm(ConstantString.ERROR, e.Error.Message, "");
            }
            else
            {
                if (rs == 1)
                {
                    messageboxOK = new MessageboxConfirm(ConstantString.SUCCESS, "关闭成功！", "");
                    // The icon changes to off only when stopping succeeded; on failure it still
                    // shows on.
                    this.pictureBox5.Image = PayConfig.Properties.Resources.off;
                }
                else
                {
                    messageboxOK = new MessageboxConfirm(ConstantString.ERROR, "关闭失败！", "");
                }
            }
            // Each branch above assigns messageboxOK, so exactly one result box is shown for each
            // stop request.
            messageboxOK.ShowDialog();
        }
        /// <summary>
        /// 还原默认配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BBackConfig_Click(object sender, EventArgs e)
        {
            // Every box is re-enabled first, undoing any disabling by the constructor or the
            // checkbox handlers, so all restored shortcuts can be edited.
            this.CReload.Enabled = true;
            this.CReload.Checked = true;

            this.CCtrl.Enabled = true;
            this.CCtrl.Checked = false;

            this.CShift.Enabled = true;
            this.CShift.Checked = false;

            this.CAlt.Enabled = true;
            this.CAlt.Checked = false;

            this.THotKey.Enabled = true;
            this.THotKey.Text = "F8";

            this.CMin.Enabled = true;
            this.CMin.Checked = true;

            this.TMin.Enabled = true;
            this.TMin.Text = "F7";

            this.CSystem.Enabled = true;
            this.CSystem.Checked = true;

            this.TSystem.Enabled = true;
            this.TSystem.Text = "F12";

            this.CScan.Enabled = true;
            this.CScan.Checked = true;

            this.TScan.Enabled = true;
            this.TScan.Text = "F1";

            this.CCard.Enabled = true;
            this.CCard.Checked = true;

            this.TCard.Enabled = true;
            this.TCard.Text = "F2";

            this.CPrePay.Enabled = true;
            this.CPrePay.Checked = true;

            this.TPrePay.Enabled = true;
            this.TPrePay.Text = "F3";

            this.CPrePayManage.Enabled = true;
            this.CPrePayManage.Checked = true;

            this.TPrePayManage.Enabled = true;
            this.TPrePayManage.Text = "F4";

            this.CSearch.Enabled = true;
            this.CSearch.Checked = true;

            this.TSearch.Enabled = true;
            this.TSearch.Text = "F6";

            this.CView.Enabled = true;
            this.CView.Checked = false;

            // The defaults are written to systemConfig.xml at once, without Save and without the
            // service check. Print and merchant settings are not touched.
            string creload = "1";
            // ccltr is written under the key cctrl below. All three modifier flags are empty,
            // matching the unchecked boxes above.
            string ccltr = "";
            string cshift = "";
            string calt = "";
            string thotkey = "F8";

            string cmin = "1";
            string tmin = "F7";

            string csystem = "1";
            string tsystem = "F12";

            string cscan = "1";
            string tscan = "F1";

            string ccard = "1";
            string tcard = "F2";

            string cprepay = "1";
            string tprepay = "F3";

            string cprepaymanage = "1";
            string tprepaymanage = "F4";

            string csearch = "1";
            string tsearch = "F6";

            // An empty cview means the floating window stays visible, matching the unchecked box
            // above.
            string cview = "";
            // The keys and the "1"/empty flag format are the same ones BConfirm_Click writes, so
            // the constructor reads either result the same way.
            Dictionary<String, string> dicvoid = new Dictionary<string, string>();
            dicvoid.Add("creload", creload);
            dicvoid.Add("cctrl", ccltr);
            dicvoid.Add("cshift", cshift);
            dicvoid.Add("calt", calt);
            dicvoid.Add("thotkey", thotkey);
            dicvoid.Add("cmin", cmin);
            dicvoid.Add("tmin", tmin);
            dicvoid.Add("csystem", csystem);
            dicvoid.Add("tsystem", tsystem);
            dicvoid.Add("cscan", cscan);
            dicvoid.Add("tscan", tscan);
            dicvoid.Add("ccard", ccard);
            dicvoid.Add("tcard", tcard);
            dicvoid.Add("cprepay", cprepay);
            dicvoid.Add("tprepay", tprepay);
            dicvoid.Add("cprepaymanage", cprepaymanage);
            dicvoid.Add("tprepaymanage", tprepaymanage);
            dicvoid.Add("csearch", csearch);
            dicvoid.Add("tsearch", tsearch);
            dicvoid.Add("cview", cview);
            commonXML.writeConfig(Environment.CurrentDirectory.ToString(),
                   "systemConfig.xml", dicvoid);

            MessageboxConfirm messageboxOK = new MessageboxConfirm(ConstantString.SUCCESS, "还原成功！", "");
            messageboxOK.ShowDialog();
        }

        /// <summary>
        /// 关闭按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BBack_Click(object sender, EventArgs e)
        {
            // The form is hidden, not closed, so the instance and its unsaved control state stay
            // alive.
            this.Hide();
        }

        /// <summary>
        /// 回车触发事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // KeyPreview is on, so Enter saves and Escape hides even while focus is in a text box.
            // Enter cannot be recorded as a hotkey.
            if (e.KeyCode == Keys.Enter)
            {
                // Marking the event handled keeps the focused control from also processing Enter
                // or Escape, so the hotkey boxes never record these keys.
                e.Handled = true;
                // PerformClick raises the Save button's Click, the same path as clicking it, so
                // every check of a normal save applies.
                this.Save.PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                // The close button only hides the form, so Escape keeps the instance and its
                // unsaved values.
                this.BBack.PerformClick();
            }
        }

        /// <summary>
        /// 选择全局快捷键文字后鍵盘按下输入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void keyDown(object sender, KeyEventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            sb.Length = 0;
            sb.Append("");
            // Key values 65–90 are the letters A–Z and 112–122 are F1–F11. Keys.ToString() stores
            // them by their enum name, such as "A" or "F5".
            if ((e.KeyValue >= 65 && e.KeyValue <= 90) || (e.KeyValue >= 112 && e.KeyValue <= 122))
            {
                // Appending a Keys value writes its enum name, for example "Q" or "F9".
                sb.Append(e.KeyCode);
            }
            else if ((e.KeyValue >= 48 && e.KeyValue <= 57) || (e.KeyValue >= 96 && e.KeyValue <= 105))
            {
                // Digits are stored by enum name too. A top-row 5 becomes "D5" and a keypad 5
                // becomes "NumPad5", so the same digit typed on the two keys gives different
                // hotkey texts.
                sb.Append(e.KeyCode.ToString());
            }
            // Any other key leaves the box untouched, so modifiers pressed alone cannot wipe an
            // existing hotkey.
            if (!"".Equals(sb.ToString()))
            {
                // The key name is written to whichever control has focus. This is the text box
                // raising the event, since key events only reach the focused control.
                ActiveControl.Text = "";
                ActiveControl.Text = sb.ToString();
            }
        }

        /// <summary>
        /// 选择全局快捷键文字后屏蔽键盘按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void keyPress(object sender, KeyPressEventArgs e)
        {
            //backspace
            if (!(e.KeyChar == 8)) e.Handled = true;
        }

        /// <summary>
        /// 选择本地快捷键文字后鍵盘按下输入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void localKeyDown(object sender, KeyEventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            sb.Length = 0;
            sb.Append("");
            // Local shortcuts accept only the letters A–Z and F1–F12 (112–123); digits are not
            // accepted here, unlike the restore hotkey.
            if ((e.KeyValue >= 65 && e.KeyValue <= 90) || (e.KeyValue >= 112 && e.KeyValue <= 123))
            {
                // Modifier keys, digits and all other keys fall outside both ranges, so they leave
                // the box unchanged.
                sb.Append(e.KeyCode);
            }
            if (!"".Equals(sb.ToString()))
            {
                ActiveControl.Text = "";
                ActiveControl.Text = sb.ToString();
            }
        }

        /// <summary>
        /// 选择本地快捷键文字后屏蔽键盘按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void localKeyPress(object sender, KeyPressEventArgs e)
        {
            //backspace
            if (!(e.KeyChar == 8)) e.Handled = true;
        }

        #region 选择复选框隐藏内容
        /// <summary>
        /// Click fires after Checked has toggled. Unchecking asks for confirmation, and declining
        /// puts the check back.
        /// </summary>
        private void CReload_Click(object sender, EventArgs e)
        {
            // These handlers run only on user clicks. The Checked assignments made by the
            // constructor and BBackConfig_Click do not raise Click, so they never trigger these
            // prompts.
            if (CReload.Checked)
            {
                // Checking the box again re-enables all four restore controls at once.
                CCtrl.Enabled = true;
                CShift.Enabled = true;
                CAlt.Enabled = true;
                THotKey.Enabled = true;
            }
            else
            {
                // Only an OK result from MessageboxChoose confirms; any other result keeps the
                // shortcut on.
                MessageboxChoose msg = new MessageboxChoose("取消后窗口还原热键将取消，是否确认取消？", "");
                DialogResult dialogResult = msg.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    CCtrl.Enabled = false;
                    CShift.Enabled = false;
                    CAlt.Enabled = false;
                    THotKey.Enabled = false;
                }
                else
                {
                    // Setting Checked back in code does not raise Click again, so there is no
                    // second prompt, and the four controls stay enabled as they were.
                    CReload.Checked = true;
                }
            }
        }

        private void CMin_Click(object sender, EventArgs e)
        {
            if (CMin.Checked)
            {
                TMin.Enabled = true;
            }
            else
            {
                MessageboxChoose msg = new MessageboxChoose("取消后最小化热键将取消，是否确认取消？", "");
                DialogResult dialogResult = msg.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    TMin.Enabled = false;
                }
                else
                {
                    // Declining restores the check. TMin was enabled while checked and is left
                    // that way. The handlers below repeat this pattern for their own box.
                    CMin.Checked = true;
                }
            }
        }

        private void CSystem_Click(object sender, EventArgs e)
        {
            if (CSystem.Checked)
            {
                TSystem.Enabled = true;
            }
            else
            {
                MessageboxChoose msg = new MessageboxChoose("取消后设置热键将取消，是否确认取消？", "");
                DialogResult dialogResult = msg.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    TSystem.Enabled = false;
                }
                else
                {
                    CSystem.Checked = true;
                }
            }
        }

        private void CScan_Click(object sender, EventArgs e)
        {
            if (CScan.Checked)
            {
                TScan.Enabled = true;
            }
            else
            {
                MessageboxChoose msg = new MessageboxChoose("取消后开启通知热键将取消，是否确认取消？", "");
                DialogResult dialogResult = msg.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    TScan.Enabled = false;
                }
                else
                {
                    CScan.Checked = true;
                }
            }
        }

        private void CCard_Click(object sender, EventArgs e)
        {
            if (CCard.Checked)
            {
                TCard.Enabled = true;
            }
            else
            {
                MessageboxChoose msg = new MessageboxChoose("取消后关闭通知热键将取消，是否确认取消？", "");
                DialogResult dialogResult = msg.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    TCard.Enabled = false;
                }
                else
                {
                    CCard.Checked = true;
                }
            }
        }

        private void CPrePay_Click(object sender, EventArgs e)
        {
            if (CPrePay.Checked)
            {
                TPrePay.Enabled = true;
            }
            else
            {
                MessageboxChoose msg = new MessageboxChoose("取消后交易结算热键将取消，是否确认取消？", "");
                DialogResult dialogResult = msg.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    TPrePay.Enabled = false;
                }
                else
                {
                    CPrePay.Checked = true;
                }
            }
        }
        private void CPrePayManage_Click(object sender, EventArgs e)
        {
            if (CPrePayManage.Checked)
            {
                TPrePayManage.Enabled = true;
            }
            else
            {
                MessageboxChoose msg = new MessageboxChoose("取消后末笔重打印热键将取消，是否确认取消？", "");
                DialogResult dialogResult = msg.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    TPrePayManage.Enabled = false;
                }
                else
                {
                    CPrePayManage.Checked = true;
                }
            }
        }
        private void CSearch_Click(object sender, EventArgs e)
        {
            if (CSearch.Checked)
            {
                TSearch.Enabled = true;
            }
            else
            {
                MessageboxChoose msg = new MessageboxChoose("取消后查询热键将取消，是否确认取消？", "");
                DialogResult dialogResult = msg.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    TSearch.Enabled = false;
                }
                else
                {
                    CSearch.Checked = true;
                }
            }
        }

        /// <summary>
        /// This option is reversed: confirmation is asked when the box is checked, because checking
        /// hides the floating window.
        /// </summary>
        private void CView_Click(object sender, EventArgs e)
        {
            if (CView.Checked)
            {
                MessageboxChoose msg = new MessageboxChoose("勾选后桌面悬浮窗图标将隐藏，是否确认隐藏？", "");
                DialogResult dialogResult = msg.ShowDialog();
                // Any result other than OK, including closing the prompt, undoes the check.
                // Unchecking asks nothing.
                if (dialogResult != DialogResult.OK)
                {
                    CView.Checked = false;
                }
            }
        }

        #endregion

        #region 打印次数输入监听
        /// <summary>
        /// 打印次数输入监听
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TPrintTimes_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits 0–9 (48–57), backspace (8) and '.' (46) get through. A decimal point can
            // still be typed here and is rejected on save by the regex.
            if ((e.KeyChar <= 47 || e.KeyChar >= 58) && e.KeyChar != 8 && e.KeyChar != 46)
            {
                // Setting Handled stops the rejected character from being inserted into the count
                // box.
                e.Handled = true;
            }
        }
        #endregion

        private void panscroll_MouseWheel(object sender, MouseEventArgs e)
        {
            // The wheel point is turned into a screen point from the control that got the event,
            // so it can be compared with the panel's screen rectangle.
            Point mousePt = ((Control)sender).PointToScreen(new Point(e.X, e.Y));
            // Wheel events that start outside panscroll change nothing. This matters because
            // panel3_Load also routes the form's own wheel events here.
            if (this.panscroll.RectangleToScreen(panscroll.DisplayRectangle).Contains(mousePt))
            {
                // The panel's current vertical value is applied again as its scroll position
                // before the highlight is chosen from it.
                this.panscroll.AutoScrollPosition = new Point(1, panscroll.VerticalScroll.Value);
                // This local shadows the field of the same name, so the field is not updated by
                // wheel scrolling.
                int currentYPosition = panscroll.VerticalScroll.Value;
                // Scroll offsets choose the highlighted menu item: below 50 is parameters, 51–249
                // is code board, 251–499 is shortcuts. Exactly 50 or 250, and 500 or more, leave
                // the highlight unchanged.
                if (currentYPosition > 50 && currentYPosition < 250)
                {
                    // For example, a scroll value of 120 falls in this range and highlights the
                    // code board entry.
                    this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
                    this.pictureBox4.BackColor = System.Drawing.Color.White;
                    this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
                    this.label11.BackColor = System.Drawing.Color.Transparent;
                    this.label13.BackColor = System.Drawing.Color.White;
                    this.label14.BackColor = System.Drawing.Color.Transparent;
                }
                if (currentYPosition >= 0 && currentYPosition < 50)
                {
                    this.pictureBox2.BackColor = System.Drawing.Color.White;
                    this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
                    this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
                    this.label11.BackColor = System.Drawing.Color.White;
                    this.label13.BackColor = System.Drawing.Color.Transparent;
                    this.label14.BackColor = System.Drawing.Color.Transparent;
                }
                if (currentYPosition > 250 && currentYPosition < 500)
                {
                    this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
                    this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
                    this.pictureBox6.BackColor = System.Drawing.Color.White;
                    this.label14.BackColor = System.Drawing.Color.White;
                    this.label11.BackColor = System.Drawing.Color.Transparent;
                    this.label13.BackColor = System.Drawing.Color.Transparent;
                }
            }
        }

        private void Panup_MouseDown(object sender, MouseEventArgs e)
        {
            // The mouse capture that the panel took on MouseDown must be released first, or the
            // system move loop never receives the drag.
            ReleaseCapture();

            // SC_MOVE + HTCAPTION is 0xF010 + 0x0002 = 0xF012. Sending it as a WM_SYSCOMMAND
            // starts the system move loop as if the title bar had been grabbed, so the borderless
            // form can be dragged by Panup.
            SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);  
        }

        private void panscroll_Scroll(object sender, ScrollEventArgs e)
        {
            e.NewValue = 1;
        }
        private void canshubutton_Click(object sender, EventArgs e)
        {
            // This is the only menu handler that moves the custom scroll bar's slider; it puts the
            // slider at the top to match content scrolled to 0.
            this.scrollBar1.SlideBar.Location = new Point(0, 0);
            // The value is assigned twice because a single assignment to VerticalScroll.Value on
            // an AutoScroll panel can move the bar without scrolling the content.
            this.panscroll.VerticalScroll.Value = 0;
            this.panscroll.VerticalScroll.Value = 0;

            // Exactly one icon and label pair is white at a time: pictureBox2 with label11,
            // pictureBox4 with label13, pictureBox6 with label14, and pictureBox3 with label15.
            this.pictureBox2.BackColor = System.Drawing.Color.White;
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.label11.BackColor = System.Drawing.Color.White;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label14.BackColor = System.Drawing.Color.Transparent;

            // The startup entry is cleared here too, because label15_Click may have highlighted it
            // and the wheel handler never resets it.
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.label15.BackColor = System.Drawing.Color.Transparent;
        }

        private void mapaibutton_Click(object sender, EventArgs e)
        {
            // 130, 580 and 795 scroll panel1 to roughly the tops of the print, shortcut and
            // startup group boxes (Y 146, 516 and 795).
            this.panscroll.VerticalScroll.Value = 130;
            // Setting VerticalScroll.Value outside the scroll bar's Minimum to Maximum range
            // throws ArgumentOutOfRangeException, so these fixed offsets depend on the panel's
            // content being tall enough.
            this.panscroll.VerticalScroll.Value = 130;

            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.BackColor = System.Drawing.Color.White;
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label13.BackColor = System.Drawing.Color.White;
            this.label14.BackColor = System.Drawing.Color.Transparent;

            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.label15.BackColor = System.Drawing.Color.Transparent;
        }

        private void skeybutton_Click(object sender, EventArgs e)
        {
            this.panscroll.VerticalScroll.Value = 580;
            this.panscroll.VerticalScroll.Value = 580;

            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox6.BackColor = System.Drawing.Color.White;
            this.label14.BackColor = System.Drawing.Color.White;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label13.BackColor = System.Drawing.Color.Transparent;

            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.label15.BackColor = System.Drawing.Color.Transparent;
        }

        //鼠标进入、离开事件
        private void labelcanshu_MouseEnter(object sender, EventArgs e)
        {
            // The scroll bar is hidden while the pointer is over a menu label and shown again on
            // leave.
            this.label11.Font = new Font("微软雅黑", 10, FontStyle.Bold);
            // The label font grows from 9 to 10 points while the pointer is over it; the leave
            // handler sets it back to 9 points.
            this.scrollBar1.Visible = false;
        }
        private void labelcanshu_MouseLeave(object sender, EventArgs e)
        {
            this.label11.Font = new Font("微软雅黑", 9, FontStyle.Bold);
            this.scrollBar1.Visible = true;
        }

        private void labelmapai_MouseEnter(object sender, EventArgs e)
        {
            this.label13.Font = new Font("微软雅黑", 10, FontStyle.Bold);
            this.scrollBar1.Visible = false;
        }
        private void labelmapai_MouseLeave(object sender, EventArgs e)
        {
            this.label13.Font = new Font("微软雅黑", 9, FontStyle.Bold);
            this.scrollBar1.Visible = true;
        }
        private void labelskey_MouseEnter(object sender, EventArgs e)
        {
            this.label14.Font = new Font("微软雅黑", 10, FontStyle.Bold);
            this.scrollBar1.Visible = false;
        }
        private void labelskey_MouseLeave(object sender, EventArgs e)
        {
            this.label14.Font = new Font("微软雅黑", 9, FontStyle.Bold);
            this.scrollBar1.Visible = true;
        }

        /// <summary>
        /// Unlike the other menu handlers, this one also highlights the startup entry (pictureBox3
        /// and label15).
        /// </summary>
        private void label15_Click(object sender, EventArgs e)
        {
            this.panscroll.VerticalScroll.Value = 795;
            this.panscroll.VerticalScroll.Value = 795;

            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            // This handler is the only one that turns pictureBox3 and label15 white; the other
            // menu handlers clear them.
            this.pictureBox3.BackColor = System.Drawing.Color.White;
            this.label15.BackColor = System.Drawing.Color.White;

            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label14.BackColor = System.Drawing.Color.Transparent;
        }

        private void label15_MouseEnter(object sender, EventArgs e)
        {
            this.label15.Font = new Font("微软雅黑", 10, FontStyle.Bold);
            this.scrollBar1.Visible = false;
        }
        private void label15_MouseLeave(object sender, EventArgs e)
        {
            this.label15.Font = new Font("微软雅黑", 9, FontStyle.Bold);
            this.scrollBar1.Visible = true;
        }

        private void BootSwitch_Click(object sender, EventArgs e)
        {
            // bootswitch starts empty, so a missing file or key counts as off and the click turns
            // the switch on.
            string bootswitch = "";

            // bs becomes "1" only in the branch below. For example, a stored "1" leaves bs at "0",
            // which writes "0" and turns startup off.
            string bs = "0";
            Dictionary<String, string> dicboot = commonXML.readConfig(Environment.CurrentDirectory.ToString(),
                    "bootconfig.xml");
            // The stored value is read again on each click rather than taken from the image, so
            // the toggle follows the file even if it changed while the dialog was open.
            if (dicboot.Count > 0)
            {
                if (dicboot.ContainsKey("switch"))
                {
                    bootswitch = dicboot["switch"];
                }
            }

            // An empty or "0" stored value toggles to "1"; any other value toggles to "0".
            if ("".Equals(bootswitch) || "0".Equals(bootswitch))
            {
                bs = "1";
            }

            Dictionary<String, string> ldic = new Dictionary<string, string>();
            // The file is rewritten with this single key.
            ldic.Add("switch", bs);
            // The new state is written to bootconfig.xml before the startup entry is changed, so
            // both follow the same bs value.
            commonXML.writeConfig(Environment.CurrentDirectory.ToString(),
                   "bootconfig.xml", ldic);

            // The image follows bs, the value just written, not any result from SetSelfStarting.
            if ("0".Equals(bs))
            {
                PayConfig.Common.ApplicationStartUtils.SetSelfStarting(false, "PayConfig");
                BootSwitch.Image = PayConfig.Properties.Resources.off;
            }
            else
            {
                PayConfig.Common.ApplicationStartUtils.SetSelfStarting(true, "PayConfig");
                BootSwitch.Image = PayConfig.Properties.Resources.open;
            }
        }
    }
}
