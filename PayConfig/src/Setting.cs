/*
 * Shows a borderless, top-most settings window that reads several XML files from the working
 * directory into its controls, lets the user edit them, and writes them back. SettingLoad fills
 * each section when the form is built: merchant codes, receipt printing, code-plate notification,
 * hotkeys and the switch images, branching on the version and skin values taken from layoutStyle.
 * BConfirm_Click validates in a fixed order and checks the codes with the QuryMsg service. Only on
 * a "0000" reply does it write transConfig.xml and, when opened from the main menu, the print,
 * code-plate and hotkey files. The pre-authorisation and start-up switches, the system-link off
 * action and the hotkey reset each write their own file at once, independent of Save. The left
 * labels and the mouse wheel share one job: scroll the content panel and keep one section
 * highlighted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PayConfig.Config;
using PayConfig.Common;
using PayConfig.CommonForm;
using System.Runtime.InteropServices;

namespace PayConfig
{
    public class Setting : Form
    {
        private int currentXPosition;
        private int currentYPosition;
        /// <summary>
        /// Null when the one-argument constructor is used. duijiebtn_Click tests for that before
        /// hiding it, and passes it, possibly null, on to SystemDock.
        /// </summary>
        private MainMenu mainMenu;
        private int x;
        private int y;
        bool beginMove = false;
        /// <summary>
        /// Compared case-sensitively with "login" and "mainmenu" in BConfirm_Click. Any other value
        /// still gets transConfig.xml written on a good reply, but no other file is saved and no
        /// success message appears.
        /// </summary>
        string startmenu = string.Empty;
        /// <summary>
        /// One loading dialog is created per form and reused. BStop_Click shows it modally and
        /// RunWorkerCompleted closes it. A form closed after ShowDialog is hidden rather than
        /// disposed, so the next stop can show the same instance again.
        /// </summary>
        private Loading loading = new Loading("关闭中，请等待...");
        /// <summary>
        /// Set from layoutStyle in SettingLoad. "1" and "2" select which hotkey set is loaded,
        /// saved and reset; any other value skips all three.
        /// </summary>
        private string version = "";
        /// <summary>
        /// Set from layoutStyle. "1" to "4" choose the colours of the top panel and three buttons.
        /// Any other value keeps the designer colours, which are the same blue as skin "1", so an
        /// unknown skin looks like skin "1".
        /// </summary>
        private string skinid = "";
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #region 加载

        /// <summary>
        /// startmenu is "login" or "mainmenu". It decides in BConfirm_Click how much is saved.
        /// </summary>
        public Setting(string startmenu)
        {
            // InitializeComponent must run first because it creates backgroundWorker1 and every
            // control that the next two calls touch.
            InitializeComponent();
            // Attaches the worker handlers once per form, so each RunWorkerAsync in BStop_Click
            // raises DoWork and RunWorkerCompleted once.
            InitializeBackgoundWorker();
            // Fills the controls from the XML files before the caller shows the form, so the
            // window opens already populated.
            SettingLoad(startmenu);
        }

        /// <summary>
        /// mainMenu is needed by duijiebtn_Click, which hides it while the system-link dialog is
        /// open.
        /// </summary>
        public Setting(string startmenu,MainMenu main)
        {
            InitializeComponent();
            InitializeBackgoundWorker();
            SettingLoad(startmenu);
            // Assigned after SettingLoad, which does not read mainMenu, so the order here does not
            // affect loading.
            this.mainMenu = main;
        }


        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="startmenu">启动页面方法，区分参数配置、主界面功能</param>
        private void SettingLoad(string startmenu)
        {
            // layoutStyle is constructed only to read its version and skinid. Both are kept in
            // fields because Save and BBackConfig_Click branch on version later.
            layoutStyle layoutStyle1 = new layoutStyle();
            version = layoutStyle1.version;
            skinid = layoutStyle1.skinid;
            // Version "2" hides the card, prepay and prepay-manage hotkeys and moves the remaining
            // controls up to close the gap. It also shrinks the hotkey group and the content panel
            // (1400 high vs. the designer's 1476).
            if (version == "2")
            {
                // The version-2 load below does not set the Checked state of these six hidden
                // controls. They keep the designer default, unchecked, so Save reads empty values
                // for card, prepay and prepay management.
                CCard.Visible = false;
                TCard.Visible = false;
                CPrePay.Visible = false;
                TPrePay.Visible = false;
                CPrePayManage.Visible = false;
                TPrePayManage.Visible = false;
                // Search and management move into the slots the hidden rows used. Search takes the
                // card slot at (225, 93), and management rises from y=150 to y=123.
                CSearch.Location = new System.Drawing.Point(225, 93);
                TSearch.Location = new System.Drawing.Point(300, 89);
                CTrans.Location = new System.Drawing.Point(30, 123);
                TTrans.Location = new System.Drawing.Point(119, 121);
                CTicket.Location = new System.Drawing.Point(224, 120);
                TTicket.Location = new System.Drawing.Point(299, 119);
                // CView and the scan pre-authorisation row share the y=150 line freed by the moves
                // above, and the reset button rises from y=237 to y=176.
                CView.Location = new System.Drawing.Point(224, 150);
                CPreBox.Location = new System.Drawing.Point(30, 150);
                CPreText.Location = new System.Drawing.Point(119, 150);
                BBackConfig.Location = new System.Drawing.Point(30, 176);
                // The sections below the hotkeys move up with it: system link from 1071 to 1020,
                // pre-authorisation from 1187 to 1130, start-up from 1302 to 1230, and Save from
                // 1429 to 1350. CPreDown_Click and BootDown_Click still scroll to 1187 and 1195,
                // the designer positions.
                groupBox1.Location = new System.Drawing.Point(30, 1130);
                groupBox2.Location = new System.Drawing.Point(30, 1230);
                Save.Location = new System.Drawing.Point(179, 1350);
                // The hotkey group loses 32 pixels of height, from 274 to 242, matching the rows
                // removed above.
                kuaijiejian.Size = new System.Drawing.Size(422, 242);
                pancontent.Size = new System.Drawing.Size(454, 1400);
                xitongduijie.Location=new System.Drawing.Point(27, 1020);
            }
            //皮肤设置
            //1--经典蓝
            //2--黑白
            //3--玫红
            //4--自定义(淡黑色)
            if (skinid == "1")
            {
                // Panup, button2, BBackConfig and Save are the four controls recoloured. The left
                // navigation highlight and the content keep their designer colours in every skin.
                Panup.BackColor = Color.FromArgb(47, 116, 181);
                button2.BackColor = Color.FromArgb(47, 116, 181);
                BBackConfig.BackColor = Color.FromArgb(47, 116, 181);
                Save.BackColor = Color.FromArgb(47, 116, 181);
            }
            else if (skinid == "2")
            {
                Panup.BackColor = Color.FromArgb(0, 64, 64);
                button2.BackColor = Color.FromArgb(0, 64, 64);
                BBackConfig.BackColor = Color.FromArgb(0, 64, 64);
                Save.BackColor = Color.FromArgb(0, 64, 64);
            }
            else if (skinid == "3")
            {
                Panup.BackColor = Color.FromArgb(241, 124, 104);
                button2.BackColor = Color.FromArgb(241, 124, 104);
                BBackConfig.BackColor = Color.FromArgb(241, 124, 104);
                Save.BackColor = Color.FromArgb(241, 124, 104);
            }
            else if (skinid == "4")
            {
                Panup.BackColor = Color.FromArgb(8, 8, 20);
                // Skin "4" darkens only the top bar. The three buttons take the system ControlDark
                // colour instead of matching it.
                button2.BackColor = System.Drawing.SystemColors.ControlDark;
                BBackConfig.BackColor = System.Drawing.SystemColors.ControlDark;
                Save.BackColor = System.Drawing.SystemColors.ControlDark;
            }
            // The designer already sets TopMost. This and the later assignments repeat the same
            // value between the loading steps.
            this.TopMost = true;
            this.TCusid.Focus();
            // Stored before any file is read. BConfirm_Click reads this field, not the constructor
            // argument.
            this.startmenu = startmenu;
            //显示交易参数配置文件内容
            Dictionary<string, string> transconf = commonXML.readConfig(Environment.CurrentDirectory.ToString(), "transConfig.xml");
            // A missing or empty transConfig.xml leaves both code boxes blank, so Save will ask
            // for them.
            if (transconf.Count > 0)
            {
                // Each key is copied only when present. So a file holding just cusid leaves TAppid
                // blank, and Save stops at the terminal-number check.
                if (transconf.ContainsKey("cusid"))
                {
                    this.TCusid.Text = transconf["cusid"];
                }
                if (transconf.ContainsKey("appid"))
                {
                    this.TAppid.Text = transconf["appid"];
                }
            }
            //显示预授权配置开关

            string kgs = "0";
            // Read only to choose the switch image. CPreSwitch_Click rereads the file itself, so
            // no switch state is kept in a field.
            Dictionary<string, string> prekg = commonXML.readConfig(Environment.CurrentDirectory.ToString(), "cpreconfig.xml");
            if (prekg.Count > 0)
            {
                if (prekg.ContainsKey("switch"))
                {
                    kgs = prekg["switch"];
                }
            }
            // Only an explicit "0" or a missing value shows off. Any other stored value shows on.
            if ("0".Equals(kgs))
            {
                this.CPreSwitch.Image = Properties.Resources.off;
            }
            else
            {
                this.CPreSwitch.Image = Properties.Resources.open;
            }
            // The boot switch image reflects only the value stored in bootconfig.xml. The Windows
            // start-up entry that BootSwitch_Click changes is not queried here.
            string kimg = "0";
            Dictionary<string, string> bootkg = commonXML.readConfig(Environment.CurrentDirectory.ToString(), "bootconfig.xml");
            if (bootkg.Count > 0)
            {
                if (bootkg.ContainsKey("switch"))
                {
                    kimg = bootkg["switch"];
                }
            }
            if ("0".Equals(kimg))
            {
                this.BootSwitch.Image = Properties.Resources.off;
            }
            else
            {
                this.BootSwitch.Image = Properties.Resources.open;
            }
            //显示打印机配置文件内容
            this.InitprinterComboBox();
            // The scan printer list is filled just before printConfig.xml is read. This way the
            // stored printer name is matched against items already in the list.
            this.TopMost = true;
            Dictionary<string, string> printconf = commonXML.readConfig(Environment.CurrentDirectory.ToString(), "printConfig.xml");

            // A missing printflag key leaves the print check box at its designer default,
            // unchecked. Only the exact string "1" checks it.
            if (printconf.Count > 0)
            {
                if (printconf.ContainsKey("printflag"))
                {
                    if ("1".Equals(printconf["printflag"]))
                    {
                        this.checkBox_printYN.Checked = true;
                    }
                    else
                    {
                        this.checkBox_printYN.Checked = false;
                    }
                }
                if (printconf.ContainsKey("printname"))
                {
                    // SelectedItem is set from the stored printer name, which can match only one
                    // of the names added by InitprinterComboBox.
                    this.printerComboBox.SelectedItem = printconf["printname"];
                }
                if (printconf.ContainsKey("printtimes"))
                {
                    // TPrintTimes is a NumericUpDown. Its Text receives the stored string here and
                    // is read back as text on save, where a regex checks it.
                    this.TPrintTimes.Text = printconf["printtimes"];
                }
            }
            this.TopMost = true;
            // Filled here, before printCodeConfig.xml is read, for the same reason as the scan
            // printer list.
            this.InitprinterComboBoxmapai();

            //显示码牌是否启用按扭
            if (GetCodeResult.CreateInstance().getIsStop())
            {
                tongzhikaiguan.Image = Properties.Resources.off;
            }
            else
            {
                tongzhikaiguan.Image = Properties.Resources.open;
            }
            //显示码牌配置文件内容
            Dictionary<string, string> printconf1 = commonXML.readConfig(Environment.CurrentDirectory.ToString(), "printCodeConfig.xml");
            // When printCodeConfig.xml is empty nothing below runs. Every code-plate check box,
            // including CPrintTicket, then keeps its designer default, unchecked.
            if (printconf1.Count > 0)
            {
                if (printconf1.ContainsKey("printflag"))
                {
                    if ("1".Equals(printconf1["printflag"]))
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
                // printcusflag follows the same rule as printflag: a missing key or any value
                // other than "1" leaves the box unchecked.
                if (printconf1.ContainsKey("printcusflag"))
                {
                    if ("1".Equals(printconf1["printcusflag"]))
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
                if (printconf1.ContainsKey("printname"))
                {
                    this.printerComboBoxmapai.SelectedItem = printconf1["printname"];
                }
                if (printconf1.ContainsKey("printtimes"))
                {
                    this.MapaiPrintTimes.Text = printconf1["printtimes"];
                }
                // autostart, playaudio and payalert also read as unchecked when their key is
                // missing from a non-empty file.
                if (printconf1.ContainsKey("autostart"))
                {
                    if ("1".Equals(printconf1["autostart"]))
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
                if (printconf1.ContainsKey("printticket"))
                {
                    if ("1".Equals(printconf1["printticket"]))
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
                    // Unlike the other flags, a non-empty file without printticket checks
                    // CPrintTicket. So a file holding only printflag=1 still passes Save's rule
                    // that note printing needs receipt printing.
                    CPrintTicket.Checked = true;
                }
                if (printconf1.ContainsKey("playaudio"))
                {
                    if ("1".Equals(printconf1["playaudio"]))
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
                    CPlayAudio.Checked = false;
                }
                if (printconf1.ContainsKey("payalert"))
                {
                    if ("1".Equals(printconf1["payalert"]))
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
                    CPayAlert.Checked = false;
                }
            }
            this.TopMost = true;
            //显示交易快捷键
            Dictionary<string, string> systemconf = commonXML.readConfig(Environment.CurrentDirectory.ToString(), "systemConfig.xml");
            // The hotkey section is read only for versions "1" and "2". Any other version leaves
            // the designer values in place.
            if (version == "1")
            {
                // With a file present, each pair is read on its own. A check box is ticked only
                // for "1", and its text box is filled only when the stored key is non-empty. An
                // unticked feature has its box disabled here, because setting Checked in code does
                // not raise the Click handlers that would otherwise do it.
                if (systemconf.Count > 0)
                {
                    //窗口还原
                    if (systemconf.ContainsKey("creload") && "1".Equals(systemconf["creload"]))
                    {
                        this.CReload.Checked = true;
                        // The modifier boxes are read only when the restore hotkey is on.
                        // Otherwise they and THotKey are disabled and keep their designer state.
                        if (systemconf.ContainsKey("cctrl") && "1".Equals(systemconf["cctrl"]))
                        {
                            this.CCtrl.Checked = true;
                        }
                        if (systemconf.ContainsKey("cshift") && "1".Equals(systemconf["cshift"]))
                        {
                            this.CShift.Checked = true;
                        }
                        if (systemconf.ContainsKey("calt") && "1".Equals(systemconf["calt"]))
                        {
                            this.CAlt.Checked = true;
                        }
                        if (systemconf.ContainsKey("thotkey") && !"".Equals(systemconf["thotkey"]))
                        {
                            // An empty stored key keeps the text box at its designer text, which
                            // is empty, rather than writing the stored value.
                            this.THotKey.Text = systemconf["thotkey"];
                        }
                    }
                    else
                    {
                        this.CCtrl.Enabled = false;
                        this.CShift.Enabled = false;
                        this.CAlt.Enabled = false;
                        this.THotKey.Enabled = false;
                    }
                    //最小化
                    if (systemconf.ContainsKey("cmin") && "1".Equals(systemconf["cmin"]))
                    {
                        this.CMin.Checked = true;
                        if (systemconf.ContainsKey("tmin") && !"".Equals(systemconf["tmin"]))
                        {
                            this.TMin.Text = systemconf["tmin"];
                        }
                    }
                    else
                    {
                        this.TMin.Enabled = false;
                    }
                    //系统设置
                    if (systemconf.ContainsKey("csystem") && "1".Equals(systemconf["csystem"]))
                    {
                        this.CSystem.Checked = true;
                        if (systemconf.ContainsKey("tsystem") && !"".Equals(systemconf["tsystem"]))
                        {
                            this.TSystem.Text = systemconf["tsystem"];
                        }
                    }
                    else
                    {
                        this.TSystem.Enabled = false;
                    }
                    //扫码支付
                    if (systemconf.ContainsKey("cscan") && "1".Equals(systemconf["cscan"]))
                    {
                        this.CScan.Checked = true;
                        if (systemconf.ContainsKey("tscan") && !"".Equals(systemconf["tscan"]))
                        {
                            this.TScan.Text = systemconf["tscan"];
                        }
                    }
                    else
                    {
                        this.TScan.Enabled = false;
                    }
                    //刷卡支付
                    if (systemconf.ContainsKey("ccard") && "1".Equals(systemconf["ccard"]))
                    {
                        this.CCard.Checked = true;
                        if (systemconf.ContainsKey("tcard") && !"".Equals(systemconf["tcard"]))
                        {
                            this.TCard.Text = systemconf["tcard"];
                        }
                    }
                    else
                    {
                        this.TCard.Enabled = false;
                    }
                    //预授权
                    if (systemconf.ContainsKey("cprepay") && "1".Equals(systemconf["cprepay"]))
                    {
                        this.CPrePay.Checked = true;
                        if (systemconf.ContainsKey("tprepay") && !"".Equals(systemconf["tprepay"]))
                        {
                            this.TPrePay.Text = systemconf["tprepay"];
                        }
                    }
                    else
                    {
                        this.TPrePay.Enabled = false;
                    }
                    //扫码预授权
                    if (systemconf.ContainsKey("cprebox") && "1".Equals(systemconf["cprebox"]))
                    {
                        this.CPreBox.Checked = true;
                        if (systemconf.ContainsKey("cpretext") && !"".Equals(systemconf["cpretext"]))
                        {
                            this.CPreText.Text = systemconf["cpretext"];
                        }
                    }
                    else
                    {
                        this.CPreText.Enabled = false;
                    }
                    //预授权管理
                    if (systemconf.ContainsKey("cprepaymanage") && "1".Equals(systemconf["cprepaymanage"]))
                    {
                        this.CPrePayManage.Checked = true;
                        if (systemconf.ContainsKey("tprepaymanage") && !"".Equals(systemconf["tprepaymanage"]))
                        {
                            this.TPrePayManage.Text = systemconf["tprepaymanage"];
                        }
                    }
                    else
                    {
                        this.TPrePayManage.Enabled = false;
                    }
                    //管理
                    if (systemconf.ContainsKey("ctrans") && "1".Equals(systemconf["ctrans"]))
                    {
                        this.CTrans.Checked = true;
                        if (systemconf.ContainsKey("ttrans") && !"".Equals(systemconf["ttrans"]))
                        {
                            this.TTrans.Text = systemconf["ttrans"];
                        }
                    }
                    else
                    {
                        this.TTrans.Enabled = false;
                    }
                    //查询
                    if (systemconf.ContainsKey("csearch") && "1".Equals(systemconf["csearch"]))
                    {
                        this.CSearch.Checked = true;
                        if (systemconf.ContainsKey("tsearch") && !"".Equals(systemconf["tsearch"]))
                        {
                            this.TSearch.Text = systemconf["tsearch"];
                        }
                    }
                    else
                    {
                        this.TSearch.Enabled = false;
                    }

                    //卡券支付
                    if (systemconf.ContainsKey("cticket") && "1".Equals(systemconf["cticket"]))
                    {
                        this.CTicket.Checked = true;
                        if (systemconf.ContainsKey("tticket") && !"".Equals(systemconf["tticket"]))
                        {
                            this.TTicket.Text = systemconf["tticket"];
                        }
                    }
                    else
                    {
                        this.TTicket.Enabled = false;
                    }
                    //视图
                    if (systemconf.ContainsKey("cview") && "1".Equals(systemconf["cview"]))
                    {
                        // CView has no text box. When its key is missing it stays unchecked and
                        // nothing is disabled.
                        this.CView.Checked = true;
                    }
                }
                else
                {
                    // An empty systemConfig.xml gets the version-1 defaults on screen only;
                    // nothing is written until Save or the reset button. The values match
                    // BBackConfig_Click's version-1 set key for key.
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
                    this.CPreBox.Checked = true;
                    this.CPreText.Text = "F11";
                    this.CPrePayManage.Checked = true;
                    this.TPrePayManage.Text = "F4";
                    this.CTrans.Checked = true;
                    this.TTrans.Text = "F5";
                    this.CSearch.Checked = true;
                    this.TSearch.Text = "F6";
                    this.CTicket.Checked = true;
                    this.TTicket.Text = "F9";
                    this.CView.Checked = false;
                }
            }
            // The version-2 branch reads the same keys minus card, prepay and prepay management,
            // the three features hidden for this version.
            if (version == "2")
            {
                if (systemconf.Count > 0)
                {
                    //窗口还原
                    if (systemconf.ContainsKey("creload") && "1".Equals(systemconf["creload"]))
                    {
                        this.CReload.Checked = true;
                        if (systemconf.ContainsKey("cctrl") && "1".Equals(systemconf["cctrl"]))
                        {
                            this.CCtrl.Checked = true;
                        }
                        if (systemconf.ContainsKey("cshift") && "1".Equals(systemconf["cshift"]))
                        {
                            this.CShift.Checked = true;
                        }
                        if (systemconf.ContainsKey("calt") && "1".Equals(systemconf["calt"]))
                        {
                            this.CAlt.Checked = true;
                        }
                        if (systemconf.ContainsKey("thotkey") && !"".Equals(systemconf["thotkey"]))
                        {
                            this.THotKey.Text = systemconf["thotkey"];
                        }
                    }
                    else
                    {
                        this.CCtrl.Enabled = false;
                        this.CShift.Enabled = false;
                        this.CAlt.Enabled = false;
                        this.THotKey.Enabled = false;
                    }
                    //最小化
                    if (systemconf.ContainsKey("cmin") && "1".Equals(systemconf["cmin"]))
                    {
                        this.CMin.Checked = true;
                        if (systemconf.ContainsKey("tmin") && !"".Equals(systemconf["tmin"]))
                        {
                            this.TMin.Text = systemconf["tmin"];
                        }
                    }
                    else
                    {
                        this.TMin.Enabled = false;
                    }
                    //系统设置
                    if (systemconf.ContainsKey("csystem") && "1".Equals(systemconf["csystem"]))
                    {
                        this.CSystem.Checked = true;
                        if (systemconf.ContainsKey("tsystem") && !"".Equals(systemconf["tsystem"]))
                        {
                            this.TSystem.Text = systemconf["tsystem"];
                        }
                    }
                    else
                    {
                        this.TSystem.Enabled = false;
                    }
                    //扫码支付
                    if (systemconf.ContainsKey("cscan") && "1".Equals(systemconf["cscan"]))
                    {
                        this.CScan.Checked = true;
                        if (systemconf.ContainsKey("tscan") && !"".Equals(systemconf["tscan"]))
                        {
                            this.TScan.Text = systemconf["tscan"];
                        }
                    }
                    else
                    {
                        this.TScan.Enabled = false;
                    }
                    //扫码预授权
                    if (systemconf.ContainsKey("cprebox") && "1".Equals(systemconf["cprebox"]))
                    {
                        this.CPreBox.Checked = true;
                        if (systemconf.ContainsKey("cpretext") && !"".Equals(systemconf["cpretext"]))
                        {
                            this.CPreText.Text = systemconf["cpretext"];
                        }
                    }
                    else
                    {
                        this.CPreText.Enabled = false;
                    }
                    //管理
                    if (systemconf.ContainsKey("ctrans") && "1".Equals(systemconf["ctrans"]))
                    {
                        this.CTrans.Checked = true;
                        if (systemconf.ContainsKey("ttrans") && !"".Equals(systemconf["ttrans"]))
                        {
                            this.TTrans.Text = systemconf["ttrans"];
                        }
                    }
                    else
                    {
                        this.TTrans.Enabled = false;
                    }
                    //查询
                    if (systemconf.ContainsKey("csearch") && "1".Equals(systemconf["csearch"]))
                    {
                        this.CSearch.Checked = true;
                        if (systemconf.ContainsKey("tsearch") && !"".Equals(systemconf["tsearch"]))
                        {
                            this.TSearch.Text = systemconf["tsearch"];
                        }
                    }
                    else
                    {
                        this.TSearch.Enabled = false;
                    }

                    //卡券支付
                    if (systemconf.ContainsKey("cticket") && "1".Equals(systemconf["cticket"]))
                    {
                        this.CTicket.Checked = true;
                        if (systemconf.ContainsKey("tticket") && !"".Equals(systemconf["tticket"]))
                        {
                            this.TTicket.Text = systemconf["tticket"];
                        }
                    }
                    else
                    {
                        this.TTicket.Enabled = false;
                    }
                    //视图
                    if (systemconf.ContainsKey("cview") && "1".Equals(systemconf["cview"]))
                    {
                        this.CView.Checked = true;
                    }
                }
                else
                {
                    // Version-2 defaults reuse the keys freed by the hidden features: management
                    // takes F2 and search F3, where version 1 uses F5 and F6. These match
                    // BBackConfig_Click's version-2 set.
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
                    this.CTrans.Checked = true;
                    this.TTrans.Text = "F2";
                    this.CSearch.Checked = true;
                    this.TSearch.Text = "F3";
                    this.CTicket.Checked = true;
                    this.TTicket.Text = "F9";
                    this.CPreBox.Checked = true;
                    this.CPreText.Text = "F11";
                    this.CView.Checked = false;
                }
            }
            // Select gives the merchant code box the initial focus once all controls are filled.
            TCusid.Select();
            // The wheel handler is hooked on the scroll panel so it can sync the left-hand
            // highlight with the scroll position.
            panscroll.MouseWheel += new MouseEventHandler(panscroll_MouseWheel);
            // getStatus runs last and can only switch sysSwitch to on. A missing location.xml, or
            // one with switch "0", leaves the designer's off image.
            getStatus();
        }

        /// <summary>
        /// 鼠标滚动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel3_Load(object sender, EventArgs e)
        {
            // Hooks the same handler on the form's own wheel event. The handler converts the point
            // through sender, so form-relative coordinates reach the same screen test. Each call
            // adds another subscription.
            MouseWheel += new MouseEventHandler(panscroll_MouseWheel);
        }

        #endregion

        /// <summary>
        /// 加载线程
        /// </summary>
        private void InitializeBackgoundWorker()
        {
            backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);
            backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
        }
        #region 打印机Combox初始化
        /// <summary>
            /// 初始化扫码打印机combox
            /// </summary>
        private void InitprinterComboBox()
        {
            // The placeholder must sit at index 0. Save treats SelectedIndex == 0 as no printer
            // chosen.
            printerComboBox.Items.Insert(0, "请选择...");
            // Because the placeholder goes in first, real printers start at index 1 and Save's
            // index-0 test cannot match one. With no local printers only the placeholder remains,
            // and a ticked print option cannot pass Save.
            List<string> ListLocalPrinter = Print.GetLocalPrinters();
            foreach (string PrinterName in ListLocalPrinter)
            {
                printerComboBox.Items.Add(PrinterName);
            }
            // Index 0 is the default selection, which the stored printConfig.xml value may then
            // replace.
            printerComboBox.SelectedIndex = 0;
        }
        /// <summary>
        /// 初始化码牌打印机combox
        /// </summary>
        private void InitprinterComboBoxmapai()
        {
            // Same construction as the scan list, on its own ComboBox. Each list calls
            // Print.GetLocalPrinters separately, and the code-plate part of Save applies the same
            // index-0 rule to this one.
            printerComboBoxmapai.Items.Insert(0, "请选择...");
            List<string> ListLocalPrinter = Print.GetLocalPrinters();
            foreach (string PrinterName in ListLocalPrinter)
            {
                printerComboBoxmapai.Items.Add(PrinterName);
            }
            printerComboBoxmapai.SelectedIndex = 0;
        }
        #endregion

        #region 保存
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BConfirm_Click(object sender, EventArgs e)
        {
            //读取参数配置参数
            string cusid = this.TCusid.Text.ToString().Trim();
            // Both codes are trimmed, so an entry of only spaces counts as empty and triggers the
            // prompt for that field.
            string appid = this.TAppid.Text.ToString().Trim();
            //读取打印机信息参数
            string printflag = "";
            // These stay empty unless printing is on. When it is off, printflag becomes "0" and
            // the name and count are written as empty strings.
            string printname = "";
            string printtimes = "";
            //读取码牌信息参数
            string printflag1 = "";
            // Code-plate flags are set to "0" or "1" below. The printer name and count stay empty
            // unless receipt printing is ticked.
            string printcusflag1 = "";
            string printname1 = "";
            string printtimes1 = "";
            string autostart = "";
            string printticket = "";
            string playaudio = "";
            string payalert = "";
            //读取快捷键参数
            string creload = "";
            // Hotkey values use a different encoding from the print flags: "1" for on and the
            // empty string for off. SettingLoad reads both back correctly because it only tests
            // for "1".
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
            string cprebox = "";
            string cpretext = "";
            string cprepaymanage = "";
            string tprepaymanage = "";
            string ctrans = "";
            string ttrans = "";
            string csearch = "";
            string tsearch = "";
            string cticket = "";
            string tticket = "";
            string cview = "";


            //读取快捷键参数
            if (this.CReload.Checked == true)
            {
                // The three modifiers and the key are captured only when restore is ticked. With
                // restore off, all four are saved empty even if a modifier box is still ticked.
                creload = "1";
                if (this.CCtrl.Checked == true)
                {
                    cctrl = "1";
                }
                if (this.CShift.Checked == true)
                {
                    cshift = "1";
                }
                if (this.CAlt.Checked == true)
                {
                    calt = "1";
                }
                thotkey = this.THotKey.Text.ToString().Trim();
            }
            if (this.CMin.Checked == true)
            {
                cmin = "1";
                tmin = this.TMin.Text.ToString().Trim();
            }
            if (this.CSystem.Checked == true)
            {
                csystem = "1";
                tsystem = this.TSystem.Text.ToString().Trim();
            }
            if (this.CScan.Checked == true)
            {
                cscan = "1";
                tscan = this.TScan.Text.ToString().Trim();
            }
            // In version 2 this box is hidden and unchecked, so ccard and tcard stay empty. They
            // then skip the empty-key check and add nothing to the duplicate list.
            if (this.CCard.Checked == true)
            {
                ccard = "1";
                tcard = this.TCard.Text.ToString().Trim();
            }
            if (this.CPreBox.Checked)
            {
                cprebox = "1";
                cpretext = this.CPreText.Text.ToString().Trim();
            }
            if (this.CPrePay.Checked == true)
            {
                cprepay = "1";
                tprepay = this.TPrePay.Text.ToString().Trim();
            }
            if (this.CPrePayManage.Checked == true)
            {
                cprepaymanage = "1";
                tprepaymanage = this.TPrePayManage.Text.ToString().Trim();
            }
            if (this.CTrans.Checked == true)
            {
                ctrans = "1";
                ttrans = this.TTrans.Text.ToString().Trim();
            }
            if (this.CSearch.Checked == true)
            {
                csearch = "1";
                tsearch = this.TSearch.Text.ToString().Trim();
            }
            if (this.CTicket.Checked == true)
            {
                cticket = "1";
                tticket = this.TTicket.Text.ToString().Trim();
            }
            // CView is a plain flag with no key, so it is never part of the empty-key or duplicate
            // checks.
            if (this.CView.Checked == true)
            {
                cview = "1";
            }
            // Validation order decides which message the user sees first: codes, then the scan
            // printer, then note flags vs. receipt printing, then the code-plate printer, then
            // empty hotkeys, then duplicate hotkeys, and finally the service check.
            if ("".Equals(cusid))
            {
                // No return follows. The else-if chain means nothing more runs and no file is
                // written after the message.
                MessageboxConfirm messageduplicateerror = new MessageboxConfirm(ConstantString.ERROR, "请输入商户编码！", "");
                messageduplicateerror.ShowDialog();
                TCusid.Focus();
            }
            else if ("".Equals(appid))
            {
                MessageboxConfirm messageduplicateerror = new MessageboxConfirm(ConstantString.ERROR, "请输入终端编号！", "");
                messageduplicateerror.ShowDialog();
                TAppid.Focus();
            }
            //检查打印机配置设置
            else
            {
                // The scan printer values are checked here but written only on the main-menu path.
                // On the login path they, like the code-plate and hotkey values, are validated and
                // then not saved.
                if (checkBox_printYN.Checked == true)
                {
                    // TPrintTimes is a NumericUpDown. An untouched box shows "0", which fails the
                    // regex below even though it is not empty.
                    printtimes = this.TPrintTimes.Text.ToString().Trim();
                    if ("".Equals(printtimes))
                    {
                        MessageboxConfirm messageduplicateerror = new MessageboxConfirm(ConstantString.ERROR, "请输入打印次数！", "");
                        messageduplicateerror.ShowDialog();
                        return;
                    }
                    // Accepts a positive whole number with an optional leading '+': "3" and "+3"
                    // pass; "0", "03", "1.5" and "" fail.
                    string regex = @"^\+?[1-9][0-9]*$";
                    if (!System.Text.RegularExpressions.Regex.IsMatch(printtimes, regex))
                    { 
                        MessageboxConfirm messageduplicateerror = new MessageboxConfirm(ConstantString.ERROR, "打印次数只允许输入正整数！", "");
                        messageduplicateerror.ShowDialog();
                        return;
                    }
                    // Index 0 is the "请选择..." placeholder inserted by InitprinterComboBox, so
                    // index 0 means no printer chosen.
                    if (printerComboBox.SelectedIndex == 0)
                    {
                        MessageboxConfirm messageduplicateerror = new MessageboxConfirm(ConstantString.ERROR, "请选择打印机！", "");
                        messageduplicateerror.ShowDialog();
                        return;
                    }
                    // Reached only after both the count and the printer pass. printname is the
                    // selected printer's display string.
                    printflag = "1";
                    printname = printerComboBox.SelectedItem.ToString();
                }
                else
                {
                    printflag = "0";
                }
                //自动启动
                if (this.CAutoStart.Checked == true)
                {
                    // The four code-plate options have no validation and are encoded as "0" or
                    // "1".
                    autostart = "1";
                }
                else
                {
                    autostart = "0";
                }
                //打印小票
                if (this.CPrintTicket.Checked == true)
                {
                    printticket = "1";
                }
                else
                {
                    printticket = "0";
                }
                //语音播报
                if (this.CPlayAudio.Checked == true)
                {
                    playaudio = "1";
                }
                else
                {
                    playaudio = "0";
                }
                //通知弹窗
                if (this.CPayAlert.Checked == true)
                {
                    payalert = "1";
                }
                else
                {
                    payalert = "0";
                }
                //打印备注
                if (this.CPrintFlag.Checked == true&&this.CPrintTicket.Checked==false)
                {
                    // The message is shown without a return. Because the rest of Save sits in the
                    // else branch, the method ends here without writing any file.
                    MessageboxConfirm messageduplicateerror = new MessageboxConfirm(ConstantString.ERROR, "打印备注选择时，打印小票必须选择！", "");
                    messageduplicateerror.ShowDialog();
                    this.CPrintTicket.Focus();
                }
                else
                {
                    if (this.CPrintFlag.Checked == true)
                    {
                        printflag1 = "1";
                    }
                    else
                    {
                        printflag1 = "0";
                    }
                    //打印客户备注
                    if (this.CPrintCusFlag.Checked == true && this.CPrintTicket.Checked == false)
                    {
                        // Same rule for customer notes, again ending Save through the else nesting
                        // with nothing written.
                        MessageboxConfirm messageduplicateerror = new MessageboxConfirm(ConstantString.ERROR, "打印客户备注选择时，打印小票必须选择！", "");
                        messageduplicateerror.ShowDialog();
                        this.CPrintTicket.Focus();
                    }
                    else
                    {
                        if (this.CPrintCusFlag.Checked == true)
                        {
                            printcusflag1 = "1";
                        }
                        else
                        {
                            printcusflag1 = "0";
                        }

                        //检查打印机码牌配置设置
                        if (this.CPrintTicket.Checked == true)
                        {

                            // The code-plate printer is checked before its count, the reverse of
                            // the scan printer block. With both wrong, the printer message appears
                            // first here.
                            if (this.printerComboBoxmapai.SelectedIndex == 0)
                            {
                                MessageboxConfirm messageduplicateerror = new MessageboxConfirm(ConstantString.ERROR, "请选择打印机！", "");
                                messageduplicateerror.ShowDialog();
                                this.printerComboBoxmapai.Focus();
                                return;
                            }
                            // When receipt printing is off these two stay empty, and the
                            // code-plate printer name and count are saved as empty strings.
                            printname1 = printerComboBoxmapai.SelectedItem.ToString();
                            // MapaiPrintTimes is also a NumericUpDown, so its untouched "0" passes
                            // the emptiness test and is then rejected by the regex.
                            printtimes1 = this.MapaiPrintTimes.Text.ToString().Trim();
                            if ("".Equals(printtimes1))
                            {
                                MessageboxConfirm messageduplicateerror = new MessageboxConfirm(ConstantString.ERROR, "请输入打印次数！", "");
                                messageduplicateerror.ShowDialog();
                                this.MapaiPrintTimes.Focus();
                                return;
                            }
                            string regex = @"^\+?[1-9][0-9]*$";
                            if (!System.Text.RegularExpressions.Regex.IsMatch(printtimes1, regex))
                            {
                                MessageboxConfirm messageduplicateerror = new MessageboxConfirm(ConstantString.ERROR, "打印次数只允许输入正整数！", "");
                                messageduplicateerror.ShowDialog();
                                this.MapaiPrintTimes.Focus();
                                return;
                            }

                        }
                        // Empty-key checks run in a fixed order and stop at the first enabled
                        // feature with an empty key, focusing its box. A feature that is unticked
                        // has an empty flag and is skipped.
                        if ("1".Equals(creload))
                        {
                            if ("".Equals(thotkey))
                            {
                                MessageboxConfirm messageduplicateerror = new MessageboxConfirm(ConstantString.ERROR, "请输入窗口还原热键！", "");
                                messageduplicateerror.ShowDialog();
                                this.THotKey.Focus();
                                return;
                            }
                        }
                        if ("1".Equals(cmin))
                        {
                            if ("".Equals(tmin))
                            {
                                MessageboxConfirm messageduplicateerror = new MessageboxConfirm(ConstantString.ERROR, "请输入最小化热键！", "");
                                messageduplicateerror.ShowDialog();
                                this.TMin.Focus();
                                return;
                            }
                        }
                        if ("1".Equals(csystem))
                        {
                            if ("".Equals(tsystem))
                            {
                                MessageboxConfirm messageduplicateerror = new MessageboxConfirm(ConstantString.ERROR, "请输设置热键！", "");
                                messageduplicateerror.ShowDialog();
                                this.TSystem.Focus();
                                return;
                            }
                        }
                        if ("1".Equals(cscan))
                        {
                            if ("".Equals(tscan))
                            {
                                MessageboxConfirm messageduplicateerror = new MessageboxConfirm(ConstantString.ERROR, "请输入扫码支付热键！", "");
                                messageduplicateerror.ShowDialog();
                                this.TScan.Focus();
                                return;
                            }
                        }
                        if ("1".Equals(ccard))
                        {
                            if ("".Equals(tcard))
                            {
                                MessageboxConfirm messageduplicateerror = new MessageboxConfirm(ConstantString.ERROR, "请输入刷卡支付热键！", "");
                                messageduplicateerror.ShowDialog();
                                this.TCard.Focus();
                                return;
                            }
                        }
                        if ("1".Equals(cprebox))
                        {
                            if ("".Equals(cpretext))
                            {
                                MessageboxConfirm messageduplicateerror = new MessageboxConfirm(ConstantString.ERROR, "请输入扫码预授权热键！", "");
                                messageduplicateerror.ShowDialog();
                                this.CPreText.Focus();
                                return;
                            }
                        }
                        if ("1".Equals(cprepay))
                        {
                            if ("".Equals(tprepay))
                            {
                                MessageboxConfirm messageduplicateerror = new MessageboxConfirm(ConstantString.ERROR, "请输入预授权热键！", "");
                                messageduplicateerror.ShowDialog();
                                this.TPrePay.Focus();
                                return;
                            }
                        }
                        if ("1".Equals(cprepaymanage))
                        {
                            if ("".Equals(tprepaymanage))
                            {
                                MessageboxConfirm messageduplicateerror = new MessageboxConfirm(ConstantString.ERROR, "请输入预授权热键！", "");
                                messageduplicateerror.ShowDialog();
                                this.TPrePayManage.Focus();
                                return;
                            }
                        }
                        if ("1".Equals(ctrans))
                        {
                            if ("".Equals(ttrans))
                            {
                                MessageboxConfirm messageduplicateerror = new MessageboxConfirm(ConstantString.ERROR, "请输入管理热键！", "");
                                messageduplicateerror.ShowDialog();
                                this.TTrans.Focus();
                                return;
                            }
                        }
                        if ("1".Equals(csearch))
                        {
                            if ("".Equals(tsearch))
                            {
                                MessageboxConfirm messageduplicateerror = new MessageboxConfirm(ConstantString.ERROR, "请输入查询热键！", "");
                                messageduplicateerror.ShowDialog();
                                this.TSearch.Focus();
                                return;
                            }
                        }
                        if ("1".Equals(cticket))
                        {
                            if ("".Equals(tticket))
                            {
                                MessageboxConfirm messageduplicateerror = new MessageboxConfirm(ConstantString.ERROR, "请输入卡券支付热键！", "");
                                messageduplicateerror.ShowDialog();
                                this.TTicket.Focus();
                                return;
                            }
                        }
                        //检查热键设置
                        if (!"".Equals(thotkey) && !"".Equals(tmin) && thotkey.Equals(tmin))
                        {
                            // Shown without a return, so the nested else below and every later
                            // step are skipped and nothing is saved.
                            MessageboxConfirm messageduplicateerror = new MessageboxConfirm(ConstantString.ERROR, "窗口还原热键与最小化热键不能相同！", "");
                            messageduplicateerror.ShowDialog();
                            this.THotKey.Focus();
                        }
                        else//热键设置无冲突，下一步热键示例检查
                        {
                            //设置检查标签
                            List<string> hotkeytemp = new List<string>();
                            // The restore key is compared only against the minimise key above and
                            // is not added here. For example, restore F1 with scan F1 passes,
                            // while minimise F1 with scan F1 fails. Empty keys are left out, so
                            // two disabled features never collide.
                            if (!"".Equals(tmin))
                            {
                                hotkeytemp.Add(tmin);
                            }
                            if (!"".Equals(tsystem))
                            {
                                hotkeytemp.Add(tsystem);
                            }
                            if (!"".Equals(tscan))
                            {
                                hotkeytemp.Add(tscan);
                            }
                            if (!"".Equals(tcard))
                            {
                                hotkeytemp.Add(tcard);
                            }
                            if (!"".Equals(cpretext))
                            {
                                hotkeytemp.Add(cpretext);
                            }
                            if (!"".Equals(tprepay))
                            {
                                hotkeytemp.Add(tprepay);
                            }
                            if (!"".Equals(tprepaymanage))
                            {
                                hotkeytemp.Add(tprepaymanage);
                            }
                            if (!"".Equals(ttrans))
                            {
                                hotkeytemp.Add(ttrans);
                            }
                            if (!"".Equals(tsearch))
                            {
                                hotkeytemp.Add(tsearch);
                            }
                            if (!"".Equals(tticket))
                            {
                                hotkeytemp.Add(tticket);
                            }
                            // Distinct() shrinks the list only when two entries share the same key
                            // name. For example {F7, F12, F1, F1} gives 3 vs 4, which is reported
                            // as a conflict.
                            if (hotkeytemp.Distinct().Count() != hotkeytemp.Count)
                            { 
                                // TMin receives focus whichever pair collided.
                                MessageboxConfirm messageduplicateerror = new MessageboxConfirm(ConstantString.ERROR, "热键存在冲突，请仔细核查！", "");
                                messageduplicateerror.ShowDialog();
                                this.TMin.Focus();
                            }
                            else
                            {
                                //检查交易参数配合是否有效
                                gardelio.requestData requestdata = new gardelio.requestData();
                                // The empty responseData is replaced by the object QuryMsg
                                // returns.
                                gardelio.responseData response = new gardelio.responseData();
                                gardelio.trans transservice = new gardelio.trans();
                                // Only the two trimmed codes and the function name are set on the
                                // request; no printer or hotkey data goes into it.
                                requestdata.cusid = cusid;
                                requestdata.appid = appid;
                                requestdata.function = "QuryMsg";
                                // The call runs inside the click handler on the UI thread, so the
                                // window does not respond until it returns.
                                response = transservice.QuryMsg(requestdata);
                                //检查结果
                                if ("0000".Equals(response.retcode))
                                {
                                    //参数写入
                                    Dictionary<string, string> configtrans = new Dictionary<string, string>();
                                    // reskey and cusname returned by the service are kept as
                                    // parm1/parm2 next to the codes.
                                    configtrans.Add("cusid", cusid);
                                    configtrans.Add("appid", appid);
                                    configtrans.Add("parm1", response.reskey);
                                    configtrans.Add("parm2", response.cusname);
                                    // transConfig.xml is written before the start-menu branch. The
                                    // login path, the main-menu path and any other startmenu value
                                    // all save the codes.
                                    commonXML.writeConfig(Environment.CurrentDirectory.ToString(), "transConfig.xml", configtrans);

                                    //是否登录界面保存操作
                                    if ("login".Equals(startmenu))
                                    {
                                        // When the form was shown with ShowDialog, setting
                                        // DialogResult closes it and returns OK to the caller. No
                                        // success message is shown on this path.
                                        this.DialogResult = DialogResult.OK;
                                    }
                                    else if ("mainmenu".Equals(startmenu))
                                    {
                                        // Only the main-menu path writes the printing, code-plate
                                        // and hotkey files, each from a dictionary built from the
                                        // values collected above.
                                        Dictionary<string, string> config = new Dictionary<string, string>();
                                        config.Add("printflag", printflag);
                                        config.Add("printname", printname);
                                        config.Add("printtimes", printtimes);
                                        commonXML.writeConfig(Environment.CurrentDirectory.ToString(), "printConfig.xml", config);
                                        Dictionary<string, string> config1 = new Dictionary<string, string>();
                                        config1.Add("printflag", printflag1);
                                        config1.Add("printcusflag", printcusflag1);
                                        config1.Add("printname", printname1);
                                        config1.Add("printtimes", printtimes1);
                                        config1.Add("autostart", autostart);
                                        config1.Add("printticket", printticket);
                                        config1.Add("playaudio", playaudio);
                                        config1.Add("payalert", payalert);
                                        commonXML.writeConfig(Environment.CurrentDirectory.ToString(), "printCodeConfig.xml", config1);
                                        // The version-2 key set has no card, prepay or
                                        // prepay-manage entries, matching the controls hidden for
                                        // that version.
                                        if (version == "1")
                                        {
                                            // Version 1 writes 26 keys, the same set
                                            // BBackConfig_Click writes for version 1.
                                            Dictionary<string, string> configkey = new Dictionary<string, string>();
                                            configkey.Add("creload", creload);
                                            configkey.Add("cctrl", cctrl);
                                            configkey.Add("cshift", cshift);
                                            configkey.Add("calt", calt);
                                            configkey.Add("thotkey", thotkey);
                                            configkey.Add("cmin", cmin);
                                            configkey.Add("tmin", tmin);
                                            configkey.Add("csystem", csystem);
                                            configkey.Add("tsystem", tsystem);
                                            configkey.Add("cscan", cscan);
                                            configkey.Add("tscan", tscan);
                                            configkey.Add("ccard", ccard);
                                            configkey.Add("tcard", tcard);
                                            configkey.Add("cprepay", cprepay);
                                            configkey.Add("tprepay", tprepay);
                                            configkey.Add("cprebox", cprebox);
                                            configkey.Add("cpretext", cpretext);
                                            configkey.Add("cprepaymanage", cprepaymanage);
                                            configkey.Add("tprepaymanage", tprepaymanage);
                                            configkey.Add("ctrans", ctrans);
                                            configkey.Add("ttrans", ttrans);
                                            configkey.Add("csearch", csearch);
                                            configkey.Add("tsearch", tsearch);
                                            configkey.Add("cticket", cticket);
                                            configkey.Add("tticket", tticket);
                                            configkey.Add("cview", cview);
                                            commonXML.writeConfig(System.Environment.CurrentDirectory.ToString(), "systemConfig.xml", configkey);
                                        }
                                        if (version == "2")
                                        {
                                            // Version 2 writes 20 keys, six fewer than version 1.
                                            Dictionary<string, string> configkey = new Dictionary<string, string>();
                                            configkey.Add("creload", creload);
                                            configkey.Add("cctrl", cctrl);
                                            configkey.Add("cshift", cshift);
                                            configkey.Add("calt", calt);
                                            configkey.Add("thotkey", thotkey);
                                            configkey.Add("cmin", cmin);
                                            configkey.Add("tmin", tmin);
                                            configkey.Add("csystem", csystem);
                                            configkey.Add("tsystem", tsystem);
                                            configkey.Add("cprebox", cprebox);
                                            configkey.Add("cpretext", cpretext);
                                            configkey.Add("cscan", cscan);
                                            configkey.Add("tscan", tscan);
                                            configkey.Add("ctrans", ctrans);
                                            configkey.Add("ttrans", ttrans);
                                            configkey.Add("csearch", csearch);
                                            configkey.Add("tsearch", tsearch);
                                            configkey.Add("cticket", cticket);
                                            configkey.Add("tticket", tticket);
                                            configkey.Add("cview", cview);
                                            commonXML.writeConfig(System.Environment.CurrentDirectory.ToString(), "systemConfig.xml", configkey);
                                        }
                                        // Reached only on the main-menu path, after the writes.
                                        // For a version other than 1 and 2 it still appears,
                                        // though no hotkey file was written.
                                        MessageboxConfirm messageduplicateerror = new MessageboxConfirm(ConstantString.SUCCESS, "保存成功！", "");
                                        messageduplicateerror.ShowDialog();
                                    }
                                }
                                else
                                {
                                    // Any reply code other than "0000" lands here, and no file is
                                    // written, not even transConfig.xml.
                                    MessageboxConfirm messageduplicateerror = new MessageboxConfirm(ConstantString.ERROR, "参数验证失败，请重新输入！", "");
                                    messageduplicateerror.ShowDialog();
                                    this.TCusid.Focus();
                                }
                            }                            
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 码牌配置按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LSetCodeid_Click(object sender, EventArgs e)
        {
            // Opens the code configuration dialog modally. Nothing on this form is refreshed when
            // it closes.
            CodeidConfig codeidconfig = new CodeidConfig();
            codeidconfig.ShowDialog();
        }

        /// <summary>
        /// Toggles the code-plate notification through the GetCodeResult instance. When it reports
        /// stopped, start runs directly on the UI thread; otherwise stop runs on backgroundWorker1
        /// behind the loading dialog.
        /// </summary>
        private void BStop_Click(object sender, EventArgs e)
        {
            if (GetCodeResult.CreateInstance().getIsStop())
            {
                if (GetCodeResult.CreateInstance().getIsStop())
                {
                    // Starting runs on the UI thread. Only a result of 1 flips the image to on;
                    // otherwise it stays off with no message.
                    int result = GetCodeResult.CreateInstance().startProcess();
                    if (result == 1)
                    {
                        tongzhikaiguan.Image = Properties.Resources.open;
                    }
                }
                else
                {
                    tongzhikaiguan.Image = Properties.Resources.open;
                }
                
            }
            else
            {
                // Stopping runs in the background so the modal loading dialog can show meanwhile.
                // ShowDialog blocks here until RunWorkerCompleted closes it.
                backgroundWorker1.RunWorkerAsync();
                // While the modal loading dialog is up, the switch cannot be clicked again, so
                // RunWorkerAsync is not called a second time on a busy worker.
                loading.ShowDialog();                
            }
        }

        /// <summary>
        /// Shared between DoWork on the worker thread and RunWorkerCompleted on the UI thread. It
        /// keeps the previous result until the next stop overwrites it.
        /// </summary>
        int rs = 0;
        /// <summary>
        /// Runs on the worker thread, so it only records the result in rs. The UI thread reads rs
        /// in RunWorkerCompleted, which is the only place the switch image and the message box are
        /// updated.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            rs = GetCodeResult.CreateInstance().stopProcess();
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The loading dialog has to close first, or the result message would open behind the
            // still-modal dialog.
            loading.Close();
            MessageboxConfirm messageconfirm;
            // An exception thrown by stopProcess arrives here as e.Error; rs is then not trusted
            // and its message is shown instead.
            if (e.Error != null)
            {
                messageconfirm = new MessageboxConfirm(ConstantString.ERROR, e.Error.Message, "");
            }
            else
            {
                // Only a return value of 1 counts as stopped. Any other value leaves the switch
                // showing on.
                if (rs == 1)
                {
                    messageconfirm = new MessageboxConfirm(ConstantString.SUCCESS, "关闭成功！", "");
                    tongzhikaiguan.Image = Properties.Resources.off;
                }
                else 
                {
                    messageconfirm = new MessageboxConfirm(ConstantString.ERROR, "关闭失败！", "");
                }
                
            }
            // One message box is shown for each of the three outcomes, after the loading dialog
            // has closed.
            messageconfirm.ShowDialog();
        }

        #region 还原默认交易快捷键配置
        /// <summary>
        /// 还原默认交易快捷键配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BBackConfig_Click(object sender, EventArgs e)
        {
            // Resets and saves at once, without Save's validation or the QuryMsg check, and writes
            // only systemConfig.xml. Controls are re-enabled first because SettingLoad or the
            // check-box handlers may have disabled them.
            if (version == "1")
            {
                CReload.Enabled = true;
                CReload.Checked = true;
                CCtrl.Enabled = true;
                CCtrl.Checked = false;
                CShift.Enabled = true;
                CShift.Checked = false;
                CAlt.Enabled = true;
                CAlt.Checked = false;
                THotKey.Enabled = true;
                THotKey.Text = "F8";
                CMin.Enabled = true;
                CMin.Checked = true;
                TMin.Enabled = true;
                TMin.Text = "F7";
                CSystem.Enabled = true;
                CSystem.Checked = true;
                TSystem.Enabled = true;
                TSystem.Text = "F12";
                CScan.Enabled = true;
                CScan.Checked = true;
                TScan.Enabled = true;
                TScan.Text = "F1";
                CCard.Enabled = true;
                CCard.Checked = true;
                TCard.Enabled = true;
                TCard.Text = "F2";
                CPrePay.Enabled = true;
                CPrePay.Checked = true;
                TPrePay.Enabled = true;
                TPrePay.Text = "F3";
                // Setting CPreBox.Checked raises CheckedChanged, unlike the other boxes, whose
                // Click handlers do not run on code changes. With true, that handler only enables
                // CPreText.
                CPreBox.Enabled = true;
                CPreBox.Checked = true;
                CPreText.Enabled = true;
                CPreText.Text = "F11";
                CPrePayManage.Enabled = true;
                CPrePayManage.Checked = true;
                TPrePayManage.Enabled = true;
                TPrePayManage.Text = "F4";
                CTrans.Enabled = true;
                CTrans.Checked = true;
                TTrans.Enabled = true;
                TTrans.Text = "F5";
                CSearch.Enabled = true;
                CSearch.Checked = true;
                TSearch.Enabled = true;
                TSearch.Text = "F6";
                CTicket.Enabled = true;
                CTicket.Checked = true;
                TTicket.Enabled = true;
                TTicket.Text = "F9";
                CView.Enabled = true;
                CView.Checked = false;

                //保存默认快捷键配置
                string creload = "1";
                // Off is encoded as the empty string, the same as in Save, so the modifiers read
                // as off on the next load.
                string cctrl = "";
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
                string cprebox = "1";
                string cpretext = "F11";
                string cprepaymanage = "1";
                string tprepaymanage = "F4";
                string ctrans = "1";
                string ttrans = "F5";
                string csearch = "1";
                string tsearch = "F6";
                string cticket = "1";
                string tticket = "F9";
                string cview = "";
                Dictionary<string, string> config = new Dictionary<string, string>();
                config.Add("creload", creload);
                config.Add("cctrl", cctrl);
                config.Add("cshift", cshift);
                config.Add("calt", calt);
                config.Add("thotkey", thotkey);
                config.Add("cmin", cmin);
                config.Add("tmin", tmin);
                config.Add("csystem", csystem);
                config.Add("tsystem", tsystem);
                config.Add("cscan", cscan);
                config.Add("tscan", tscan);
                config.Add("ccard", ccard);
                config.Add("tcard", tcard);
                config.Add("cprepay", cprepay);
                config.Add("tprepay", tprepay);
                config.Add("cprebox", cprebox);
                config.Add("cpretext", cpretext);
                config.Add("cprepaymanage", cprepaymanage);
                config.Add("tprepaymanage", tprepaymanage);
                config.Add("ctrans", ctrans);
                config.Add("ttrans", ttrans);
                config.Add("csearch", csearch);
                config.Add("tsearch", tsearch);
                config.Add("cticket", cticket);
                config.Add("tticket", tticket);
                config.Add("cview", cview);
                // Written straight away, so the reset is stored even if the user then closes the
                // form without saving.
                commonXML.writeConfig(System.Environment.CurrentDirectory.ToString(), "systemConfig.xml", config);
            }
            // Version 2 resets its 20-key set and leaves the hidden card and prepay controls as
            // they are.
            if (version == "2")
            {
                CReload.Enabled = true;
                CReload.Checked = true;
                CCtrl.Enabled = true;
                CCtrl.Checked = false;
                CShift.Enabled = true;
                CShift.Checked = false;
                CAlt.Enabled = true;
                CAlt.Checked = false;
                THotKey.Enabled = true;
                THotKey.Text = "F8";
                CMin.Enabled = true;
                CMin.Checked = true;
                TMin.Enabled = true;
                TMin.Text = "F7";
                CSystem.Enabled = true;
                CSystem.Checked = true;
                TSystem.Enabled = true;
                TSystem.Text = "F12";
                CPreBox.Enabled = true;
                CPreBox.Checked = true;
                CPreText.Enabled = true;
                CPreText.Text = "F11";
                CScan.Enabled = true;
                CScan.Checked = true;
                TScan.Enabled = true;
                TScan.Text = "F1";
                CTrans.Enabled = true;
                CTrans.Checked = true;
                TTrans.Enabled = true;
                TTrans.Text = "F2";
                CSearch.Enabled = true;
                CSearch.Checked = true;
                TSearch.Enabled = true;
                TSearch.Text = "F3";
                CTicket.Enabled = true;
                CTicket.Checked = true;
                TTicket.Enabled = true;
                TTicket.Text = "F9";
                CView.Enabled = true;
                CView.Checked = false;

                //保存默认快捷键配置
                string creload = "1";
                string cctrl = "";
                string cshift = "";
                string calt = "";
                string thotkey = "F8";
                string cmin = "1";
                string tmin = "F7";
                string csystem = "1";
                string tsystem = "F12";
                string cscan = "1";
                string tscan = "F1";
                string cprebox = "1";
                string cpretext = "F11";
                string ctrans = "1";
                string ttrans = "F2";
                string csearch = "1";
                string tsearch = "F3";
                string cticket = "1";
                string tticket = "F9";
                string cview = "";
                Dictionary<string, string> config = new Dictionary<string, string>();
                config.Add("creload", creload);
                config.Add("cctrl", cctrl);
                config.Add("cshift", cshift);
                config.Add("calt", calt);
                config.Add("thotkey", thotkey);
                config.Add("cmin", cmin);
                config.Add("tmin", tmin);
                config.Add("csystem", csystem);
                config.Add("tsystem", tsystem);
                config.Add("cscan", cscan);
                config.Add("tscan", tscan);
                config.Add("cprebox", cprebox);
                config.Add("cpretext", cpretext);
                config.Add("ctrans", ctrans);
                config.Add("ttrans", ttrans);
                config.Add("csearch", csearch);
                config.Add("tsearch", tsearch);
                config.Add("cticket", cticket);
                config.Add("tticket", tticket);
                config.Add("cview", cview);
                commonXML.writeConfig(System.Environment.CurrentDirectory.ToString(), "systemConfig.xml", config);
            }
            // Shown for every version, including values other than 1 and 2, where nothing above
            // ran.
            MessageboxConfirm messageconfirm1 = new MessageboxConfirm(ConstantString.SUCCESS, "还原成功！", "");
            messageconfirm1.ShowDialog();
        }
        #endregion

        /// <summary>
        /// 返回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BBack_Click(object sender, EventArgs e)
        {
            // Closing a form shown with ShowDialog without a DialogResult gives the caller Cancel.
            // A login caller can therefore tell this apart from a successful save, which returns
            // OK.
            this.Close();
        }

        #region 回车键保存、ESC返回功能
        /// <summary>
        /// KeyPreview is on, so Enter saves and Escape closes from any control on the form,
        /// including the hotkey boxes.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Because e.Handled is set, the focused control's KeyDown handler does not see Enter
            // or Escape, so the hotkey boxes cannot capture them.
            if (e.KeyCode == Keys.Enter)//回车替代AC
            {
                e.Handled = true;
                // PerformClick runs BConfirm_Click with all its validation, so Enter is a full
                // save attempt, service check included.
                Save.PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                BBack.PerformClick();
            }
        }
        #endregion

        #region 快捷键设置控制方法
        //含shift, ctrl, alt
        private void keyDown(object sender, KeyEventArgs e)
        {
            // The builder starts empty and stays empty for any key outside the accepted ranges.
            // The test below uses that to leave the box untouched.
            StringBuilder sb = new StringBuilder();
            sb.Length = 0;
            sb.Append("");
            // Virtual key codes: 65..90 are A..Z and 112..122 are F1..F11. F12 (123) is left out
            // of this range, unlike localKeyDown.
            if (e.KeyValue >= 65 && e.KeyValue <= 90 || e.KeyValue >= 112 && e.KeyValue <= 122)
            {
                // Appending the Keys value writes its enum name, so A gives "A" and F8 gives "F8".
                sb.Append(e.KeyCode);
            }
            else if (e.KeyValue >= 48 && e.KeyValue <= 57 || e.KeyValue >= 96 && e.KeyValue <= 105)
            {
                // Digits are stored by their Keys names: top-row 1 (49) gives "D1" and keypad 1
                // (97) gives "NumPad1". The same digit from the two rows is therefore stored as
                // two different names.
                sb.Append(e.KeyCode.ToString());
            }
            // Any other key, such as a modifier or a symbol, leaves the box unchanged. The
            // modifiers come only from the Ctrl/Shift/Alt check boxes.
            if (!"".Equals(sb.ToString()))
            {
                // The box always holds exactly one key name. It is replaced, never appended to.
                this.ActiveControl.Text = "";
                // ActiveControl is written rather than sender. It is the focused box that raised
                // the event.
                this.ActiveControl.Text = sb.ToString();
            }
        }
        //禁止快捷键输入汉字等
        private void keyPress(object sender, KeyPressEventArgs e)
        {
            // Char 8 is Backspace. Every other character is swallowed, so typed text cannot reach
            // the box; only the KeyDown handler writes to it.
            if (!(e.KeyChar == 8)) e.Handled = true;
        }
        //不含Ctrl，Alt，Shif
        private void localKeyDown(object sender, KeyEventArgs e)
        {
            // Used by every single-key box; THotKey alone uses keyDown.
            StringBuilder sb = new StringBuilder();
            sb.Length = 0;
            sb.Append("");
            // Single-key hotkeys accept only A..Z (65..90) and F1..F12 (112..123); digits are not
            // accepted here.
            if (e.KeyValue >= 65 && e.KeyValue <= 90 || e.KeyValue >= 112 && e.KeyValue <= 123)
            {
                sb.Append(e.KeyCode);
            }
            if (!"".Equals(sb.ToString()))
            {
                this.ActiveControl.Text = "";
                // As in keyDown, the whole text is replaced by the single key name.
                this.ActiveControl.Text = sb.ToString();
            }
        }
        //禁止快捷键输入汉字等
        private void localKeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace passes, so a box can be emptied. An enabled feature with an empty box is
            // then stopped by Save.
            if (!(e.KeyChar == 8)) e.Handled = true;
        }
        #endregion

        #region 快捷键checkbox
        /// <summary>
        /// Click fires after Checked has already toggled, so the branch sees the new state.
        /// Cancelling the prompt sets Checked back to true.
        /// </summary>
        private void CReload_Click(object sender, EventArgs e)
        {
            if (this.CReload.Checked == true)
            {
                CCtrl.Enabled = true;
                CShift.Enabled = true;
                CAlt.Enabled = true;
                THotKey.Enabled = true;
            }
            else
            {
                // Only the confirm button disables the modifiers and key. Their values stay in the
                // boxes, but Save ignores them while restore is off.
                MessageboxChoose messagebox = new MessageboxChoose("取消后窗口还原热键将取消，是否确认取消？", "");
                DialogResult chooseresult = messagebox.ShowDialog();
                if (chooseresult == DialogResult.OK)
                {
                    CCtrl.Enabled = false;
                    CShift.Enabled = false;
                    CAlt.Enabled = false;
                    THotKey.Enabled = false;
                }
                else
                {
                    CReload.Checked = true;
                }
            }
        }

        /// <summary>
        /// Same pattern as CReload_Click for the minimise key: ticking enables TMin without a
        /// prompt, while unticking asks first and a cancel ticks it again.
        /// </summary>
        private void CMin_Click(object sender, EventArgs e)
        {
            if (this.CMin.Checked == true)
            {
                TMin.Enabled = true;
            }
            else
            {
                MessageboxChoose messagebox = new MessageboxChoose("取消后最小化热键将取消，是否确认取消？", "");
                DialogResult chooseresult = messagebox.ShowDialog();
                if (chooseresult == DialogResult.OK)
                {
                    TMin.Enabled = false;
                }
                else
                {
                    CMin.Checked = true;
                }
            }
        }

        /// <summary>
        /// The settings hotkey follows the same confirm-or-revert pattern, governing TSystem only.
        /// </summary>
        private void CSystem_Click(object sender, EventArgs e)
        {
            if (this.CSystem.Checked == true)
            {
                TSystem.Enabled = true;
            }
            else
            {
                MessageboxChoose messagebox = new MessageboxChoose("取消后设置热键将取消，是否确认取消？", "");
                DialogResult chooseresult = messagebox.ShowDialog();
                if (chooseresult == DialogResult.OK)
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
            if (this.CScan.Checked == true)
            {
                TScan.Enabled = true;
            }
            else
            {
                MessageboxChoose messagebox = new MessageboxChoose("取消后扫码支付热键将取消，是否确认取消？", "");
                DialogResult chooseresult = messagebox.ShowDialog();
                if (chooseresult == DialogResult.OK)
                {
                    TScan.Enabled = false;
                }
                else
                {
                    CScan.Checked = true;
                }
            }
        }

        /// <summary>
        /// Reachable only in version 1, since version 2 hides the card box.
        /// </summary>
        private void CCard_Click(object sender, EventArgs e)
        {
            if (this.CCard.Checked == true)
            {
                TCard.Enabled = true;
            }
            else
            {
                MessageboxChoose messagebox = new MessageboxChoose("取消后刷卡支付热键将取消，是否确认取消？", "");
                DialogResult chooseresult = messagebox.ShowDialog();
                if (chooseresult == DialogResult.OK)
                {
                    TCard.Enabled = false;
                }
                else
                {
                    CCard.Checked = true;
                }
            }
        }

        /// <summary>
        /// Reachable only in version 1, since version 2 hides the prepay box.
        /// </summary>
        private void CPrePay_Click(object sender, EventArgs e)
        {
            if (this.CPrePay.Checked == true)
            {
                TPrePay.Enabled = true;
            }
            else
            {
                MessageboxChoose messagebox = new MessageboxChoose("取消后预授权热键将取消，是否确认取消？", "");
                DialogResult chooseresult = messagebox.ShowDialog();
                if (chooseresult == DialogResult.OK)
                {
                    TPrePay.Enabled = false;
                }
                else
                {
                    CPrePay.Checked = true;
                }
            }
        }

        /// <summary>
        /// Governs TPrePayManage only. Like the two handlers above, its box is visible only in
        /// version 1.
        /// </summary>
        private void CPrePayManage_Click(object sender, EventArgs e)
        {
            if (this.CPrePayManage.Checked == true)
            {
                TPrePayManage.Enabled = true;
            }
            else
            {
                MessageboxChoose messagebox = new MessageboxChoose("取消后预授权热键将取消，是否确认取消？", "");
                DialogResult chooseresult = messagebox.ShowDialog();
                if (chooseresult == DialogResult.OK)
                {
                    TPrePayManage.Enabled = false;
                }
                else
                {
                    CPrePayManage.Checked = true;
                }
            }
        }

        private void CTrans_Click(object sender, EventArgs e)
        {
            if (this.CTrans.Checked == true)
            {
                TTrans.Enabled = true;
            }
            else
            {
                MessageboxChoose messagebox = new MessageboxChoose("取消后管理热键将取消，是否确认取消？", "");
                DialogResult chooseresult = messagebox.ShowDialog();
                if (chooseresult == DialogResult.OK)
                {
                    TTrans.Enabled = false;
                }
                else
                {
                    CTrans.Checked = true;
                }
            }
        }

        private void CSearch_Click(object sender, EventArgs e)
        {
            if (this.CSearch.Checked == true)
            {
                TSearch.Enabled = true;
            }
            else
            {
                MessageboxChoose messagebox = new MessageboxChoose("取消后查询热键将取消，是否确认取消？", "");
                DialogResult chooseresult = messagebox.ShowDialog();
                if (chooseresult == DialogResult.OK)
                {
                    TSearch.Enabled = false;
                }
                else
                {
                    CSearch.Checked = true;
                }
            }
        }

        private void CTicket_Click(object sender, EventArgs e)
        {
            if (this.CTicket.Checked == true)
            {
                TTicket.Enabled = true;
            }
            else
            {
                MessageboxChoose messagebox = new MessageboxChoose("取消后卡券支付热键将取消，是否确认取消？", "");
                DialogResult chooseresult = messagebox.ShowDialog();
                if (chooseresult == DialogResult.OK)
                {
                    TTicket.Enabled = false;
                }
                else
                {
                    CTicket.Checked = true;
                }
            }
        }

        /// <summary>
        /// Only checking asks for confirmation. Unchecking, which shows the window again, is
        /// accepted without a prompt.
        /// </summary>
        private void CView_Click(object sender, EventArgs e)
        {
            if (this.CView.Checked == true)
            {
                MessageboxChoose messagebox = new MessageboxChoose("勾选后桌面悬浮窗图标将隐藏，是否确认隐藏？", "");
                DialogResult chooseresult = messagebox.ShowDialog();
                if (chooseresult == DialogResult.OK)
                {
                }
                else
                {
                    // Cancel unticks it again, so Save then writes an empty cview.
                    CView.Checked = false;
                }
            }
        }
        #endregion

        /// <summary>
        /// 扫码预授权事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CPreBox_CheckedChanged(object sender, EventArgs e)
        {
            // Wired to CheckedChanged, not Click, so it also runs when code sets Checked, as
            // SettingLoad and BBackConfig_Click do with true. Resetting Checked to true on cancel
            // raises the event again and takes the enable branch.
            if (this.CPreBox.Checked == true)
            {
                CPreText.Enabled = true;
            }
            else
            {
                MessageboxChoose messagebox = new MessageboxChoose("取消后扫码预授权热键将取消，是否确认取消？", "");
                DialogResult chooseresult = messagebox.ShowDialog();
                if (chooseresult == DialogResult.OK)
                {
                    CPreText.Enabled = false;
                }
                else
                {
                    CPreBox.Checked = true;
                }
            }
        }

        /// <summary>
        /// 打印次数验证，只能输入正整数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TPrintTimes_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through '0'..'9' (the chars strictly between '/' and ':'), Backspace (8) and
            // '.'. Whether the result is a positive integer is checked on save by a regex.
            if ((e.KeyChar <= '/' || e.KeyChar >= ':') && e.KeyChar != 8 && e.KeyChar != '.')
                e.Handled = true;
        }
       
        //判断鼠标的滚动经过的区域，动态更新滚动条的位置
        private void panscroll_MouseWheel(object sender, MouseEventArgs e)
        {
            Point point = ((Control)sender).PointToScreen(new Point(e.X, e.Y));
            // The mouse point is turned into a screen point before testing whether it lies over
            // the scroll panel on screen. Wheel events elsewhere are ignored.
            if (panscroll.RectangleToScreen(panscroll.DisplayRectangle).Contains(point))
            {
                // The panel's current vertical value is written back through AutoScrollPosition
                // before the highlight is chosen from it.
                panscroll.AutoScrollPosition = new Point(1, panscroll.VerticalScroll.Value);
                // x is the panel's scroll offset in pixels. For example, 300 lies in 251..499 and
                // highlights the code-plate entry, while 520 matches no range and keeps the last
                // highlight.
                int x = panscroll.VerticalScroll.Value;
                // Scroll ranges map to sections: 0..49 parameters, 51..249 printing, 251..499 code
                // plate, 551..799 hotkeys, over 800 system link. Values 50, 250, 500..550 and 800
                // change nothing.
                if (x > 50 && x < 250)
                {
                    pictureBoxcanshu.BackColor = System.Drawing.Color.Transparent;  
                    pictureBoxprint.BackColor = System.Drawing.Color.White;
                    pictureBoxmapai.BackColor = System.Drawing.Color.Transparent;
                    pictureBoxdj.BackColor = System.Drawing.Color.Transparent;
                    pictureBoxskey.BackColor = System.Drawing.Color.Transparent;
                    canshubutton.BackColor = System.Drawing.Color.Transparent;
                    printbutton.BackColor = System.Drawing.Color.White;
                    mapaibutton.BackColor = System.Drawing.Color.Transparent;
                    skeybutton.BackColor = System.Drawing.Color.Transparent;
                    dockbutton.BackColor = System.Drawing.Color.Transparent;
                }
                if (x >= 0 && x < 50)
                {
                    // Only the five main entries are touched in this handler. The
                    // pre-authorisation and start-up highlights set by their labels stay until a
                    // label click clears them.
                    pictureBoxcanshu.BackColor = System.Drawing.Color.White;
                    pictureBoxprint.BackColor = System.Drawing.Color.Transparent;
                    pictureBoxmapai.BackColor = System.Drawing.Color.Transparent;
                    pictureBoxskey.BackColor = System.Drawing.Color.Transparent;
                    pictureBoxdj.BackColor = System.Drawing.Color.Transparent;
                    canshubutton.BackColor = System.Drawing.Color.White;
                    printbutton.BackColor = System.Drawing.Color.Transparent;
                    mapaibutton.BackColor = System.Drawing.Color.Transparent;
                    skeybutton.BackColor = System.Drawing.Color.Transparent;
                    dockbutton.BackColor = System.Drawing.Color.Transparent;
                }
                if (x > 250 && x < 500)
                {
                    pictureBoxcanshu.BackColor = System.Drawing.Color.Transparent;
                    pictureBoxprint.BackColor = System.Drawing.Color.Transparent;
                    pictureBoxmapai.BackColor = System.Drawing.Color.White;
                    pictureBoxdj.BackColor = System.Drawing.Color.Transparent;
                    pictureBoxskey.BackColor = System.Drawing.Color.Transparent;
                    canshubutton.BackColor = System.Drawing.Color.Transparent;
                    printbutton.BackColor = System.Drawing.Color.Transparent;
                    mapaibutton.BackColor = System.Drawing.Color.White;
                    skeybutton.BackColor = System.Drawing.Color.Transparent;
                    dockbutton.BackColor = System.Drawing.Color.Transparent;
                }
                if (x > 550 && x < 800)
                {
                    pictureBoxcanshu.BackColor = System.Drawing.Color.Transparent;
                    pictureBoxprint.BackColor = System.Drawing.Color.Transparent;
                    pictureBoxmapai.BackColor = System.Drawing.Color.Transparent;
                    pictureBoxdj.BackColor = System.Drawing.Color.Transparent;
                    dockbutton.BackColor = System.Drawing.Color.Transparent;
                    pictureBoxskey.BackColor = System.Drawing.Color.White;
                    skeybutton.BackColor = System.Drawing.Color.White;
                    canshubutton.BackColor = System.Drawing.Color.Transparent;
                    printbutton.BackColor = System.Drawing.Color.Transparent;
                    mapaibutton.BackColor = System.Drawing.Color.Transparent;
                }
                if (x > 800)
                {
                    // The label offsets 1060, 1187 and 1195 all fall here. Wheeling near the
                    // pre-authorisation or start-up sections therefore highlights the system-link
                    // entry.
                    pictureBoxcanshu.BackColor = System.Drawing.Color.Transparent;
                    pictureBoxprint.BackColor = System.Drawing.Color.Transparent;
                    pictureBoxmapai.BackColor = System.Drawing.Color.Transparent;
                    pictureBoxskey.BackColor = System.Drawing.Color.Transparent;
                    pictureBoxdj.BackColor = System.Drawing.Color.White;
                    dockbutton.BackColor = System.Drawing.Color.White;
                    skeybutton.BackColor = System.Drawing.Color.Transparent;
                    canshubutton.BackColor = System.Drawing.Color.Transparent;
                    printbutton.BackColor = System.Drawing.Color.Transparent;
                    mapaibutton.BackColor = System.Drawing.Color.Transparent;
                }
            }
        }
        #region 导航界面
        #region 窗体移动事件
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();//标题栏拖动

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int IParam);//标题栏拖动
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;
        /// <summary>
        /// The form has no border, so the top panel acts as the title bar. Capture is released
        /// first, then WM_SYSCOMMAND with SC_MOVE + HTCAPTION (0xF010 + 0x2 = 0xF012) is sent.
        /// Windows then drags the window as if its caption were grabbed.
        /// </summary>
        private void Panup_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();//标题栏拖动
            SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
        }
        private void panscroll_Scroll(object sender, ScrollEventArgs e)
        {
            e.NewValue = 1;
        }
        #endregion

        /// <summary>
        /// Each navigation label jumps the panel to its section's offset and highlights only its
        /// own label and picture box. Offsets: parameters 0, printing 150, code plate 340, hotkeys
        /// 730, system link 1060, pre-authorisation 1187, start-up 1195.
        /// </summary>
        private void canshubutton_Click(object sender, EventArgs e)
        {
            // Only this handler also moves the custom scroll bar's slider, to the top; the other
            // labels change the panel's position alone.
            this.scrollBar1.SlideBar.Location = new Point(0, 0);
            // The value is assigned twice here and in each label handler. In WinForms a single
            // assignment can move the content without the scroll bar catching up, so keep the pair
            // together.
            this.panscroll.VerticalScroll.Value = 0;
            this.panscroll.VerticalScroll.Value = 0;
            pictureBoxcanshu.BackColor = System.Drawing.Color.White;
            pictureBoxprint.BackColor = System.Drawing.Color.Transparent;
            pictureBoxmapai.BackColor = System.Drawing.Color.Transparent;
            pictureBoxskey.BackColor = System.Drawing.Color.Transparent;
            // pictureBox1 and pictureBox2 sit behind the pre-authorisation and start-up labels, so
            // each handler clears them along with the five main entries.
            pictureBox1.BackColor = System.Drawing.Color.Transparent;
            canshubutton.BackColor = System.Drawing.Color.White;
            printbutton.BackColor = System.Drawing.Color.Transparent;
            mapaibutton.BackColor = System.Drawing.Color.Transparent;
            skeybutton.BackColor = System.Drawing.Color.Transparent;
            pictureBoxdj.BackColor = System.Drawing.Color.Transparent;
            dockbutton.BackColor = System.Drawing.Color.Transparent;
            CPreDown.BackColor = System.Drawing.Color.Transparent;
            pictureBox2.BackColor = System.Drawing.Color.Transparent;
            BootDown.BackColor = System.Drawing.Color.Transparent;
        }

        private void printbutton_Click(object sender, EventArgs e)
        {
            // 150 lies inside the wheel handler's printing range 51..249, so a later wheel event
            // at that position keeps this highlight.
            this.panscroll.VerticalScroll.Value = 150;
            this.panscroll.VerticalScroll.Value = 150;
            pictureBoxcanshu.BackColor = System.Drawing.Color.Transparent;
            pictureBoxprint.BackColor = System.Drawing.Color.White;
            pictureBoxmapai.BackColor = System.Drawing.Color.Transparent;
            pictureBoxdj.BackColor = System.Drawing.Color.Transparent;
            pictureBox1.BackColor = System.Drawing.Color.Transparent;
            dockbutton.BackColor = System.Drawing.Color.Transparent;
            pictureBoxskey.BackColor = System.Drawing.Color.Transparent;
            canshubutton.BackColor = System.Drawing.Color.Transparent;
            printbutton.BackColor = System.Drawing.Color.White;
            mapaibutton.BackColor = System.Drawing.Color.Transparent;
            skeybutton.BackColor = System.Drawing.Color.Transparent;
            CPreDown.BackColor = System.Drawing.Color.Transparent;
            pictureBox2.BackColor = System.Drawing.Color.Transparent;
            BootDown.BackColor = System.Drawing.Color.Transparent;
        }

        private void mapaibutton_Click(object sender, EventArgs e)
        {
            // 340 falls in the wheel handler's code-plate range 251..499.
            this.panscroll.VerticalScroll.Value = 340;
            this.panscroll.VerticalScroll.Value = 340;
            pictureBoxcanshu.BackColor = System.Drawing.Color.Transparent;
            pictureBoxprint.BackColor = System.Drawing.Color.Transparent;
            pictureBoxmapai.BackColor = System.Drawing.Color.White;
            pictureBoxdj.BackColor = System.Drawing.Color.Transparent;
            pictureBox1.BackColor = System.Drawing.Color.Transparent;
            dockbutton.BackColor = System.Drawing.Color.Transparent;
            pictureBoxskey.BackColor = System.Drawing.Color.Transparent;
            canshubutton.BackColor = System.Drawing.Color.Transparent;
            printbutton.BackColor = System.Drawing.Color.Transparent;
            mapaibutton.BackColor = System.Drawing.Color.White;
            skeybutton.BackColor = System.Drawing.Color.Transparent;
            CPreDown.BackColor = System.Drawing.Color.Transparent;
            pictureBox2.BackColor = System.Drawing.Color.Transparent;
            BootDown.BackColor = System.Drawing.Color.Transparent;
        }

        private void skeybutton_Click(object sender, EventArgs e)
        {
            // 730 falls in the wheel handler's hotkey range 551..799.
            this.panscroll.VerticalScroll.Value = 730;
            this.panscroll.VerticalScroll.Value = 730;
            pictureBoxcanshu.BackColor = System.Drawing.Color.Transparent;
            pictureBoxprint.BackColor = System.Drawing.Color.Transparent;
            pictureBoxmapai.BackColor = System.Drawing.Color.Transparent;
            pictureBoxdj.BackColor = System.Drawing.Color.Transparent;
            pictureBox1.BackColor = System.Drawing.Color.Transparent;
            dockbutton.BackColor = System.Drawing.Color.Transparent;
            pictureBoxskey.BackColor = System.Drawing.Color.White;
            skeybutton.BackColor = System.Drawing.Color.White;
            canshubutton.BackColor = System.Drawing.Color.Transparent;
            printbutton.BackColor = System.Drawing.Color.Transparent;
            mapaibutton.BackColor = System.Drawing.Color.Transparent;
            CPreDown.BackColor = System.Drawing.Color.Transparent;
            pictureBox2.BackColor = System.Drawing.Color.Transparent;
            BootDown.BackColor = System.Drawing.Color.Transparent;
        }

        private void dockbutton_Click(object sender, EventArgs e)
        {
            // 1060 is above 800 and matches the wheel handler's system-link range.
            this.panscroll.VerticalScroll.Value = 1060;
            this.panscroll.VerticalScroll.Value = 1060;
            pictureBoxcanshu.BackColor = System.Drawing.Color.Transparent;
            pictureBoxprint.BackColor = System.Drawing.Color.Transparent;
            pictureBoxmapai.BackColor = System.Drawing.Color.Transparent;
            pictureBoxskey.BackColor = System.Drawing.Color.Transparent;
            pictureBoxdj.BackColor = System.Drawing.Color.White;
            pictureBox1.BackColor = System.Drawing.Color.Transparent;
            dockbutton.BackColor = System.Drawing.Color.White;
            skeybutton.BackColor = System.Drawing.Color.Transparent;
            canshubutton.BackColor = System.Drawing.Color.Transparent;
            printbutton.BackColor = System.Drawing.Color.Transparent;
            mapaibutton.BackColor = System.Drawing.Color.Transparent;
            CPreDown.BackColor = System.Drawing.Color.Transparent;
            pictureBox2.BackColor = System.Drawing.Color.Transparent;
            BootDown.BackColor = System.Drawing.Color.Transparent;
        }

        /// <summary>
        /// The custom scroll bar is hidden while the pointer is over a navigation label and shown
        /// again on leave.
        /// </summary>
        private void labelcanshu_MouseEnter(object sender, EventArgs e)
        {
            // A new Font is created on each enter and leave: 10 point while hovered and 9 point
            // otherwise, both bold Microsoft YaHei.
            this.canshubutton.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.scrollBar1.Visible = false;
        }

        private void labelcanshu_MouseLeave(object sender, EventArgs e)
        {
            this.canshubutton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.scrollBar1.Visible = true;
        }

        private void labelprint_MouseEnter(object sender, EventArgs e)
        {
            this.printbutton.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.scrollBar1.Visible = false;
        }

        private void labelprint_MouseLeave(object sender, EventArgs e)
        {
            this.printbutton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.scrollBar1.Visible = true;
        }

        private void labelmapai_MouseEnter(object sender, EventArgs e)
        {
            this.mapaibutton.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.scrollBar1.Visible = false;
        }

        private void labelmapai_MouseLeave(object sender, EventArgs e)
        {
            this.mapaibutton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.scrollBar1.Visible = true;
        }

        private void labelskey_MouseEnter(object sender, EventArgs e)
        {
            this.skeybutton.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.scrollBar1.Visible = false;
        }

        private void labelskey_MouseLeave(object sender, EventArgs e)
        {
            this.skeybutton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.scrollBar1.Visible = true;
        }

        private void labeldock_MouseEnter(object sender, EventArgs e)
        {
            this.dockbutton.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.scrollBar1.Visible = false;
        }

        private void labeldock_MouseLeave(object sender, EventArgs e)
        {
            this.dockbutton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.scrollBar1.Visible = true;
        }

        private void scrollBar1_Load(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// A stored switch of "0", or no location.xml at all, opens the system-link setup. Any
        /// other value asks whether to turn the link off.
        /// </summary>
        private void duijiebtn_Click(object sender, EventArgs e)
        {
            // The default "0" means a missing file or key counts as link off, which opens the
            // setup dialog.
            string sw = "0";
            Dictionary<string, string> typeconf = commonXML.readConfig(Environment.CurrentDirectory.ToString(), "location.xml");
            if (typeconf.Count > 0)
            {
                if (typeconf.ContainsKey("switch"))
                {
                    sw = typeconf["switch"];
                }
            }
            if ("0".Equals(sw))
            {
                // Both this window and the main menu are hidden while the modal SystemDock is
                // open. The switch image is then refreshed from the file it wrote.
                this.Hide();
                // The login window and the reconfigure prompt open Setting without a main menu.
                if (mainMenu != null)
                {
                    mainMenu.Hide();
                }
                PayConfig.Config.SystemDock systemdock = new PayConfig.Config.SystemDock(this,this.mainMenu);
                systemdock.ShowDialog();
                // Refreshes from location.xml after the dialog closes. getStatus can only turn the
                // image on.
                getStatus();
            }
            else
            {
                // Any stored value other than "0", not only "1", takes this branch. getStatus, by
                // contrast, shows on only for "1".
                MessageboxChoose messageconfirm = new MessageboxChoose("是否关闭系统对接？", "");
                DialogResult choose = messageconfirm.ShowDialog();
                if (choose == DialogResult.OK)
                {
                    // Turning the link off resets every location.xml key to "" except switch =
                    // "0".
                    Dictionary<string, string> configTransWay = new Dictionary<string, string>();
                    configTransWay.Add("switch", "0");
                    configTransWay.Add("type", "");
                    configTransWay.Add("display", "");
                    configTransWay.Add("x", "");
                    configTransWay.Add("y", "");
                    configTransWay.Add("width", "");
                    configTransWay.Add("height", "");
                    commonXML.writeConfig(Environment.CurrentDirectory.ToString(), "location.xml", configTransWay);
                    sysSwitch.Image = Properties.Resources.off;
                }
            
            }
        }
        /// <summary>
        /// Sets the image only when switch is "1". It never switches it back to off, so callers
        /// rely on the caller or the designer default for off.
        /// </summary>
        public void getStatus()
        {
            Dictionary<string, string> typeconf = commonXML.readConfig(Environment.CurrentDirectory.ToString(), "location.xml");
            if (typeconf.Count > 0)
            {
                if (typeconf.ContainsKey("switch"))
                {
                    if ("1".Equals(typeconf["switch"]))
                    {
                        sysSwitch.Image = Properties.Resources.open;
                    }
                }
            }
        }

        private void CPreDown_Click(object sender, EventArgs e)
        {
            this.panscroll.VerticalScroll.Value = 1187;
            this.panscroll.VerticalScroll.Value = 1187;
            pictureBoxcanshu.BackColor = System.Drawing.Color.Transparent;
            pictureBoxprint.BackColor = System.Drawing.Color.Transparent;
            pictureBoxmapai.BackColor = System.Drawing.Color.Transparent;
            pictureBoxskey.BackColor = System.Drawing.Color.Transparent;
            // The pre-authorisation label highlights pictureBox1 together with itself and clears
            // every other entry.
            pictureBox1.BackColor = System.Drawing.Color.White;
            pictureBoxdj.BackColor = System.Drawing.Color.Transparent;
            CPreDown.BackColor =System.Drawing.Color.White;
            skeybutton.BackColor = System.Drawing.Color.Transparent;
            canshubutton.BackColor = System.Drawing.Color.Transparent;
            printbutton.BackColor = System.Drawing.Color.Transparent;
            mapaibutton.BackColor = System.Drawing.Color.Transparent;
            dockbutton.BackColor = System.Drawing.Color.Transparent;
            pictureBox2.BackColor = System.Drawing.Color.Transparent;
            BootDown.BackColor = System.Drawing.Color.Transparent;
        }

        private void CPreDown_MouseEnter_1(object sender, EventArgs e)
        {
            this.CPreDown.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.scrollBar1.Visible = false;
        }

        private void CPreDown_MouseLeave_1(object sender, EventArgs e)
        {
            this.CPreDown.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.scrollBar1.Visible = true;
        }

        /// <summary>
        /// Toggles the stored value: missing, "" or "0" becomes "1", anything else becomes "0". The
        /// file is rewritten holding only the switch key.
        /// </summary>
        private void CPreSwitch_Click(object sender, EventArgs e)
        {
            // sw starts empty and stat starts at "0"; only an empty or "0" stored value turns stat
            // to "1". For example, stored "1" saves "0", and stored "yes", which SettingLoad
            // showed as on, also saves "0".
            string sw = "";
            string stat = "0";
            Dictionary<string, string> prekg = commonXML.readConfig(Environment.CurrentDirectory.ToString(), "cpreconfig.xml");
            if (prekg.Count > 0)
            {
                if (prekg.ContainsKey("switch"))
                {
                    sw = prekg["switch"];
                }
            }
            if("".Equals(sw)||"0".Equals(sw))
            {
                stat = "1";
            }
            Dictionary<string, string> configkg = new Dictionary<string, string>();
            configkg.Add("switch", stat);
            // Written at once, outside Save; the new value does not wait for the save button or
            // the service check.
            commonXML.writeConfig(Environment.CurrentDirectory.ToString(), "cpreconfig.xml", configkg);
            if ("0".Equals(stat))
            {
                this.CPreSwitch.Image = Properties.Resources.off;                
            }
            else
            {
                this.CPreSwitch.Image = Properties.Resources.open;                
            }
        }

        private void BootDown_Click(object sender, EventArgs e)
        {
            // 1195 is only eight pixels below the pre-authorisation offset 1187, so the two labels
            // scroll to nearly the same place.
            this.panscroll.VerticalScroll.Value = 1195;
            this.panscroll.VerticalScroll.Value = 1195;
            pictureBoxcanshu.BackColor = System.Drawing.Color.Transparent;
            pictureBoxprint.BackColor = System.Drawing.Color.Transparent;
            pictureBoxmapai.BackColor = System.Drawing.Color.Transparent;
            pictureBoxskey.BackColor = System.Drawing.Color.Transparent;
            pictureBoxdj.BackColor = System.Drawing.Color.Transparent;
            pictureBox1.BackColor = System.Drawing.Color.Transparent;
            CPreDown.BackColor = System.Drawing.Color.Transparent;
            pictureBox2.BackColor = System.Drawing.Color.White;
            BootDown.BackColor = System.Drawing.Color.White;
            skeybutton.BackColor = System.Drawing.Color.Transparent;
            canshubutton.BackColor = System.Drawing.Color.Transparent;
            printbutton.BackColor = System.Drawing.Color.Transparent;
            mapaibutton.BackColor = System.Drawing.Color.Transparent;
            dockbutton.BackColor = System.Drawing.Color.Transparent;
        }

        /// <summary>
        /// Same toggle as CPreSwitch_Click. The Windows start-up entry "PayConfig" is changed to
        /// match the new value.
        /// </summary>
        private void BootSwitch_Click(object sender, EventArgs e)
        {
            string sw = "";
            string stat = "0";
            // Same read-then-invert logic as CPreSwitch_Click, on bootconfig.xml.
            Dictionary<string, string> prekg = commonXML.readConfig(Environment.CurrentDirectory.ToString(), "bootconfig.xml");
            if (prekg.Count > 0)
            {
                if (prekg.ContainsKey("switch"))
                {
                    sw = prekg["switch"];
                }
            }
            if ("".Equals(sw) || "0".Equals(sw))
            {
                stat = "1";
            }
            Dictionary<string, string> configkg = new Dictionary<string, string>();
            configkg.Add("switch", stat);
            // The file is written before the start-up entry is changed, and the image is set from
            // stat.
            commonXML.writeConfig(Environment.CurrentDirectory.ToString(), "bootconfig.xml", configkg);
            if ("0".Equals(stat))
            {
                ApplicationStartUtils.SetSelfStarting(false, "PayConfig");
                this.BootSwitch.Image = Properties.Resources.off;
            }
            else
            {
                // "PayConfig" is the name passed in both branches, so switching off and switching
                // on address the same entry name.
                ApplicationStartUtils.SetSelfStarting(true, "PayConfig");
                this.BootSwitch.Image = Properties.Resources.open;
            }
        }

        private void BootDown_MouseEnter(object sender, EventArgs e)
        {
            this.BootDown.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.scrollBar1.Visible = false;
        }

        private void BootDown_MouseLeave(object sender, EventArgs e)
        {
            this.BootDown.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.scrollBar1.Visible = true;
        }

        /// <summary>
        /// Disposes the designer components container. The loading form is a field and is not
        /// disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Builds the fixed 600x400 borderless layout: the left navigation panel, the scrolling
        /// content panel with its section groups, the top bar, and the custom scroll bar bound to
        /// panscroll through RelaPanel. It also wires the events. Single-key boxes use localKeyDown
        /// and localKeyPress, while THotKey uses keyDown and keyPress. CPreBox alone uses
        /// CheckedChanged. sysSwitch runs duijiebtn_Click and tongzhikaiguan runs BStop_Click.
        /// KeyPreview is switched on here, which OnKeyDown relies on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Setting));
            this.Panleft = new System.Windows.Forms.Panel();
            this.BootDown = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.CPreDown = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.dockbutton = new System.Windows.Forms.Label();
            this.pictureBoxdj = new System.Windows.Forms.PictureBox();
            this.skeybutton = new System.Windows.Forms.Label();
            this.pictureBoxskey = new System.Windows.Forms.PictureBox();
            this.mapaibutton = new System.Windows.Forms.Label();
            this.printbutton = new System.Windows.Forms.Label();
            this.canshubutton = new System.Windows.Forms.Label();
            this.pictureBoxmapai = new System.Windows.Forms.PictureBox();
            this.pictureBoxprint = new System.Windows.Forms.PictureBox();
            this.pictureBoxcanshu = new System.Windows.Forms.PictureBox();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.panscroll = new System.Windows.Forms.Panel();
            this.pancontent = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.BootSwitch = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.CPreSwitch = new System.Windows.Forms.PictureBox();
            this.xitongduijie = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.sysSwitch = new System.Windows.Forms.PictureBox();
            this.Save = new System.Windows.Forms.Button();
            this.kuaijiejian = new System.Windows.Forms.GroupBox();
            this.CPreText = new System.Windows.Forms.TextBox();
            this.CPreBox = new System.Windows.Forms.CheckBox();
            this.TTicket = new System.Windows.Forms.TextBox();
            this.CTicket = new System.Windows.Forms.CheckBox();
            this.BBackConfig = new System.Windows.Forms.Button();
            this.CView = new System.Windows.Forms.CheckBox();
            this.TSearch = new System.Windows.Forms.TextBox();
            this.CSearch = new System.Windows.Forms.CheckBox();
            this.TTrans = new System.Windows.Forms.TextBox();
            this.CTrans = new System.Windows.Forms.CheckBox();
            this.TPrePayManage = new System.Windows.Forms.TextBox();
            this.CPrePayManage = new System.Windows.Forms.CheckBox();
            this.TPrePay = new System.Windows.Forms.TextBox();
            this.CPrePay = new System.Windows.Forms.CheckBox();
            this.TCard = new System.Windows.Forms.TextBox();
            this.CCard = new System.Windows.Forms.CheckBox();
            this.TScan = new System.Windows.Forms.TextBox();
            this.CScan = new System.Windows.Forms.CheckBox();
            this.TSystem = new System.Windows.Forms.TextBox();
            this.CSystem = new System.Windows.Forms.CheckBox();
            this.TMin = new System.Windows.Forms.TextBox();
            this.CMin = new System.Windows.Forms.CheckBox();
            this.THotKey = new System.Windows.Forms.TextBox();
            this.CAlt = new System.Windows.Forms.CheckBox();
            this.CShift = new System.Windows.Forms.CheckBox();
            this.CCtrl = new System.Windows.Forms.CheckBox();
            this.CReload = new System.Windows.Forms.CheckBox();
            this.mapaipeizhi = new System.Windows.Forms.GroupBox();
            this.CPayAlert = new System.Windows.Forms.CheckBox();
            this.CPrintCusFlag = new System.Windows.Forms.CheckBox();
            this.tongzhi = new System.Windows.Forms.Label();
            this.tongzhikaiguan = new System.Windows.Forms.PictureBox();
            this.MapaiPrintTimes = new System.Windows.Forms.NumericUpDown();
            this.button2 = new System.Windows.Forms.Button();
            this.CPlayAudio = new System.Windows.Forms.CheckBox();
            this.CPrintFlag = new System.Windows.Forms.CheckBox();
            this.CPrintTicket = new System.Windows.Forms.CheckBox();
            this.CAutoStart = new System.Windows.Forms.CheckBox();
            this.printerComboBoxmapai = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.dayinpeizhi = new System.Windows.Forms.GroupBox();
            this.TPrintTimes = new System.Windows.Forms.NumericUpDown();
            this.checkBox_printYN = new System.Windows.Forms.CheckBox();
            this.printerComboBox = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.canshupeizhi = new System.Windows.Forms.GroupBox();
            this.TAppid = new System.Windows.Forms.TextBox();
            this.TCusid = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.formspage = new System.Windows.Forms.Panel();
            this.Panup = new System.Windows.Forms.Panel();
            this.title = new System.Windows.Forms.Label();
            this.titleicon = new System.Windows.Forms.PictureBox();
            this.BBack = new System.Windows.Forms.Button();
            this.scrollBar1 = new PayConfig.UserControls.ScrollBar();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.Panleft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxdj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxskey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxmapai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxprint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxcanshu)).BeginInit();
            this.panscroll.SuspendLayout();
            this.pancontent.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BootSwitch)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CPreSwitch)).BeginInit();
            this.xitongduijie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sysSwitch)).BeginInit();
            this.kuaijiejian.SuspendLayout();
            this.mapaipeizhi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tongzhikaiguan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MapaiPrintTimes)).BeginInit();
            this.dayinpeizhi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TPrintTimes)).BeginInit();
            this.canshupeizhi.SuspendLayout();
            this.formspage.SuspendLayout();
            this.Panup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.titleicon)).BeginInit();
            this.SuspendLayout();
            // 
            // Panleft
            // 
            this.Panleft.BackColor = System.Drawing.Color.Transparent;
            this.Panleft.Controls.Add(this.BootDown);
            this.Panleft.Controls.Add(this.pictureBox2);
            this.Panleft.Controls.Add(this.CPreDown);
            this.Panleft.Controls.Add(this.pictureBox1);
            this.Panleft.Controls.Add(this.dockbutton);
            this.Panleft.Controls.Add(this.pictureBoxdj);
            this.Panleft.Controls.Add(this.skeybutton);
            this.Panleft.Controls.Add(this.pictureBoxskey);
            this.Panleft.Controls.Add(this.mapaibutton);
            this.Panleft.Controls.Add(this.printbutton);
            this.Panleft.Controls.Add(this.canshubutton);
            this.Panleft.Controls.Add(this.pictureBoxmapai);
            this.Panleft.Controls.Add(this.pictureBoxprint);
            this.Panleft.Controls.Add(this.pictureBoxcanshu);
            this.Panleft.Location = new System.Drawing.Point(0, 31);
            this.Panleft.Name = "Panleft";
            this.Panleft.Size = new System.Drawing.Size(106, 365);
            this.Panleft.TabIndex = 1;
            // 
            // BootDown
            // 
            this.BootDown.AutoSize = true;
            this.BootDown.BackColor = System.Drawing.Color.Transparent;
            this.BootDown.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BootDown.Location = new System.Drawing.Point(17, 229);
            this.BootDown.Name = "BootDown";
            this.BootDown.Size = new System.Drawing.Size(56, 17);
            this.BootDown.TabIndex = 19;
            this.BootDown.Text = "开机启动";
            this.BootDown.Click += new System.EventHandler(this.BootDown_Click);
            this.BootDown.MouseEnter += new System.EventHandler(this.BootDown_MouseEnter);
            this.BootDown.MouseLeave += new System.EventHandler(this.BootDown_MouseLeave);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Location = new System.Drawing.Point(-1, 217);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(100, 37);
            this.pictureBox2.TabIndex = 20;
            this.pictureBox2.TabStop = false;
            // 
            // CPreDown
            // 
            this.CPreDown.AutoSize = true;
            this.CPreDown.BackColor = System.Drawing.Color.Transparent;
            this.CPreDown.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CPreDown.Location = new System.Drawing.Point(17, 191);
            this.CPreDown.Name = "CPreDown";
            this.CPreDown.Size = new System.Drawing.Size(68, 17);
            this.CPreDown.TabIndex = 17;
            this.CPreDown.Text = "扫码预授权";
            this.CPreDown.Click += new System.EventHandler(this.CPreDown_Click);
            this.CPreDown.MouseEnter += new System.EventHandler(this.CPreDown_MouseEnter_1);
            this.CPreDown.MouseLeave += new System.EventHandler(this.CPreDown_MouseLeave_1);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Location = new System.Drawing.Point(-1, 181);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 37);
            this.pictureBox1.TabIndex = 18;
            this.pictureBox1.TabStop = false;
            // 
            // dockbutton
            // 
            this.dockbutton.AutoSize = true;
            this.dockbutton.BackColor = System.Drawing.Color.Transparent;
            this.dockbutton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dockbutton.Location = new System.Drawing.Point(20, 159);
            this.dockbutton.Name = "dockbutton";
            this.dockbutton.Size = new System.Drawing.Size(56, 17);
            this.dockbutton.TabIndex = 16;
            this.dockbutton.Text = "系统对接";
            this.dockbutton.Click += new System.EventHandler(this.dockbutton_Click);
            this.dockbutton.MouseEnter += new System.EventHandler(this.labeldock_MouseEnter);
            this.dockbutton.MouseLeave += new System.EventHandler(this.labeldock_MouseLeave);
            // 
            // pictureBoxdj
            // 
            this.pictureBoxdj.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxdj.Location = new System.Drawing.Point(0, 151);
            this.pictureBoxdj.Name = "pictureBoxdj";
            this.pictureBoxdj.Size = new System.Drawing.Size(100, 37);
            this.pictureBoxdj.TabIndex = 15;
            this.pictureBoxdj.TabStop = false;
            // 
            // skeybutton
            // 
            this.skeybutton.AutoSize = true;
            this.skeybutton.BackColor = System.Drawing.Color.Transparent;
            this.skeybutton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skeybutton.Location = new System.Drawing.Point(17, 123);
            this.skeybutton.Name = "skeybutton";
            this.skeybutton.Size = new System.Drawing.Size(68, 17);
            this.skeybutton.TabIndex = 14;
            this.skeybutton.Text = "快捷键配置";
            this.skeybutton.Click += new System.EventHandler(this.skeybutton_Click);
            this.skeybutton.MouseEnter += new System.EventHandler(this.labelskey_MouseEnter);
            this.skeybutton.MouseLeave += new System.EventHandler(this.labelskey_MouseLeave);
            // 
            // pictureBoxskey
            // 
            this.pictureBoxskey.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxskey.Location = new System.Drawing.Point(1, 114);
            this.pictureBoxskey.Name = "pictureBoxskey";
            this.pictureBoxskey.Size = new System.Drawing.Size(100, 37);
            this.pictureBoxskey.TabIndex = 12;
            this.pictureBoxskey.TabStop = false;
            // 
            // mapaibutton
            // 
            this.mapaibutton.AutoSize = true;
            this.mapaibutton.BackColor = System.Drawing.Color.Transparent;
            this.mapaibutton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mapaibutton.Location = new System.Drawing.Point(22, 88);
            this.mapaibutton.Name = "mapaibutton";
            this.mapaibutton.Size = new System.Drawing.Size(56, 17);
            this.mapaibutton.TabIndex = 10;
            this.mapaibutton.Text = "码牌配置";
            this.mapaibutton.Click += new System.EventHandler(this.mapaibutton_Click);
            this.mapaibutton.MouseEnter += new System.EventHandler(this.labelmapai_MouseEnter);
            this.mapaibutton.MouseLeave += new System.EventHandler(this.labelmapai_MouseLeave);
            // 
            // printbutton
            // 
            this.printbutton.AutoSize = true;
            this.printbutton.BackColor = System.Drawing.Color.Transparent;
            this.printbutton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.printbutton.Location = new System.Drawing.Point(21, 49);
            this.printbutton.Name = "printbutton";
            this.printbutton.Size = new System.Drawing.Size(56, 17);
            this.printbutton.TabIndex = 9;
            this.printbutton.Text = "打印配置";
            this.printbutton.Click += new System.EventHandler(this.printbutton_Click);
            this.printbutton.MouseEnter += new System.EventHandler(this.labelprint_MouseEnter);
            this.printbutton.MouseLeave += new System.EventHandler(this.labelprint_MouseLeave);
            // 
            // canshubutton
            // 
            this.canshubutton.AutoSize = true;
            this.canshubutton.BackColor = System.Drawing.Color.White;
            this.canshubutton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.canshubutton.Location = new System.Drawing.Point(21, 13);
            this.canshubutton.Name = "canshubutton";
            this.canshubutton.Size = new System.Drawing.Size(56, 17);
            this.canshubutton.TabIndex = 8;
            this.canshubutton.Text = "参数配置";
            this.canshubutton.Click += new System.EventHandler(this.canshubutton_Click);
            this.canshubutton.MouseEnter += new System.EventHandler(this.labelcanshu_MouseEnter);
            this.canshubutton.MouseLeave += new System.EventHandler(this.labelcanshu_MouseLeave);
            // 
            // pictureBoxmapai
            // 
            this.pictureBoxmapai.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxmapai.Location = new System.Drawing.Point(1, 77);
            this.pictureBoxmapai.Name = "pictureBoxmapai";
            this.pictureBoxmapai.Size = new System.Drawing.Size(100, 37);
            this.pictureBoxmapai.TabIndex = 2;
            this.pictureBoxmapai.TabStop = false;
            // 
            // pictureBoxprint
            // 
            this.pictureBoxprint.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxprint.Location = new System.Drawing.Point(1, 40);
            this.pictureBoxprint.Name = "pictureBoxprint";
            this.pictureBoxprint.Size = new System.Drawing.Size(100, 37);
            this.pictureBoxprint.TabIndex = 1;
            this.pictureBoxprint.TabStop = false;
            // 
            // pictureBoxcanshu
            // 
            this.pictureBoxcanshu.BackColor = System.Drawing.Color.White;
            this.pictureBoxcanshu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxcanshu.Location = new System.Drawing.Point(1, 0);
            this.pictureBoxcanshu.Name = "pictureBoxcanshu";
            this.pictureBoxcanshu.Size = new System.Drawing.Size(100, 41);
            this.pictureBoxcanshu.TabIndex = 0;
            this.pictureBoxcanshu.TabStop = false;
            // 
            // panscroll
            // 
            this.panscroll.AutoScroll = true;
            this.panscroll.BackColor = System.Drawing.Color.White;
            this.panscroll.Controls.Add(this.pancontent);
            this.panscroll.Location = new System.Drawing.Point(97, 31);
            this.panscroll.Name = "panscroll";
            this.panscroll.Size = new System.Drawing.Size(580, 365);
            this.panscroll.TabIndex = 1;
            this.panscroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.panscroll_Scroll);
            // 
            // pancontent
            // 
            this.pancontent.BackColor = System.Drawing.Color.Transparent;
            this.pancontent.Controls.Add(this.groupBox2);
            this.pancontent.Controls.Add(this.groupBox1);
            this.pancontent.Controls.Add(this.xitongduijie);
            this.pancontent.Controls.Add(this.Save);
            this.pancontent.Controls.Add(this.kuaijiejian);
            this.pancontent.Controls.Add(this.mapaipeizhi);
            this.pancontent.Controls.Add(this.dayinpeizhi);
            this.pancontent.Controls.Add(this.canshupeizhi);
            this.pancontent.Location = new System.Drawing.Point(0, 0);
            this.pancontent.Name = "pancontent";
            this.pancontent.Size = new System.Drawing.Size(452, 1476);
            this.pancontent.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.BootSwitch);
            this.groupBox2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.Location = new System.Drawing.Point(27, 1302);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(423, 98);
            this.groupBox2.TabIndex = 39;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "开机启动配置";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(60, 41);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 20);
            this.label9.TabIndex = 16;
            this.label9.Text = "开关";
            // 
            // BootSwitch
            // 
            this.BootSwitch.BackColor = System.Drawing.Color.Transparent;
            this.BootSwitch.Image = global::PayConfig.Properties.Resources.off;
            this.BootSwitch.Location = new System.Drawing.Point(30, 38);
            this.BootSwitch.Name = "BootSwitch";
            this.BootSwitch.Size = new System.Drawing.Size(25, 25);
            this.BootSwitch.TabIndex = 15;
            this.BootSwitch.TabStop = false;
            this.BootSwitch.Click += new System.EventHandler(this.BootSwitch_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.CPreSwitch);
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(27, 1187);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(423, 98);
            this.groupBox1.TabIndex = 38;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "扫码预授权配置";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(60, 41);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 20);
            this.label8.TabIndex = 16;
            this.label8.Text = "开关";
            // 
            // CPreSwitch
            // 
            this.CPreSwitch.BackColor = System.Drawing.Color.Transparent;
            this.CPreSwitch.Image = global::PayConfig.Properties.Resources.off;
            this.CPreSwitch.Location = new System.Drawing.Point(30, 38);
            this.CPreSwitch.Name = "CPreSwitch";
            this.CPreSwitch.Size = new System.Drawing.Size(25, 25);
            this.CPreSwitch.TabIndex = 15;
            this.CPreSwitch.TabStop = false;
            this.CPreSwitch.Click += new System.EventHandler(this.CPreSwitch_Click);
            // 
            // xitongduijie
            // 
            this.xitongduijie.Controls.Add(this.label4);
            this.xitongduijie.Controls.Add(this.sysSwitch);
            this.xitongduijie.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xitongduijie.Location = new System.Drawing.Point(27, 1071);
            this.xitongduijie.Name = "xitongduijie";
            this.xitongduijie.Size = new System.Drawing.Size(423, 98);
            this.xitongduijie.TabIndex = 37;
            this.xitongduijie.TabStop = false;
            this.xitongduijie.Text = "系统对接配置";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(60, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 20);
            this.label4.TabIndex = 16;
            this.label4.Text = "对接开关";
            // 
            // sysSwitch
            // 
            this.sysSwitch.BackColor = System.Drawing.Color.Transparent;
            this.sysSwitch.Image = global::PayConfig.Properties.Resources.off;
            this.sysSwitch.Location = new System.Drawing.Point(30, 38);
            this.sysSwitch.Name = "sysSwitch";
            this.sysSwitch.Size = new System.Drawing.Size(25, 25);
            this.sysSwitch.TabIndex = 15;
            this.sysSwitch.TabStop = false;
            this.sysSwitch.Click += new System.EventHandler(this.duijiebtn_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(47, 116, 181);
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(122, 1429);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(99, 38);
            this.Save.TabIndex = 36;
            this.Save.Text = "保存(Enter)";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.BConfirm_Click);
            // 
            // kuaijiejian
            // 
            this.kuaijiejian.Controls.Add(this.CPreText);
            this.kuaijiejian.Controls.Add(this.CPreBox);
            this.kuaijiejian.Controls.Add(this.TTicket);
            this.kuaijiejian.Controls.Add(this.CTicket);
            this.kuaijiejian.Controls.Add(this.BBackConfig);
            this.kuaijiejian.Controls.Add(this.CView);
            this.kuaijiejian.Controls.Add(this.TSearch);
            this.kuaijiejian.Controls.Add(this.CSearch);
            this.kuaijiejian.Controls.Add(this.TTrans);
            this.kuaijiejian.Controls.Add(this.CTrans);
            this.kuaijiejian.Controls.Add(this.TPrePayManage);
            this.kuaijiejian.Controls.Add(this.CPrePayManage);
            this.kuaijiejian.Controls.Add(this.TPrePay);
            this.kuaijiejian.Controls.Add(this.CPrePay);
            this.kuaijiejian.Controls.Add(this.TCard);
            this.kuaijiejian.Controls.Add(this.CCard);
            this.kuaijiejian.Controls.Add(this.TScan);
            this.kuaijiejian.Controls.Add(this.CScan);
            this.kuaijiejian.Controls.Add(this.TSystem);
            this.kuaijiejian.Controls.Add(this.CSystem);
            this.kuaijiejian.Controls.Add(this.TMin);
            this.kuaijiejian.Controls.Add(this.CMin);
            this.kuaijiejian.Controls.Add(this.THotKey);
            this.kuaijiejian.Controls.Add(this.CAlt);
            this.kuaijiejian.Controls.Add(this.CShift);
            this.kuaijiejian.Controls.Add(this.CCtrl);
            this.kuaijiejian.Controls.Add(this.CReload);
            this.kuaijiejian.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kuaijiejian.Location = new System.Drawing.Point(27, 762);
            this.kuaijiejian.Name = "kuaijiejian";
            this.kuaijiejian.Size = new System.Drawing.Size(422, 274);
            this.kuaijiejian.TabIndex = 3;
            this.kuaijiejian.TabStop = false;
            this.kuaijiejian.Text = "快捷键配置";
            // 
            // CPreText
            // 
            this.CPreText.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CPreText.Location = new System.Drawing.Point(119, 209);
            this.CPreText.Name = "CPreText";
            this.CPreText.Size = new System.Drawing.Size(83, 23);
            this.CPreText.TabIndex = 39;
            this.CPreText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.localKeyDown);
            this.CPreText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.localKeyPress);
            // 
            // CPreBox
            // 
            this.CPreBox.AutoSize = true;
            this.CPreBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CPreBox.Location = new System.Drawing.Point(30, 210);
            this.CPreBox.Name = "CPreBox";
            this.CPreBox.Size = new System.Drawing.Size(87, 21);
            this.CPreBox.TabIndex = 38;
            this.CPreBox.Text = "扫码预授权";
            this.CPreBox.UseVisualStyleBackColor = true;
            this.CPreBox.CheckedChanged += new System.EventHandler(this.CPreBox_CheckedChanged);
            // 
            // TTicket
            // 
            this.TTicket.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TTicket.Location = new System.Drawing.Point(119, 180);
            this.TTicket.Name = "TTicket";
            this.TTicket.Size = new System.Drawing.Size(83, 23);
            this.TTicket.TabIndex = 37;
            this.TTicket.KeyDown += new System.Windows.Forms.KeyEventHandler(this.localKeyDown);
            this.TTicket.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.localKeyPress);
            // 
            // CTicket
            // 
            this.CTicket.AutoSize = true;
            this.CTicket.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CTicket.Location = new System.Drawing.Point(30, 182);
            this.CTicket.Name = "CTicket";
            this.CTicket.Size = new System.Drawing.Size(75, 21);
            this.CTicket.TabIndex = 36;
            this.CTicket.Text = "卡券支付";
            this.CTicket.UseVisualStyleBackColor = true;
            this.CTicket.Click += new System.EventHandler(this.CTicket_Click);
            // 
            // BBackConfig
            // 
            this.BBackConfig.BackColor = System.Drawing.Color.FromArgb(47, 116, 181);
            this.BBackConfig.FlatAppearance.BorderSize = 0;
            this.BBackConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BBackConfig.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BBackConfig.ForeColor = System.Drawing.Color.White;
            this.BBackConfig.Location = new System.Drawing.Point(27, 237);
            this.BBackConfig.Name = "BBackConfig";
            this.BBackConfig.Size = new System.Drawing.Size(107, 27);
            this.BBackConfig.TabIndex = 35;
            this.BBackConfig.Text = "还原默认配置";
            this.BBackConfig.UseVisualStyleBackColor = false;
            this.BBackConfig.Click += new System.EventHandler(this.BBackConfig_Click);
            // 
            // CView
            // 
            this.CView.AutoSize = true;
            this.CView.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CView.Location = new System.Drawing.Point(224, 182);
            this.CView.Name = "CView";
            this.CView.Size = new System.Drawing.Size(87, 21);
            this.CView.TabIndex = 34;
            this.CView.Text = "隐藏悬浮窗";
            this.CView.UseVisualStyleBackColor = true;
            this.CView.Click += new System.EventHandler(this.CView_Click);
            // 
            // TSearch
            // 
            this.TSearch.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TSearch.Location = new System.Drawing.Point(299, 150);
            this.TSearch.Name = "TSearch";
            this.TSearch.Size = new System.Drawing.Size(83, 23);
            this.TSearch.TabIndex = 33;
            this.TSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.localKeyDown);
            this.TSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.localKeyPress);
            // 
            // CSearch
            // 
            this.CSearch.AutoSize = true;
            this.CSearch.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CSearch.Location = new System.Drawing.Point(225, 151);
            this.CSearch.Name = "CSearch";
            this.CSearch.Size = new System.Drawing.Size(51, 21);
            this.CSearch.TabIndex = 32;
            this.CSearch.Text = "查询";
            this.CSearch.UseVisualStyleBackColor = true;
            this.CSearch.Click += new System.EventHandler(this.CSearch_Click);
            // 
            // TTrans
            // 
            this.TTrans.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TTrans.Location = new System.Drawing.Point(119, 150);
            this.TTrans.Name = "TTrans";
            this.TTrans.Size = new System.Drawing.Size(83, 23);
            this.TTrans.TabIndex = 31;
            this.TTrans.KeyDown += new System.Windows.Forms.KeyEventHandler(this.localKeyDown);
            this.TTrans.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.localKeyPress);
            // 
            // CTrans
            // 
            this.CTrans.AutoSize = true;
            this.CTrans.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CTrans.Location = new System.Drawing.Point(30, 150);
            this.CTrans.Name = "CTrans";
            this.CTrans.Size = new System.Drawing.Size(51, 21);
            this.CTrans.TabIndex = 30;
            this.CTrans.Text = "管理";
            this.CTrans.UseVisualStyleBackColor = true;
            this.CTrans.Click += new System.EventHandler(this.CTrans_Click);
            // 
            // TPrePayManage
            // 
            this.TPrePayManage.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TPrePayManage.Location = new System.Drawing.Point(119, 118);
            this.TPrePayManage.Name = "TPrePayManage";
            this.TPrePayManage.Size = new System.Drawing.Size(83, 23);
            this.TPrePayManage.TabIndex = 29;
            this.TPrePayManage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.localKeyDown);
            this.TPrePayManage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.localKeyPress);
            // 
            // CPrePayManage
            // 
            this.CPrePayManage.AutoSize = true;
            this.CPrePayManage.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CPrePayManage.Location = new System.Drawing.Point(30, 120);
            this.CPrePayManage.Name = "CPrePayManage";
            this.CPrePayManage.Size = new System.Drawing.Size(87, 21);
            this.CPrePayManage.TabIndex = 28;
            this.CPrePayManage.Text = "预授权管理";
            this.CPrePayManage.UseVisualStyleBackColor = true;
            this.CPrePayManage.Click += new System.EventHandler(this.CPrePayManage_Click);
            // 
            // TPrePay
            // 
            this.TPrePay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TPrePay.Location = new System.Drawing.Point(299, 119);
            this.TPrePay.Name = "TPrePay";
            this.TPrePay.Size = new System.Drawing.Size(83, 23);
            this.TPrePay.TabIndex = 27;
            this.TPrePay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.localKeyDown);
            this.TPrePay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.localKeyPress);
            // 
            // CPrePay
            // 
            this.CPrePay.AutoSize = true;
            this.CPrePay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CPrePay.Location = new System.Drawing.Point(224, 120);
            this.CPrePay.Name = "CPrePay";
            this.CPrePay.Size = new System.Drawing.Size(63, 21);
            this.CPrePay.TabIndex = 26;
            this.CPrePay.Text = "预授权";
            this.CPrePay.UseVisualStyleBackColor = true;
            this.CPrePay.Click += new System.EventHandler(this.CPrePay_Click);
            // 
            // TCard
            // 
            this.TCard.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TCard.Location = new System.Drawing.Point(299, 89);
            this.TCard.Name = "TCard";
            this.TCard.Size = new System.Drawing.Size(83, 23);
            this.TCard.TabIndex = 25;
            this.TCard.KeyDown += new System.Windows.Forms.KeyEventHandler(this.localKeyDown);
            this.TCard.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.localKeyPress);
            // 
            // CCard
            // 
            this.CCard.AutoSize = true;
            this.CCard.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CCard.Location = new System.Drawing.Point(225, 93);
            this.CCard.Name = "CCard";
            this.CCard.Size = new System.Drawing.Size(75, 21);
            this.CCard.TabIndex = 24;
            this.CCard.Text = "刷卡支付";
            this.CCard.UseVisualStyleBackColor = true;
            this.CCard.Click += new System.EventHandler(this.CCard_Click);
            // 
            // TScan
            // 
            this.TScan.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TScan.Location = new System.Drawing.Point(119, 89);
            this.TScan.Name = "TScan";
            this.TScan.Size = new System.Drawing.Size(83, 23);
            this.TScan.TabIndex = 23;
            this.TScan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.localKeyDown);
            this.TScan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.localKeyPress);
            // 
            // CScan
            // 
            this.CScan.AutoSize = true;
            this.CScan.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CScan.Location = new System.Drawing.Point(30, 93);
            this.CScan.Name = "CScan";
            this.CScan.Size = new System.Drawing.Size(75, 21);
            this.CScan.TabIndex = 22;
            this.CScan.Text = "扫码支付";
            this.CScan.UseVisualStyleBackColor = true;
            this.CScan.Click += new System.EventHandler(this.CScan_Click);
            // 
            // TSystem
            // 
            this.TSystem.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TSystem.Location = new System.Drawing.Point(299, 60);
            this.TSystem.Name = "TSystem";
            this.TSystem.Size = new System.Drawing.Size(83, 23);
            this.TSystem.TabIndex = 21;
            this.TSystem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.localKeyDown);
            this.TSystem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.localKeyPress);
            // 
            // CSystem
            // 
            this.CSystem.AutoSize = true;
            this.CSystem.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CSystem.Location = new System.Drawing.Point(225, 62);
            this.CSystem.Name = "CSystem";
            this.CSystem.Size = new System.Drawing.Size(51, 21);
            this.CSystem.TabIndex = 20;
            this.CSystem.Text = "设置";
            this.CSystem.UseVisualStyleBackColor = true;
            this.CSystem.Click += new System.EventHandler(this.CSystem_Click);
            // 
            // TMin
            // 
            this.TMin.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TMin.Location = new System.Drawing.Point(119, 60);
            this.TMin.Name = "TMin";
            this.TMin.Size = new System.Drawing.Size(83, 23);
            this.TMin.TabIndex = 19;
            this.TMin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.localKeyDown);
            this.TMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.localKeyPress);
            // 
            // CMin
            // 
            this.CMin.AutoSize = true;
            this.CMin.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CMin.Location = new System.Drawing.Point(30, 62);
            this.CMin.Name = "CMin";
            this.CMin.Size = new System.Drawing.Size(63, 21);
            this.CMin.TabIndex = 18;
            this.CMin.Text = "最小化";
            this.CMin.UseVisualStyleBackColor = true;
            this.CMin.Click += new System.EventHandler(this.CMin_Click);
            // 
            // THotKey
            // 
            this.THotKey.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.THotKey.Location = new System.Drawing.Point(299, 29);
            this.THotKey.Name = "THotKey";
            this.THotKey.Size = new System.Drawing.Size(83, 23);
            this.THotKey.TabIndex = 17;
            this.THotKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keyDown);
            this.THotKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keyPress);
            // 
            // CAlt
            // 
            this.CAlt.AutoSize = true;
            this.CAlt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CAlt.Location = new System.Drawing.Point(175, 31);
            this.CAlt.Name = "CAlt";
            this.CAlt.Size = new System.Drawing.Size(51, 21);
            this.CAlt.TabIndex = 15;
            this.CAlt.Text = "Alt+";
            this.CAlt.UseVisualStyleBackColor = true;
            // 
            // CShift
            // 
            this.CShift.AutoSize = true;
            this.CShift.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CShift.Location = new System.Drawing.Point(226, 31);
            this.CShift.Name = "CShift";
            this.CShift.Size = new System.Drawing.Size(61, 21);
            this.CShift.TabIndex = 16;
            this.CShift.Text = "Shift+";
            this.CShift.UseVisualStyleBackColor = true;
            // 
            // CCtrl
            // 
            this.CCtrl.AutoSize = true;
            this.CCtrl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CCtrl.Location = new System.Drawing.Point(120, 31);
            this.CCtrl.Name = "CCtrl";
            this.CCtrl.Size = new System.Drawing.Size(56, 21);
            this.CCtrl.TabIndex = 14;
            this.CCtrl.Text = "Ctrl+";
            this.CCtrl.UseVisualStyleBackColor = true;
            // 
            // CReload
            // 
            this.CReload.AutoSize = true;
            this.CReload.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CReload.Location = new System.Drawing.Point(30, 31);
            this.CReload.Name = "CReload";
            this.CReload.Size = new System.Drawing.Size(75, 21);
            this.CReload.TabIndex = 13;
            this.CReload.Tag = "";
            this.CReload.Text = "窗口还原";
            this.CReload.UseVisualStyleBackColor = true;
            this.CReload.Click += new System.EventHandler(this.CReload_Click);
            // 
            // mapaipeizhi
            // 
            this.mapaipeizhi.Controls.Add(this.CPayAlert);
            this.mapaipeizhi.Controls.Add(this.CPrintCusFlag);
            this.mapaipeizhi.Controls.Add(this.tongzhi);
            this.mapaipeizhi.Controls.Add(this.tongzhikaiguan);
            this.mapaipeizhi.Controls.Add(this.MapaiPrintTimes);
            this.mapaipeizhi.Controls.Add(this.button2);
            this.mapaipeizhi.Controls.Add(this.CPlayAudio);
            this.mapaipeizhi.Controls.Add(this.CPrintFlag);
            this.mapaipeizhi.Controls.Add(this.CPrintTicket);
            this.mapaipeizhi.Controls.Add(this.CAutoStart);
            this.mapaipeizhi.Controls.Add(this.printerComboBoxmapai);
            this.mapaipeizhi.Controls.Add(this.label6);
            this.mapaipeizhi.Controls.Add(this.label7);
            this.mapaipeizhi.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mapaipeizhi.Location = new System.Drawing.Point(27, 361);
            this.mapaipeizhi.Name = "mapaipeizhi";
            this.mapaipeizhi.Size = new System.Drawing.Size(423, 373);
            this.mapaipeizhi.TabIndex = 2;
            this.mapaipeizhi.TabStop = false;
            this.mapaipeizhi.Text = "码牌通知配置";
            // 
            // CPayAlert
            // 
            this.CPayAlert.AutoSize = true;
            this.CPayAlert.Location = new System.Drawing.Point(30, 226);
            this.CPayAlert.Name = "CPayAlert";
            this.CPayAlert.Size = new System.Drawing.Size(112, 24);
            this.CPayAlert.TabIndex = 18;
            this.CPayAlert.Text = "开启弹窗提示";
            this.CPayAlert.UseVisualStyleBackColor = true;
            // 
            // CPrintCusFlag
            // 
            this.CPrintCusFlag.AutoSize = true;
            this.CPrintCusFlag.Location = new System.Drawing.Point(30, 166);
            this.CPrintCusFlag.Name = "CPrintCusFlag";
            this.CPrintCusFlag.Size = new System.Drawing.Size(140, 24);
            this.CPrintCusFlag.TabIndex = 17;
            this.CPrintCusFlag.Text = "开启打印客户备注";
            this.CPrintCusFlag.UseVisualStyleBackColor = true;
            // 
            // tongzhi
            // 
            this.tongzhi.AutoSize = true;
            this.tongzhi.Location = new System.Drawing.Point(60, 41);
            this.tongzhi.Name = "tongzhi";
            this.tongzhi.Size = new System.Drawing.Size(65, 20);
            this.tongzhi.TabIndex = 16;
            this.tongzhi.Text = "通知开关";
            // 
            // tongzhikaiguan
            // 
            this.tongzhikaiguan.BackColor = System.Drawing.Color.Transparent;
            this.tongzhikaiguan.Image = ((System.Drawing.Image)(resources.GetObject("tongzhikaiguan.Image")));
            this.tongzhikaiguan.Location = new System.Drawing.Point(30, 38);
            this.tongzhikaiguan.Name = "tongzhikaiguan";
            this.tongzhikaiguan.Size = new System.Drawing.Size(25, 25);
            this.tongzhikaiguan.TabIndex = 15;
            this.tongzhikaiguan.TabStop = false;
            this.tongzhikaiguan.Click += new System.EventHandler(this.BStop_Click);
            // 
            // MapaiPrintTimes
            // 
            this.MapaiPrintTimes.Location = new System.Drawing.Point(108, 320);
            this.MapaiPrintTimes.Name = "MapaiPrintTimes";
            this.MapaiPrintTimes.Size = new System.Drawing.Size(55, 26);
            this.MapaiPrintTimes.TabIndex = 12;
            this.MapaiPrintTimes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TPrintTimes_KeyPress);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(47, 116, 181);
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(150, 33);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(84, 34);
            this.button2.TabIndex = 6;
            this.button2.Text = "码牌配置";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.LSetCodeid_Click);
            // 
            // CPlayAudio
            // 
            this.CPlayAudio.AutoSize = true;
            this.CPlayAudio.Location = new System.Drawing.Point(30, 196);
            this.CPlayAudio.Name = "CPlayAudio";
            this.CPlayAudio.Size = new System.Drawing.Size(112, 24);
            this.CPlayAudio.TabIndex = 10;
            this.CPlayAudio.Text = "开启语音播报";
            this.CPlayAudio.UseVisualStyleBackColor = true;
            // 
            // CPrintFlag
            // 
            this.CPrintFlag.AutoSize = true;
            this.CPrintFlag.Location = new System.Drawing.Point(30, 136);
            this.CPrintFlag.Name = "CPrintFlag";
            this.CPrintFlag.Size = new System.Drawing.Size(112, 24);
            this.CPrintFlag.TabIndex = 9;
            this.CPrintFlag.Text = "开启打印备注";
            this.CPrintFlag.UseVisualStyleBackColor = true;
            // 
            // CPrintTicket
            // 
            this.CPrintTicket.AutoSize = true;
            this.CPrintTicket.Location = new System.Drawing.Point(30, 106);
            this.CPrintTicket.Name = "CPrintTicket";
            this.CPrintTicket.Size = new System.Drawing.Size(168, 24);
            this.CPrintTicket.TabIndex = 8;
            this.CPrintTicket.Text = "开启码牌打印小票功能";
            this.CPrintTicket.UseVisualStyleBackColor = true;
            // 
            // CAutoStart
            // 
            this.CAutoStart.AutoSize = true;
            this.CAutoStart.Location = new System.Drawing.Point(30, 73);
            this.CAutoStart.Name = "CAutoStart";
            this.CAutoStart.Size = new System.Drawing.Size(280, 24);
            this.CAutoStart.TabIndex = 7;
            this.CAutoStart.Text = "启动小通付时自动启动码牌交易结果通知";
            this.CAutoStart.UseVisualStyleBackColor = true;
            // 
            // printerComboBoxmapai
            // 
            this.printerComboBoxmapai.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.printerComboBoxmapai.FormattingEnabled = true;
            this.printerComboBoxmapai.Location = new System.Drawing.Point(30, 284);
            this.printerComboBoxmapai.Name = "printerComboBoxmapai";
            this.printerComboBoxmapai.Size = new System.Drawing.Size(343, 25);
            this.printerComboBoxmapai.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(30, 260);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 17);
            this.label6.TabIndex = 6;
            this.label6.Text = "选择小票打印机：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(30, 321);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 20);
            this.label7.TabIndex = 1;
            this.label7.Text = "打印次数：";
            // 
            // dayinpeizhi
            // 
            this.dayinpeizhi.Controls.Add(this.TPrintTimes);
            this.dayinpeizhi.Controls.Add(this.checkBox_printYN);
            this.dayinpeizhi.Controls.Add(this.printerComboBox);
            this.dayinpeizhi.Controls.Add(this.label5);
            this.dayinpeizhi.Controls.Add(this.label3);
            this.dayinpeizhi.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dayinpeizhi.Location = new System.Drawing.Point(27, 173);
            this.dayinpeizhi.Name = "dayinpeizhi";
            this.dayinpeizhi.Size = new System.Drawing.Size(423, 168);
            this.dayinpeizhi.TabIndex = 1;
            this.dayinpeizhi.TabStop = false;
            this.dayinpeizhi.Text = "打印配置";
            // 
            // TPrintTimes
            // 
            this.TPrintTimes.Location = new System.Drawing.Point(108, 122);
            this.TPrintTimes.Name = "TPrintTimes";
            this.TPrintTimes.Size = new System.Drawing.Size(55, 26);
            this.TPrintTimes.TabIndex = 5;
            this.TPrintTimes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TPrintTimes_KeyPress);
            // 
            // checkBox_printYN
            // 
            this.checkBox_printYN.AutoSize = true;
            this.checkBox_printYN.Location = new System.Drawing.Point(30, 30);
            this.checkBox_printYN.Name = "checkBox_printYN";
            this.checkBox_printYN.Size = new System.Drawing.Size(112, 24);
            this.checkBox_printYN.TabIndex = 3;
            this.checkBox_printYN.Text = "开启打印功能";
            this.checkBox_printYN.UseVisualStyleBackColor = true;
            // 
            // printerComboBox
            // 
            this.printerComboBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.printerComboBox.FormattingEnabled = true;
            this.printerComboBox.Location = new System.Drawing.Point(30, 85);
            this.printerComboBox.Name = "printerComboBox";
            this.printerComboBox.Size = new System.Drawing.Size(343, 25);
            this.printerComboBox.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(30, 61);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 17);
            this.label5.TabIndex = 6;
            this.label5.Text = "扫码小票打印机：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(30, 124);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 20);
            this.label3.TabIndex = 1;
            this.label3.Text = "打印次数：";
            // 
            // canshupeizhi
            // 
            this.canshupeizhi.Controls.Add(this.TAppid);
            this.canshupeizhi.Controls.Add(this.TCusid);
            this.canshupeizhi.Controls.Add(this.label2);
            this.canshupeizhi.Controls.Add(this.label1);
            this.canshupeizhi.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.canshupeizhi.Location = new System.Drawing.Point(27, 12);
            this.canshupeizhi.Name = "canshupeizhi";
            this.canshupeizhi.Size = new System.Drawing.Size(423, 133);
            this.canshupeizhi.TabIndex = 0;
            this.canshupeizhi.TabStop = false;
            this.canshupeizhi.Text = "参数配置";
            // 
            // TAppid
            // 
            this.TAppid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TAppid.Location = new System.Drawing.Point(95, 80);
            this.TAppid.Name = "TAppid";
            this.TAppid.Size = new System.Drawing.Size(199, 23);
            this.TAppid.TabIndex = 2;
            // 
            // TCusid
            // 
            this.TCusid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TCusid.Location = new System.Drawing.Point(95, 39);
            this.TCusid.Name = "TCusid";
            this.TCusid.Size = new System.Drawing.Size(199, 23);
            this.TCusid.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(30, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "终端编号：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(30, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "商户编码：";
            // 
            // formspage
            // 
            this.formspage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.formspage.Controls.Add(this.Panup);
            this.formspage.Controls.Add(this.scrollBar1);
            this.formspage.Controls.Add(this.panscroll);
            this.formspage.Controls.Add(this.Panleft);
            this.formspage.Location = new System.Drawing.Point(0, 0);
            this.formspage.Name = "formspage";
            this.formspage.Size = new System.Drawing.Size(600, 400);
            this.formspage.TabIndex = 14;
            // 
            // Panup
            // 
            this.Panup.BackColor = System.Drawing.Color.FromArgb(47, 116, 181);
            this.Panup.Controls.Add(this.title);
            this.Panup.Controls.Add(this.titleicon);
            this.Panup.Controls.Add(this.BBack);
            this.Panup.Location = new System.Drawing.Point(0, 0);
            this.Panup.Name = "Panup";
            this.Panup.Size = new System.Drawing.Size(599, 35);
            this.Panup.TabIndex = 0;
            this.Panup.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Panup_MouseDown);
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.title.ForeColor = System.Drawing.Color.White;
            this.title.Location = new System.Drawing.Point(31, 5);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(37, 19);
            this.title.TabIndex = 11;
            this.title.Text = "设置";
            // 
            // titleicon
            // 
            this.titleicon.BackgroundImage = global::PayConfig.Properties.Resources.l_setting;
            this.titleicon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.titleicon.Location = new System.Drawing.Point(8, 4);
            this.titleicon.Name = "titleicon";
            this.titleicon.Size = new System.Drawing.Size(22, 22);
            this.titleicon.TabIndex = 10;
            this.titleicon.TabStop = false;
            // 
            // BBack
            // 
            this.BBack.BackColor = System.Drawing.Color.Transparent;
            this.BBack.BackgroundImage = global::PayConfig.Properties.Resources.closewindows;
            this.BBack.FlatAppearance.BorderSize = 0;
            this.BBack.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Crimson;
            this.BBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BBack.Location = new System.Drawing.Point(553, 0);
            this.BBack.Name = "BBack";
            this.BBack.Size = new System.Drawing.Size(45, 30);
            this.BBack.TabIndex = 37;
            this.BBack.TabStop = false;
            this.BBack.UseVisualStyleBackColor = false;
            this.BBack.Click += new System.EventHandler(this.BBack_Click);
            // 
            // scrollBar1
            // 
            this.scrollBar1.Active = true;
            this.scrollBar1.ActiveColor = System.Drawing.Color.Transparent;
            this.scrollBar1.BackColor = System.Drawing.Color.White;
            this.scrollBar1.ForeColor = System.Drawing.Color.Black;
            this.scrollBar1.HoverColor = System.Drawing.Color.Transparent;
            this.scrollBar1.Location = new System.Drawing.Point(585, 31);
            this.scrollBar1.MinSlideBarLenght = 30;
            this.scrollBar1.Name = "scrollBar1";
            this.scrollBar1.NeedSleep = false;
            this.scrollBar1.NormalColor = System.Drawing.Color.Transparent;
            this.scrollBar1.RelaPanel = this.panscroll;
            this.scrollBar1.Size = new System.Drawing.Size(14, 365);
            this.scrollBar1.TabIndex = 2;
            this.scrollBar1.TabStop = false;
            this.scrollBar1.Load += new System.EventHandler(this.scrollBar1_Load);
            // 
            // Setting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.formspage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "Setting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设置";
            this.TopMost = true;
            this.Panleft.ResumeLayout(false);
            this.Panleft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxdj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxskey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxmapai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxprint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxcanshu)).EndInit();
            this.panscroll.ResumeLayout(false);
            this.pancontent.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BootSwitch)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CPreSwitch)).EndInit();
            this.xitongduijie.ResumeLayout(false);
            this.xitongduijie.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sysSwitch)).EndInit();
            this.kuaijiejian.ResumeLayout(false);
            this.kuaijiejian.PerformLayout();
            this.mapaipeizhi.ResumeLayout(false);
            this.mapaipeizhi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tongzhikaiguan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MapaiPrintTimes)).EndInit();
            this.dayinpeizhi.ResumeLayout(false);
            this.dayinpeizhi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TPrintTimes)).EndInit();
            this.canshupeizhi.ResumeLayout(false);
            this.canshupeizhi.PerformLayout();
            this.formspage.ResumeLayout(false);
            this.Panup.ResumeLayout(false);
            this.Panup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.titleicon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Acts as the title bar: Panup_MouseDown drags the form from it, and SettingLoad recolours
        /// it per skin.
        /// </summary>
        private System.Windows.Forms.Panel Panup;
        private System.Windows.Forms.Panel Panleft;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        /// <summary>
        /// Scrolls pancontent. Its vertical offset is what the navigation labels set and the wheel
        /// handler reads.
        /// </summary>
        private System.Windows.Forms.Panel panscroll;
        private System.Windows.Forms.PictureBox titleicon;
        private System.Windows.Forms.PictureBox pictureBoxmapai;
        private System.Windows.Forms.PictureBox pictureBoxprint;
        private System.Windows.Forms.PictureBox pictureBoxcanshu;
        /// <summary>
        /// Holds every section; it is 1476 high from the designer and 1400 in version 2.
        /// </summary>
        private System.Windows.Forms.Panel pancontent;
        private System.Windows.Forms.GroupBox canshupeizhi;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox mapaipeizhi;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.CheckBox CPlayAudio;
        private System.Windows.Forms.CheckBox CPrintFlag;
        private System.Windows.Forms.CheckBox CPrintTicket;
        private System.Windows.Forms.CheckBox CAutoStart;
        /// <summary>
        /// Index 0 is the placeholder. This list is used only when receipt printing on the code
        /// plate is ticked.
        /// </summary>
        private System.Windows.Forms.ComboBox printerComboBoxmapai;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox dayinpeizhi;
        /// <summary>
        /// Scan receipt printer list; index 0 is the placeholder.
        /// </summary>
        private System.Windows.Forms.ComboBox printerComboBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TAppid;
        private System.Windows.Forms.TextBox TCusid;
        private System.Windows.Forms.GroupBox kuaijiejian;
        private System.Windows.Forms.TextBox TPrePayManage;
        private System.Windows.Forms.CheckBox CPrePayManage;
        private System.Windows.Forms.TextBox TPrePay;
        private System.Windows.Forms.CheckBox CPrePay;
        private System.Windows.Forms.TextBox TCard;
        private System.Windows.Forms.CheckBox CCard;
        private System.Windows.Forms.TextBox TScan;
        private System.Windows.Forms.CheckBox CScan;
        private System.Windows.Forms.TextBox TSystem;
        private System.Windows.Forms.CheckBox CSystem;
        private System.Windows.Forms.TextBox TMin;
        private System.Windows.Forms.CheckBox CMin;
        private System.Windows.Forms.TextBox THotKey;
        private System.Windows.Forms.CheckBox CAlt;
        private System.Windows.Forms.CheckBox CShift;
        private System.Windows.Forms.CheckBox CCtrl;
        /// <summary>
        /// Gates THotKey and the three modifier boxes.
        /// </summary>
        private System.Windows.Forms.CheckBox CReload;
        private System.Windows.Forms.Button BBackConfig;
        private System.Windows.Forms.CheckBox CView;
        private System.Windows.Forms.TextBox TSearch;
        private System.Windows.Forms.CheckBox CSearch;
        private System.Windows.Forms.TextBox TTrans;
        private System.Windows.Forms.CheckBox CTrans;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Label canshubutton;
        private System.Windows.Forms.Label mapaibutton;
        private System.Windows.Forms.Label printbutton;
        private System.Windows.Forms.Label skeybutton;
        private System.Windows.Forms.PictureBox pictureBoxskey;
        private System.Windows.Forms.Panel formspage;
        /// <summary>
        /// Runs BConfirm_Click; Enter triggers it through OnKeyDown.
        /// </summary>
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.CheckBox checkBox_printYN;
        /// <summary>
        /// Read through Text, not Value, so the stored string and the regex check see the same
        /// characters.
        /// </summary>
        private System.Windows.Forms.NumericUpDown TPrintTimes;
        /// <summary>
        /// Code-plate print count, with the same Text-based handling and key filter as TPrintTimes.
        /// </summary>
        private System.Windows.Forms.NumericUpDown MapaiPrintTimes;
        /// <summary>
        /// Close button; Escape triggers it through OnKeyDown.
        /// </summary>
        private System.Windows.Forms.Button BBack;
        /// <summary>
        /// Custom scroll bar bound to panscroll, hidden while the pointer is over a navigation
        /// label.
        /// </summary>
        private PayConfig.UserControls.ScrollBar scrollBar1;
        private System.Windows.Forms.Label tongzhi;
        /// <summary>
        /// Notification switch image; off when GetCodeResult reports stopped.
        /// </summary>
        private System.Windows.Forms.PictureBox tongzhikaiguan;
        /// <summary>
        /// Runs stopProcess off the UI thread for BStop_Click.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.CheckBox CPrintCusFlag;
        private System.Windows.Forms.Label dockbutton;
        private System.Windows.Forms.PictureBox pictureBoxdj;
        private System.Windows.Forms.GroupBox xitongduijie;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// System-link switch; its image is open only when location.xml has switch "1".
        /// </summary>
        private System.Windows.Forms.PictureBox sysSwitch;
        private System.Windows.Forms.TextBox TTicket;
        private System.Windows.Forms.CheckBox CTicket;
        private System.Windows.Forms.CheckBox CPayAlert;
        private System.Windows.Forms.TextBox CPreText;
        private System.Windows.Forms.CheckBox CPreBox;
        private System.Windows.Forms.Label CPreDown;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Pre-authorisation switch image, toggled by CPreSwitch_Click.
        /// </summary>
        private System.Windows.Forms.PictureBox CPreSwitch;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Start-up switch image, toggled by BootSwitch_Click.
        /// </summary>
        private System.Windows.Forms.PictureBox BootSwitch;
        private System.Windows.Forms.Label BootDown;
        private System.Windows.Forms.PictureBox pictureBox2;

    }
}
