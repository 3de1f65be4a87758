/*
 * Collects the docking settings: the docking type, a monitor and a rectangle on it. BPick opens a
 * RegionPicker over the chosen monitor, with SetRegion as its callback, and SetRegion fills the
 * four coordinate boxes; the user can also type the values. BSave checks the four boxes, writes
 * them to location.xml together with both combo indices and closes the form. Every close path runs
 * OnFormClosed, which shows the hidden windows again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PayConfig.Common;
using PayConfig.CommonForm;

namespace PayConfig.Config
{
    /// <summary>
    /// 系统对接：选择对接方式、显示器和金额所在的屏幕区域，保存到 location.xml
    /// </summary>
    public partial class SystemDock : Form
    {
        /// <summary>
        /// 打开前设置窗口和主窗口都已隐藏，关闭时（无论是否保存）重新显示
        /// </summary>
        public SystemDock(Setting setting, PayConfig.MainMenu mainMenu)
        {
            InitializeComponent();
            this.setting = setting;
            this.mainMenu = mainMenu;
            // The first docking type is selected by default, so a saved type is never -1.
            CType.SelectedIndex = 0;
            // 保存的显示器值为 Screen.AllScreens 中的下标
            for (int i = 0; i < Screen.AllScreens.Length; i++)
            {
                Rectangle b = Screen.AllScreens[i].Bounds;
                CDisplay.Items.Add("显示器" + (i + 1) + " " + b.Width + "x" + b.Height);
            }
            // Items are added in AllScreens order, so the combo index can be used directly as the
            // AllScreens index.
            CDisplay.SelectedIndex = 0;
        }

        private Setting setting;
        private PayConfig.MainMenu mainMenu;

        /// <summary>
        /// 在所选显示器上框选金额区域，结果通过 copyToFatherTextBox 回填
        /// </summary>
        private void BPick_Click(object sender, EventArgs e)
        {
            // Bounds are in virtual-screen coordinates, so the picked X and Y are absolute rather
            // than relative to the chosen monitor.
            RegionPicker picker = new RegionPicker(Screen.AllScreens[CDisplay.SelectedIndex].Bounds, new copyToFatherTextBox(SetRegion));
            // The dialog blocks until the picker closes; SetRegion has already run during its
            // MouseUp.
            picker.ShowDialog();
        }

        /// <summary>
        /// 区域为屏幕坐标
        /// </summary>
        private void SetRegion(Rectangle r)
        {
            TX.Text = r.X.ToString();
            TY.Text = r.Y.ToString();
            TWidth.Text = r.Width.ToString();
            THeight.Text = r.Height.ToString();
        }

        private void BSave_Click(object sender, EventArgs e)
        {
            // 坐标与宽高只允许非负整数，空值同样不通过
            Regex regex = new Regex(@"^[0-9]+$");
            // "12" passes, while "-5", "1.5", " 3" and "" all fail; there is no upper limit, so
            // very long digit strings pass.
            if (!regex.IsMatch(TX.Text) || !regex.IsMatch(TY.Text) || !regex.IsMatch(TWidth.Text) || !regex.IsMatch(THeight.Text))
            {
                MessageboxConfirm messageerror = new MessageboxConfirm(ConstantString.ERROR, "请输入正确的区域，X、Y、宽度、高度只允许输入非负整数！", "");
                messageerror.ShowDialog();
                return;
            }
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Saving always writes switch as "1"; this form has no way to write any other value.
            dic.Add("switch", "1");
            // Type and display are stored as indices, so reordering the type items or a change in
            // monitor order changes what a saved file means.
            dic.Add("type", CType.SelectedIndex.ToString());
            dic.Add("display", CDisplay.SelectedIndex.ToString());
            dic.Add("x", TX.Text);
            dic.Add("y", TY.Text);
            dic.Add("width", TWidth.Text);
            dic.Add("height", THeight.Text);
            // The file goes to the process's current directory, which depends on how the program
            // was started.
            commonXML.writeConfig(Environment.CurrentDirectory.ToString(), "location.xml", dic);
            MessageboxConfirm message = new MessageboxConfirm(ConstantString.SUCCESS, "保存成功！", "");
            message.ShowDialog();
            // Closing here also runs OnFormClosed, which shows the hidden windows again.
            this.Close();
        }

        /// <summary>
        /// 返回按钮，Esc 键同样触发（CancelButton）
        /// </summary>
        private void BBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // setting is shown with no null check, so every caller must pass one.
            setting.Show();
            // The login window and the reconfigure prompt open Setting without a main menu.
            if (mainMenu != null)
            {
                mainMenu.Show();
            }
        }
    }
}
