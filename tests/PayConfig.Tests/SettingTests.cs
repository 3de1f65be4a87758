/*
 * Exercises the Setting window, and the SystemDock dialog it opens, by calling their private
 * handlers through Ui.Click and reflection. Each test then checks the message boxes in Ui.Messages
 * and the XML files written into a fresh work directory. Setting is built either in "mainmenu"
 * mode with a MainMenu or in "login" mode without one, and a layoutConfig.xml with version 2
 * selects the second hotkey set. WhenShown arms a timer before a click that opens a dialog, so the
 * dialog can be driven while it is up. Pump lets timers and posted calls run before the results
 * are read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using PayConfig.Common;
using PayConfig.Config;
using Xunit;

namespace PayConfig.Tests
{
    /// <summary>
    /// The settings window of layout versions 1 and 2, through its own handlers.
    /// </summary>
    public class SettingTests
    {
        private static T F<T>(Form form, string name) { return Ui.Field<T>(form, name); }
        /// <summary>
        /// The box is typed as Control, so the Text of any control can be set, not only a TextBox.
        /// </summary>
        private static void Text(Form form, string box, string text) { Ui.Field<Control>(form, box).Text = text; }

        /// <summary>Calls a key handler with the given key while the box is the form's active control.</summary>
        private static void Press(Form form, string box, string handler, Keys key)
        {
            // The key handlers write into the form's active box, so ActiveControl is set first.
            // The private handler is then invoked by reflection, with that box as sender and a
            // KeyEventArgs for the key.
            form.ActiveControl = Ui.Field<Control>(form, box);
            form.GetType().GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(form, new object[] { form.ActiveControl, new KeyEventArgs(key) });
        }

        /// <summary>Lets the UI thread run (timers, posted calls) for a while.</summary>
        private static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            // Always waits out the whole period, calling DoEvents about every 20 ms, even if the
            // awaited change came earlier.
            while (DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(20); }
        }

        /// <summary>On the UI thread, once a form of type T shows, runs the action on it, then closes it if still open.</summary>
        private static void WhenShown<T>(Action<T> action) where T : Form
        {
            // A WinForms timer ticks on the UI thread and keeps ticking while a modal dialog's
            // message loop runs. That lets it find the dialog every 100 ms.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                timer.Stop();
                // The finally block closes the form even when the action throws, so the call that
                // opened it can return.
                try { action(form); }
                finally { if (!form.IsDisposed) form.Close(); }
            };
            timer.Start();
        }

        private static void SaveRegion(SystemDock dock)
        {
            // A region of x 10, y 20, width 300 and height 40, all non-negative integers, so the
            // save passes.
            Text(dock, "TX", "10"); Text(dock, "TY", "20"); Text(dock, "TWidth", "300"); Text(dock, "THeight", "40");
            Ui.Click(dock, "BSave_Click");
        }

        [Fact]
        public void A_save_that_passes_writes_the_settings_files()
        {
            Ui.NewWorkDir();
            Ui.Run(() =>
            {
                Setting setting = new Setting("mainmenu", new MainMenu());
                Ui.Field<TextBox>(setting, "TCusid").Text = Stub.Cusid;
                Ui.Field<TextBox>(setting, "TAppid").Text = Stub.Appid;
                // Only the two codes are typed; every other field keeps the defaults the window
                // loaded.
                Ui.Click(setting, "BConfirm_Click");
            });
            Assert.Equal(new[] { "保存成功！" }, Ui.Messages);
            Assert.Equal(Stub.Cusid, Ui.Read("transConfig.xml")["cusid"]);
            // parm1 holds the key DES-encrypted. The key was never typed, so the Confirm step
            // obtained it for the typed codes.
            Assert.Equal("stubkey0001", gardelio.DESEncrypt.Decrypt(Ui.Read("transConfig.xml")["parm1"]));
            // These are the defaults of an untouched window: printing off and F12 for tsystem.
            Assert.Equal("0", Ui.Read("printConfig.xml")["printflag"]);
            Assert.Equal("F12", Ui.Read("systemConfig.xml")["tsystem"]);
        }

        [Fact]
        public void A_login_save_ends_with_OK_and_writes_only_the_codes()
        {
            string dir = Ui.NewWorkDir();
            DialogResult result = DialogResult.None;
            Ui.Run(() =>
            {
                Setting setting = new Setting("login");
                Text(setting, "TCusid", Stub.Cusid);
                Text(setting, "TAppid", Stub.Appid);
                Ui.Click(setting, "BConfirm_Click");
                // The result is read inside Ui.Run while the window still exists. Login mode shows
                // no message box on success.
                result = setting.DialogResult;
            });
            Assert.Equal(DialogResult.OK, result);
            Assert.Empty(Ui.Messages);
            Assert.Equal(Stub.Key, gardelio.DESEncrypt.Decrypt(Ui.Read("transConfig.xml")["parm1"]));
            // Only transConfig.xml is written; the print and system files of the "mainmenu" save
            // are absent.
            Assert.Equal(new[] { "transConfig.xml" }, Directory.GetFiles(dir, "*.xml").Select(Path.GetFileName));
        }

        [Fact]
        public void Save_shows_only_the_first_failing_check_in_order_and_writes_nothing()
        {
            string dir = Ui.NewWorkDir();
            Ui.Run(() =>
            {
                Setting s = new Setting("mainmenu", new MainMenu());
                Action save = () => Ui.Click(s, "BConfirm_Click");
                // Turning both print boxes on brings the print checks into play. Emptying THotKey
                // sets up the restore-hotkey check for later.
                F<CheckBox>(s, "checkBox_printYN").Checked = true;
                F<CheckBox>(s, "CPrintFlag").Checked = true;
                Text(s, "THotKey", "");
                // Each save below fixes the failure of the one before it, revealing the next
                // check, so the twelve saves give the twelve expected messages in order.
                save();
                // This cusid belongs to neither of Stub's merchants. It passes the local checks,
                // and only the last save, which reaches the parameter check, fails on it.
                Text(s, "TCusid", "990440148169999"); save();
                Text(s, "TAppid", Stub.Appid); save();
                Text(s, "TPrintTimes", "2"); save();
                F<ComboBox>(s, "printerComboBox").SelectedItem = "PDF"; save();
                F<CheckBox>(s, "CPrintTicket").Checked = true; save();
                F<ComboBox>(s, "printerComboBoxmapai").SelectedItem = "PDF"; Text(s, "MapaiPrintTimes", "1"); save();
                // F7 is the same key as TMin's default (see the restore test), so this save fails
                // on the restore-and-minimise rule.
                Text(s, "THotKey", "F7"); save();
                // F12 in TScan collides with another key, so the save fails with the conflict
                // message.
                Text(s, "THotKey", "F8"); Text(s, "TScan", "F12"); save();
                Text(s, "TScan", "F1"); Text(s, "CPreText", ""); save();
                // F1 equals the F1 now in TScan, which gives the conflict message again. F11 on
                // the next line passes the local checks.
                Text(s, "CPreText", "F1"); save();
                Text(s, "CPreText", "F11"); save();
            });
            Assert.Equal(new[]
            {
                "请输入商户编码！", "请输入终端编号！", "打印次数只允许输入正整数！", "请选择打印机！", "打印备注选择时，打印小票必须选择！", "请选择打印机！",
                "请输入窗口还原热键！", "窗口还原热键与最小化热键不能相同！", "热键存在冲突，请仔细核查！",
                "请输入扫码预授权热键！", "热键存在冲突，请仔细核查！", "参数验证失败，请重新输入！"
            }, Ui.Messages);
            // No failing save may write any file.
            Assert.Empty(Directory.GetFiles(dir));
        }

        [Fact]
        public void Restore_puts_back_and_saves_the_default_hotkeys_of_version_1()
        {
            Ui.NewWorkDir();
            Ui.Run(() =>
            {
                Setting s = new Setting("mainmenu", new MainMenu());
                // Three things are disturbed before the restore: TScan gets a non-default key, and
                // CMin is unchecked with TMin disabled. The restore must undo all of them.
                Text(s, "TScan", "Q");
                F<CheckBox>(s, "CMin").Checked = false;
                F<TextBox>(s, "TMin").Enabled = false;
                Ui.Click(s, "BBackConfig_Click");
                Assert.Equal("F1", F<TextBox>(s, "TScan").Text);
                Assert.True(F<CheckBox>(s, "CMin").Checked && F<TextBox>(s, "TMin").Enabled);
            });
            Assert.Equal(new[] { "还原成功！" }, Ui.Messages);
            Dictionary<string, string> keys = Ui.Read("systemConfig.xml");
            // The version 1 defaults, in order: thotkey F8, tmin F7, tscan F1, tcard F2, ttrans
            // F5, cpretext F11.
            Assert.Equal(new[] { "F8", "F7", "F1", "F2", "F5", "F11" }, new[] { keys["thotkey"], keys["tmin"], keys["tscan"], keys["tcard"], keys["ttrans"], keys["cpretext"] });
        }

        [Fact]
        public void Version_2_restores_and_saves_its_own_hotkey_set_without_card_or_prepay()
        {
            Ui.NewWorkDir(Stub.Cusid, Stub.Appid, Stub.Key);
            // Written after NewWorkDir and before the window is built, so the window loads as
            // layout version 2.
            commonXML.writeConfig(Environment.CurrentDirectory, "layoutConfig.xml", new Dictionary<string, string> { { "version", "2" } });
            Ui.Run(() =>
            {
                Setting s = new Setting("mainmenu", new MainMenu());
                Assert.False(F<TextBox>(s, "TCard").Visible);
                Text(s, "TTrans", "Q");
                Ui.Click(s, "BBackConfig_Click");
                // Version 2 restores TTrans to F2, where version 1 uses F5.
                Assert.Equal("F2", F<TextBox>(s, "TTrans").Text);
                Assert.Equal("F3", Ui.Read("systemConfig.xml")["tsearch"]);
                // The restore has already written systemConfig.xml. Deleting it proves that the
                // Confirm step writes it again on its own.
                File.Delete("systemConfig.xml");
                Ui.Click(s, "BConfirm_Click");
            });
            Assert.Equal(new[] { "还原成功！", "保存成功！" }, Ui.Messages);
            Dictionary<string, string> keys = Ui.Read("systemConfig.xml");
            Assert.Equal("F2", keys["ttrans"]);
            Assert.False(keys.ContainsKey("tcard") || keys.ContainsKey("tprepay") || keys.ContainsKey("tprepaymanage"));
        }

        [Fact]
        public void Hotkey_capture_writes_the_key_name_into_the_active_box()
        {
            Ui.NewWorkDir();
            Ui.Run(() =>
            {
                Setting s = new Setting("mainmenu", new MainMenu());
                // The form is shown so that it can hold an active control for Press.
                s.Show();
                Press(s, "THotKey", "keyDown", Keys.K);
                Assert.Equal("K", F<TextBox>(s, "THotKey").Text);
                Press(s, "THotKey", "keyDown", Keys.D5);
                // A modifier key on its own does not replace the captured name, so D5 stays.
                Press(s, "THotKey", "keyDown", Keys.ShiftKey);
                Assert.Equal("D5", F<TextBox>(s, "THotKey").Text);
                Press(s, "TScan", "localKeyDown", Keys.F12);
                Press(s, "TScan", "localKeyDown", Keys.D5);
                Assert.Equal("F12", F<TextBox>(s, "TScan").Text);
                // localKeyDown wrote into TScan, the active box, and left THotKey as it was.
                Assert.Equal("D5", F<TextBox>(s, "THotKey").Text);
            });
        }

        [Fact]
        public void The_notice_switch_starts_and_stops_the_code_plate_notices()
        {
            Ui.NewWorkDir(Stub.Cusid, Stub.Appid, Stub.Key);
            // The tests rely on CreateInstance returning the same notices object that the window
            // switches.
            GetCodeResult notices = GetCodeResult.CreateInstance();
            try
            {
                Ui.Run(() =>
                {
                    Setting s = new Setting("mainmenu", new MainMenu());
                    Ui.Click(s, "BStop_Click");
                    Assert.False(notices.getIsStop());
                    Ui.Click(s, "BStop_Click");
                    // The first click starts the notices and the second stops them. Only the stop
                    // shows a message.
                    Assert.True(notices.getIsStop());
                });
                Assert.Equal(new[] { "关闭成功！" }, Ui.Messages);
            }
            finally
            {
                // Stopped in finally so that running notices do not carry over into later tests.
                notices.stopProcess();
            }
        }

        [Fact]
        public void The_preauth_and_start_with_Windows_switches_toggle_both_ways()
        {
            Ui.NewWorkDir();
            // Reads the PayConfig value of the current user's Run key. The ?. yields null when the
            // key itself is missing.
            Func<object> entry = () => Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run")?.GetValue("PayConfig");
            Ui.Run(() =>
            {
                Setting s = new Setting("mainmenu", new MainMenu());
                Ui.Click(s, "CPreSwitch_Click");
                Assert.Equal("1", Ui.Read("cpreconfig.xml")["switch"]);
                Ui.Click(s, "CPreSwitch_Click");
                Assert.Equal("0", Ui.Read("cpreconfig.xml")["switch"]);
                Ui.Click(s, "BootSwitch_Click");
                Assert.Equal("1", Ui.Read("bootconfig.xml")["switch"]);
                // Switching start with Windows on stores the quoted executable path under Run.
                // Switching it off removes the value again.
                Assert.Equal("\"" + Application.ExecutablePath + "\"", entry());
                Ui.Click(s, "BootSwitch_Click");
                Assert.Equal("0", Ui.Read("bootconfig.xml")["switch"]);
                Assert.Null(entry());
            });
        }

        [Fact]
        public void Section_navigation_scrolls_the_panel_and_the_scroll_thumb_follows()
        {
            Ui.NewWorkDir();
            Ui.Run(() =>
            {
                Setting s = new Setting("mainmenu", new MainMenu());
                s.Show();
                // The form is shown and activated before the section buttons are clicked, and Pump
                // gives the scroll time to settle.
                s.Activate();
                Panel panel = F<Panel>(s, "panscroll");
                Control thumb = F<UserControls.ScrollBar>(s, "scrollBar1").SlideBar;
                Ui.Click(s, "skeybutton_Click");
                Pump(300);
                // The key section sits 730 pixels down, and AutoScrollPosition.Y is negative when
                // the panel is scrolled down.
                Assert.Equal(-730, panel.AutoScrollPosition.Y);
                int top = thumb.Top;
                Assert.True(top > 0);
                Ui.Click(s, "dockbutton_Click");
                Pump(300);
                // The dock section lies further down, so the thumb must move lower than it was at
                // the key section.
                Assert.True(thumb.Top > top);
                Ui.Click(s, "canshubutton_Click");
                Pump(300);
                Assert.Equal(0, panel.AutoScrollPosition.Y);
                // The parameters section is at the top, so both the panel and the thumb return to
                // 0.
                Assert.Equal(0, thumb.Top);
            });
        }

        [Fact]
        public void The_system_link_dialog_saves_the_region_and_turns_the_switch_on()
        {
            Ui.NewWorkDir();
            Ui.Run(() =>
            {
                MainMenu main = new MainMenu();
                Setting s = new Setting("mainmenu", main);
                main.Show();
                s.Show();
                bool hidden = false;
                WhenShown<SystemDock>(dock =>
                {
                    // Read while the dock dialog is up: both the settings window and the main
                    // window must be hidden then.
                    hidden = !s.Visible && !main.Visible;
                    SaveRegion(dock);
                });
                Ui.Click(s, "duijiebtn_Click");
                Assert.True(hidden);
                // Both windows must show again once the dialog has closed.
                Assert.True(s.Visible && main.Visible);
            });
            Assert.Equal(new[] { "保存成功！" }, Ui.Messages);
            Dictionary<string, string> loc = Ui.Read("location.xml");
            Assert.Equal(new[] { "1", "10", "20", "300", "40" }, new[] { loc["switch"], loc["x"], loc["y"], loc["width"], loc["height"] });
        }

        [Fact]
        public void The_system_link_dialog_also_works_from_the_login_window_which_has_no_main_menu()
        {
            Ui.NewWorkDir();
            Ui.Run(() =>
            {
                Setting s = new Setting("login");
                s.Show();
                // In "login" mode there is no main menu to hide or show, and the dialog must still
                // save the region.
                WhenShown<SystemDock>(SaveRegion);
                Ui.Click(s, "duijiebtn_Click");
                Assert.True(s.Visible);
            });
            Assert.Equal(new[] { "保存成功！" }, Ui.Messages);
            Assert.Equal("1", Ui.Read("location.xml")["switch"]);
        }

        [Fact]
        public void The_system_link_dialog_refuses_an_empty_or_non_numeric_region()
        {
            string dir = Ui.NewWorkDir();
            Ui.Run(() =>
            {
                MainMenu main = new MainMenu();
                // Built directly and never shown; BSave_Click is called on it as it is.
                SystemDock dock = new SystemDock(new Setting("mainmenu", main), main);
                // Three saves with a bad height: empty, "4a", then "-4". Each must give the same
                // message.
                Text(dock, "TX", "10"); Text(dock, "TY", "20"); Text(dock, "TWidth", "300");
                Ui.Click(dock, "BSave_Click");
                Text(dock, "THeight", "4a");
                Ui.Click(dock, "BSave_Click");
                Text(dock, "THeight", "-4");
                Ui.Click(dock, "BSave_Click");
            });
            Assert.Equal(Enumerable.Repeat("请输入正确的区域，X、Y、宽度、高度只允许输入非负整数！", 3), Ui.Messages);
            Assert.False(File.Exists(Path.Combine(dir, "location.xml")));
        }

        [Fact]
        public void Turning_the_system_link_off_asks_first_then_clears_location_xml()
        {
            Ui.NewWorkDir();
            // Starts with the link on and a full region, so there is something to clear.
            commonXML.writeConfig(Environment.CurrentDirectory, "location.xml", new Dictionary<string, string>
            {
                { "switch", "1" }, { "type", "0" }, { "display", "0" }, { "x", "10" }, { "y", "20" }, { "width", "300" }, { "height", "40" }
            });
            // The first question is answered with Cancel. The second has no queued answer, and the
            // test expects it to be taken as a yes.
            Ui.Choices.Enqueue(DialogResult.Cancel);
            Ui.Run(() =>
            {
                Setting s = new Setting("mainmenu", new MainMenu());
                Ui.Click(s, "duijiebtn_Click");
                // After Cancel the region must still be there.
                Assert.Equal("10", Ui.Read("location.xml")["x"]);
                Ui.Click(s, "duijiebtn_Click");
            });
            Assert.Equal(new[] { "是否关闭系统对接？", "是否关闭系统对接？" }, Ui.Messages);
            Dictionary<string, string> loc = Ui.Read("location.xml");
            Assert.Equal("0", loc["switch"]);
            // The other keys are kept but emptied, not removed.
            Assert.All(loc.Where(p => p.Key != "switch"), p => Assert.Equal("", p.Value));
        }
    }
}
