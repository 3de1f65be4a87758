/*
 * These tests drive DSetting through its private click handlers. Each work dir gets layoutConfig
 * version 3, which loads the code-plate layout. Results are read back from the XML files saved in
 * the work dir and from the messages Ui records. DSetting takes "mainmenu" or "login", and a login
 * save closes with OK without messages and writes only transConfig.xml.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using PayConfig.Common;
using Xunit;

namespace PayConfig.Tests
{
    /// <summary>
    /// The settings window of the code-plate edition (layout versions other than 1 and 2), through its own handlers.
    /// </summary>
    public class DSettingTests
    {
        private static T F<T>(Form form, string name) { return Ui.Field<T>(form, name); }
        /// <summary>
        /// The control is set as a plain Control, so the helper works for any box that takes text.
        /// </summary>
        private static void Text(Form form, string box, string text) { Ui.Field<Control>(form, box).Text = text; }

        private static string NewWorkDir(string cusid = null, string appid = null, string key = null)
        {
            string dir = Ui.NewWorkDir(cusid, appid, key);
            // Version 3 selects the code-plate layout; versions 1 and 2 are other layouts.
            commonXML.writeConfig(dir, "layoutConfig.xml", new Dictionary<string, string> { { "version", "3" } });
            return dir;
        }

        [Fact]
        public void A_save_that_passes_writes_the_code_plate_settings()
        {
            string dir = NewWorkDir();
            Ui.Run(() =>
            {
                DSetting d = new DSetting("mainmenu");
                Text(d, "TCusid", Stub.Cusid);
                Text(d, "TAppid", Stub.Appid);
                F<CheckBox>(d, "CPlayAudio").Checked = true;
                // The key is never typed, yet the saved parm1 decrypts to Stub.Key.
                Ui.Click(d, "BConfirm_Click");
            });
            Assert.Equal(new[] { "保存成功！" }, Ui.Messages);
            Assert.Equal(Stub.Key, gardelio.DESEncrypt.Decrypt(Ui.Read("transConfig.xml")["parm1"]));
            Assert.Equal("1", Ui.Read("printCodeConfig.xml")["playaudio"]);
            // Hotkey boxes left untouched are saved with their defaults.
            Assert.Equal(new[] { "F1", "F2", "F4" }, new[] { "tscan", "tcard", "tprepaymanage" }.Select(k => Ui.Read("systemConfig.xml")[k]));
            // This edition does not write printConfig.xml.
            Assert.False(File.Exists(Path.Combine(dir, "printConfig.xml")));
        }

        [Fact]
        public void A_login_save_ends_with_OK_and_writes_only_the_codes()
        {
            string dir = NewWorkDir();
            DialogResult result = DialogResult.None;
            Ui.Run(() =>
            {
                DSetting d = new DSetting("login");
                Text(d, "TCusid", Stub.Cusid);
                Text(d, "TAppid", Stub.Appid);
                Ui.Click(d, "BConfirm_Click");
                result = d.DialogResult;
            });
            Assert.Equal(DialogResult.OK, result);
            Assert.Empty(Ui.Messages);
            Assert.Equal(Stub.Key, gardelio.DESEncrypt.Decrypt(Ui.Read("transConfig.xml")["parm1"]));
            // Apart from the layout file set up by the test, only transConfig.xml is written.
            Assert.Equal(new[] { "layoutConfig.xml", "transConfig.xml" }, Directory.GetFiles(dir, "*.xml").Select(Path.GetFileName).OrderBy(n => n));
        }

        [Fact]
        public void Save_shows_only_the_first_failing_check_in_its_own_order_and_writes_nothing()
        {
            string dir = NewWorkDir();
            Ui.Run(() =>
            {
                DSetting d = new DSetting("mainmenu");
                Action save = () => Ui.Click(d, "BConfirm_Click");
                // The merchant code is unknown to the stub, so only the last save gets as far as
                // server validation.
                Text(d, "TCusid", "990440148169999");
                F<CheckBox>(d, "CPrintCusFlag").Checked = true;
                Text(d, "TScan", "");
                Text(d, "TSearch", "");
                // Each save fixes the previous failure and reaches the next check: missing appid,
                // remark printing without ticket printing, print times left empty, missing search
                // hotkey, missing notice hotkey.
                save();
                Text(d, "TAppid", Stub.Appid); save();
                F<CheckBox>(d, "CPrintTicket").Checked = true;
                F<ComboBox>(d, "printerComboBoxmapai").SelectedItem = "PDF"; save();
                Text(d, "MapaiPrintTimes", "1"); save();
                Text(d, "TSearch", "F6"); save();
                // Restore set to F7, the same as the minimize key, fails; a card key equal to the
                // scan key then fails as a conflict.
                Text(d, "TScan", "F1"); Text(d, "THotKey", "F7"); save();
                Text(d, "THotKey", "F8"); Text(d, "TCard", "F1"); save();
                // Once every local check passes, the stub rejects the codes, and nothing has been
                // written.
                Text(d, "TCard", "F2"); save();
            });
            Assert.Equal(new[]
            {
                "请输入终端编码！", "打印客户备注选择时，打印小票必须选择！", "打印次数只能输入正整数！", "请输入查询热键！", "请输入开启通知热键！",
                "窗口还原热键与最小化热键不能相同！", "热键存在冲突，请仔细核查！", "参数验证失败，请重新配置！"
            }, Ui.Messages);
            Assert.Equal(new[] { "layoutConfig.xml" }, Directory.GetFiles(dir).Select(Path.GetFileName));
        }

        [Fact]
        public void Restore_writes_the_default_hotkeys_at_once()
        {
            NewWorkDir();
            Ui.Run(() =>
            {
                DSetting d = new DSetting("mainmenu");
                // Q and the unchecked CReload and disabled THotKey are all put back by the
                // restore.
                Text(d, "TScan", "Q");
                F<CheckBox>(d, "CReload").Checked = false;
                F<TextBox>(d, "THotKey").Enabled = false;
                Ui.Click(d, "BBackConfig_Click");
                Assert.Equal("F1", F<TextBox>(d, "TScan").Text);
                Assert.True(F<CheckBox>(d, "CReload").Checked && F<TextBox>(d, "THotKey").Enabled);
            });
            Assert.Equal(new[] { "还原成功！" }, Ui.Messages);
            Dictionary<string, string> keys = Ui.Read("systemConfig.xml");
            // The restore writes the defaults to systemConfig.xml without a save.
            Assert.Equal(new[] { "1", "F8", "F1", "F2", "F3", "F4", "F6" }, new[] { "creload", "thotkey", "tscan", "tcard", "tprepay", "tprepaymanage", "tsearch" }.Select(k => keys[k]));
        }

        [Fact]
        public void The_notice_and_start_with_Windows_switches_work_both_ways()
        {
            NewWorkDir(Stub.Cusid, Stub.Appid, Stub.Key);
            GetCodeResult notices = GetCodeResult.CreateInstance();
            // The start-with-Windows entry is a value named PayConfig under the current user's Run
            // key; ?. gives null when that key is missing.
            Func<object> entry = () => Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run")?.GetValue("PayConfig");
            try
            {
                Ui.Run(() =>
                {
                    DSetting d = new DSetting("mainmenu");
                    // Each click toggles the loop: the first starts it and the second stops it,
                    // and only stopping shows a message.
                    Ui.Click(d, "BStop_Click");
                    Assert.False(notices.getIsStop());
                    Ui.Click(d, "BStop_Click");
                    Assert.True(notices.getIsStop());
                    // Each boot click toggles both the switch in bootconfig.xml and the Run entry.
                    Ui.Click(d, "BootSwitch_Click");
                    Assert.Equal("1", Ui.Read("bootconfig.xml")["switch"]);
                    Assert.NotNull(entry());
                    Ui.Click(d, "BootSwitch_Click");
                    Assert.Equal("0", Ui.Read("bootconfig.xml")["switch"]);
                    Assert.Null(entry());
                });
                Assert.Equal(new[] { "关闭成功！" }, Ui.Messages);
            }
            finally
            {
                // Stopping in finally keeps the shared instance from running into later tests.
                notices.stopProcess();
            }
        }
    }
}
