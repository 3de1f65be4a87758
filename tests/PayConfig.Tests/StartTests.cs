/*
 * Starts the app through Program.CreateMainWindow in fresh work directories and checks which login
 * and main windows it picks, and whether code plate notices run. Start arms a 50 ms timer before
 * the call that acts on the first visible Setting or DSetting. The timer either cancels that
 * window or types merchant one's codes and confirms. StoppedAfterShow shows the chosen main window
 * and pumps events for up to 3 seconds to see whether the notices start. The last test drives the
 * minimise of DMainMenu and the floating DfrmTopMost through handler calls and reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PayConfig.Common;
using Xunit;

namespace PayConfig.Tests
{
    /// <summary>
    /// The start (login window, main window of the layout version, autostart) and the floating window of DMainMenu.
    /// </summary>
    public class StartTests
    {
        private static void Layout(string dir, string version)
        {
            commonXML.writeConfig(dir, "layoutConfig.xml", new Dictionary<string, string> { { "version", version }, { "skinid", "1" } });
        }

        /// <summary>Program.CreateMainWindow, with the login window cancelled or given merchant one's codes; returns the types of the login window (null when none showed) and the main window.</summary>
        private static Type[] Start(bool login)
        {
            Type seen = null, main = null;
            Ui.Run(() =>
            {
                Timer timer = new Timer { Interval = 50 };
                timer.Tick += delegate
                {
                    Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && (x is Setting || x is DSetting));
                    // The seen check makes the timer act on the first login window only; later
                    // ticks return at once.
                    if (f == null || seen != null) return;
                    seen = f.GetType();
                    if (!login)
                    {
                        // Setting DialogResult on a modally shown form closes it, so
                        // CreateMainWindow can go on.
                        f.DialogResult = DialogResult.Cancel;
                        return;
                    }
                    Ui.Field<TextBox>(f, "TCusid").Text = Stub.Cusid;
                    Ui.Field<TextBox>(f, "TAppid").Text = Stub.Appid;
                    Ui.Click(f, "BConfirm_Click");
                };
                timer.Start();
                Form m = Program.CreateMainWindow();
                timer.Stop();
                // CreateMainWindow returns null after a cancelled login, which the first case of
                // the layout test expects.
                main = m == null ? null : m.GetType();
            });
            return new[] { seen, main };
        }

        /// <summary>Shows the main window of Program.CreateMainWindow and lets its events run; are the notices still stopped?</summary>
        private static bool StoppedAfterShow()
        {
            bool stopped = false;
            Ui.Run(() =>
            {
                Form main = Program.CreateMainWindow();
                // Right after creation, before the window shows, the notices must still be
                // stopped.
                Assert.True(GetCodeResult.CreateInstance().getIsStop());
                main.Show();
                // DoEvents inside the predicate lets the window's show events run. The wait ends
                // early once the notices start, and otherwise after 3 seconds.
                Ui.WaitFor(() => { Application.DoEvents(); return !GetCodeResult.CreateInstance().getIsStop(); }, 3);
                stopped = GetCodeResult.CreateInstance().getIsStop();
            });
            return stopped;
        }

        [Fact]
        public void The_login_window_and_the_main_window_follow_the_layout_version()
        {
            Ui.NewWorkDir();
            // With no codes and no layout file, Setting asks for login. It is cancelled, so no
            // main window is made.
            Assert.Equal(new[] { typeof(Setting), null }, Start(false));
            Layout(Ui.NewWorkDir(), "3");
            // Layout version 3 uses DSetting for login and DMainMenu as the main window.
            // Confirming the login writes merchant one's cusid.
            Assert.Equal(new[] { typeof(DSetting), typeof(DMainMenu) }, Start(true));
            Assert.Equal(Stub.Cusid, Ui.Read("transConfig.xml")["cusid"]);
            Layout(Ui.NewWorkDir(Stub.Cusid, Stub.Appid, Stub.Key), "2");
            // With codes already saved, no login window shows, and version 2 opens MainMenu.
            Assert.Equal(new[] { null, typeof(MainMenu) }, Start(true));
        }

        [Fact]
        public void Autostart_starts_code_plate_notices_when_the_main_window_shows()
        {
            string dir = Ui.NewWorkDir(Stub.Cusid, Stub.Appid, Stub.Key);
            try
            {
                Assert.True(StoppedAfterShow());
                commonXML.writeConfig(dir, "printCodeConfig.xml", new Dictionary<string, string> { { "autostart", "1" } });
                // With autostart set to "1" in printCodeConfig.xml, the notices must be running
                // after the main window shows.
                Assert.False(StoppedAfterShow());
            }
            finally
            {
                // Stops the notices whatever happened, so they do not run into the next test.
                GetCodeResult.CreateInstance().stopProcess();
            }
        }

        [Fact]
        public void Minimise_goes_to_the_floating_window_and_double_click_or_hotkey_restores()
        {
            string dir = Ui.NewWorkDir(Stub.Cusid, Stub.Appid, Stub.Key);
            Ui.Run(() =>
            {
                DMainMenu main = new DMainMenu();
                main.Show();
                Ui.Click(main, "BMin_Click");
                // Minimising must leave exactly one floating window, visible, with the main window
                // hidden.
                DfrmTopMost top = Application.OpenForms.OfType<DfrmTopMost>().Single();
                Assert.True(top.Visible && !main.Visible);
                // A left-button double-click is sent straight to the private handler. It must show
                // the main window and dispose of the floating one.
                typeof(DfrmTopMost).GetMethod("frmTopMost_MouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(top, new object[] { top, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });
                Assert.True(main.Visible && top.IsDisposed);
                Ui.Click(main, "BMin_Click");
                top = Application.OpenForms.OfType<DfrmTopMost>().Single();
                Assert.False(main.Visible);
                object[] hotkey = { Message.Create(top.Handle, 786, (IntPtr)888, IntPtr.Zero) };
                // The message is passed straight to WndProc by reflection, so no real key press is
                // needed. The main window must come back and the floating window be disposed.
                typeof(DfrmTopMost).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(top, hotkey);
                Assert.True(main.Visible && top.IsDisposed);
            });
            // With cview set to "1", minimising hides the main window without showing the floating
            // one. DoEvents first lets any deferred show or hide run.
            commonXML.writeConfig(dir, "systemConfig.xml", new Dictionary<string, string> { { "cview", "1" } });
            Ui.Run(() =>
            {
                DMainMenu main = new DMainMenu();
                main.Show();
                Ui.Click(main, "BMin_Click");
                Application.DoEvents();
                DfrmTopMost top = Application.OpenForms.OfType<DfrmTopMost>().Single();
                Assert.False(top.Visible || main.Visible);
            });
        }
    }
}
