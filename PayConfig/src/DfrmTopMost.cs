/*
 * Shows a small borderless, always-on-top window with a tray icon that stands in for the main
 * window and hands control back to it. The picture and the form share the MouseDown, MouseMove and
 * MouseUp handlers and one drag flag, so dragging either with the left button moves the window.
 * Double-clicking either, double-clicking the tray icon, or pressing the global hotkey registered
 * at load under id 888 all lead to SwitchToMain.
 */
using System;
using System.Windows.Forms;

using PayConfig.Common;

namespace PayConfig
{
    public partial class DfrmTopMost : Form
    {
        public DfrmTopMost(DMainMenu main)
        {
            InitializeComponent();
            pParent = main;
        }
        /// <summary>
        /// Places the window 400 from the top and 100 from the right edge of the primary screen.
        /// The hotkey comes from SystemConfig: thotkey must be a Keys member name, since Enum.Parse
        /// throws otherwise, and hotkeyvalue is passed as the modifier flags.
        /// </summary>
        private void frmTopMost_Load(object sender, EventArgs e)
        {
            this.Show();
            this.Top = 400;
            this.Left = Screen.PrimaryScreen.Bounds.Width - 100;
            this.Width = 80;
            this.Height = 100;

            ShowInTaskbar = false;
            notifyIcon1.Visible = true;

            SystemConfig sc = new SystemConfig();
            if (!"".Equals(sc.thotkey) && sc.thotkey != null)
            {
                Keys vk = (Keys)Enum.Parse(typeof(Keys), sc.thotkey);
                RegisterHotKey(this.Handle, 888, (uint)sc.hotkeyvalue, vk);
            }
            // With cview set to "1", only the tray icon stays visible. The hide is posted, since a
            // Hide inside Load is undone when the form is then shown.
            if ("1".Equals(sc.cview))
            {
                this.BeginInvoke(new MethodInvoker(this.Hide));
            }
        }

        private void frmTopMost_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            SwitchToMain();
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            SwitchToMain();
        }

        private void SwitchToMain()
        {
            // Unregisters while the handle is still valid, before Close destroys it.
            UnregisterHotKey(this.Handle, 888);
            this.Close();
            pParent.RestoreWindow();
        }
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // 786 is the Win32 WM_HOTKEY message. Its WParam holds the id given to
                // RegisterHotKey, so only id 888 triggers the switch. Every message still reaches
                // base.WndProc.
                case 786:
                    if (m.WParam.ToString().CompareTo("888") == 0)
                        SwitchToMain();
                    break;
                default:
                    break;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Uses screen coordinates rather than e.Location, because the control moves with the form.
        /// Storing the new points makes each event apply only the movement since the previous
        /// event.
        /// </summary>
        private void frmTopMost_MouseMove(object sender, MouseEventArgs e)
        {
            if (blnMouseDown)
            {
                ptMouseNewPos = Control.MousePosition;

                ptFormNewPos.X = ptMouseNewPos.X - ptMouseCurrentPos.X + ptFormPos.X;
                ptFormNewPos.Y = ptMouseNewPos.Y - ptMouseCurrentPos.Y + ptFormPos.Y;

                this.Location = ptFormNewPos;

                ptFormPos = ptFormNewPos;
                ptMouseCurrentPos = ptMouseNewPos;
            }
        }

        private void frmTopMost_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                blnMouseDown = true;
                // Get the point where the mouse button is clicked.
                ptMouseCurrentPos = Control.MousePosition;
                ptFormPos = this.Location;
            }
        }

        private void frmTopMost_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                blnMouseDown = false;
        }
    }
}
