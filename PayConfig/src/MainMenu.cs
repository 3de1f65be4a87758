/*
 * Main window for layout versions "1" and "2", with buttons for settings and the preauthorization
 * menu. The menu form is a single field instance that is shown and activated again on each click
 * rather than recreated.
 */
using System;
using System.Windows.Forms;
using PayConfig.Common;
using PayConfig.Trans;

namespace PayConfig
{
    /// <summary>
    /// 主界面（界面版本"1"、"2"）
    /// </summary>
    public partial class MainMenu : Form
    {
        /// <summary>
        /// 预授权管理菜单：选择后菜单只隐藏，下次再显示同一个实例
        /// </summary>
        private ChooseMenu1 chooseMenu1 = new ChooseMenu1();

        public MainMenu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置
        /// </summary>
        private void BSetting_Click(object sender, EventArgs e)
        {
            Setting setting = new Setting("mainmenu", this);
            setting.Show();
        }

        /// <summary>
        /// 预授权管理
        /// </summary>
        private void BPreAuth_Click(object sender, EventArgs e)
        {
            chooseMenu1.Show();
            chooseMenu1.Activate();
        }

        /// <summary>
        /// 窗口有焦点时按配置的热键打开对应功能
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            SystemConfig sc = new SystemConfig();
            string key = e.KeyCode.ToString();
            // Version "2" takes the preauthorization hotkey from cpretext, and any other version
            // takes it from tprepaymanage.
            string preauth = "2".Equals(new layoutStyle().version) ? sc.cpretext : sc.tprepaymanage;
            // The settings key is tested first, so if settings and preauthorization share a key,
            // only settings opens.
            if (key.Equals(sc.tsystem))
            {
                e.Handled = true;
                BSetting.PerformClick();
            }
            else if (key.Equals(preauth))
            {
                e.Handled = true;
                BPreAuth.PerformClick();
            }
            base.OnKeyDown(e);
        }
    }
}
