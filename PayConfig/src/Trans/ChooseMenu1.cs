/*
 * Builds a small borderless menu that reads version and skinid from Common.layoutStyle once, in
 * the constructor, and then uses version to decide which items are shown, how they are numbered
 * and which number keys work. Each item, whether clicked or picked by its number key, opens a
 * CardPayOuters or CodePayOuters dialog modally with a fixed mode string, disposes it after it
 * closes and then hides the menu. The mouse enter and leave handlers enlarge and restore an item's
 * font as a hover cue. Escape or the close button hides the menu without opening anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PayConfig.Trans
{
    public partial class ChooseMenu1 : Form
    {
        public ChooseMenu1()
        {
            InitializeComponent();
            // The values are copied into fields so that the click and key handlers can check
            // version later without building another layoutStyle.
            Common.layoutStyle l = new Common.layoutStyle();
            version = l.version;
            // With version "2", the three card items are hidden and the form and inner panel
            // shrink to about 200 pixels high. The three code items are renumbered 1 to 3 and
            // moved up to the first three rows (y = 51, 96, 141), which matches the keys that
            // OnKeyDown maps for that version.
            if (version == "2")
            {
                this.Size = new System.Drawing.Size(302, 202);
                this.panel3.Size = new System.Drawing.Size(300, 200);
                LPreDone.Visible = false;
                LPreCanel.Visible = false;
                LPreDoneCanel.Visible = false;
                CPreDone.Text = "1.扫码预授权完成";
                CPreDone.Location = new System.Drawing.Point(73, 51);
                CPreCancel.Text = "2.扫码预授权撤销";
                CPreCancel.Location = new System.Drawing.Point(73, 96);
                CPreRefund.Text = "3.扫码预授权退货";
                CPreRefund.Location = new System.Drawing.Point(73, 141);
            }
            // Only skinid values "1" to "4" change the header colour; any other value keeps the
            // colour set in the designer.
            skinid = l.skinid;
            if (skinid == "1")
            {
                this.panel1.BackColor = System.Drawing.Color.FromArgb(47, 116, 181);
            }
            else if (skinid == "2")
            {
                this.panel1.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
            }
            else if (skinid == "3")
            {
                this.panel1.BackColor = System.Drawing.Color.FromArgb(241, 124, 104);
            }
            else if (skinid == "4")
            {
                this.panel1.BackColor = System.Drawing.Color.FromArgb(8, 8, 20);
            }



            // Keeps the menu in front of other windows while it is shown.
            this.TopMost = true;

        }
        /// <summary>
        /// Set in the constructor. With a version other than "1" or "2", the card items stay
        /// visible but do nothing and no number key is mapped.
        /// </summary>
        string skinid = "", version = "";
        #region 窗体内容
        /// <summary>
        /// Acts only for version "1"; in any other version the card items do nothing. ShowDialog
        /// blocks until the dialog closes, so Dispose and Hide run only after the user has finished
        /// with it.
        /// </summary>
        private void LPreDone_Click(object sender, EventArgs e)
        {
            if (version == "1")
            {
                CardPayOuters frm = new CardPayOuters("predone");
                frm.ShowDialog();
                frm.Dispose();
                this.Hide();
            }
        }

        /// <summary>
        /// Same flow as LPreDone_Click, but passes "precancel" to CardPayOuters.
        /// </summary>
        private void LPreCanel_Click(object sender, EventArgs e)
        {

            if (version == "1")
            {
                CardPayOuters frm = new CardPayOuters("precancel");
                frm.ShowDialog();
                frm.Dispose();
                this.Hide();
            }
        }

        /// <summary>
        /// Same flow, passing "predonecancel".
        /// </summary>
        private void LPreDoneCanel_Click(object sender, EventArgs e)
        {
            if (version == "1")
            {
                CardPayOuters frm = new CardPayOuters("predonecancel");
                frm.ShowDialog();
                frm.Dispose();
                this.Hide();
            }
        }
        /// <summary>
        /// Hides the form rather than closing it, so the form is not disposed here.
        /// </summary>
        private void LExit_Click(object sender, EventArgs e)
        {
            this.Hide();
        }
        /// <summary>
        /// The designer sets KeyPreview, so this runs even when a child control has focus. Number
        /// keys on the main row and on the keypad call the item that shows the same number in the
        /// current layout. For example, pressing 2 calls LPreCanel_Click in version "1" and
        /// CPreCancel_Click in version "2". The handlers are called with null sender and args,
        /// which they never read.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (version == "1")
            {
                if (e.KeyCode == Keys.D1 || e.KeyCode == Keys.NumPad1)
                {
                    e.Handled = true;
                    LPreDone_Click(null,null);
                }

                if (e.KeyCode == Keys.D2 || e.KeyCode == Keys.NumPad2)
                {
                    e.Handled = true;
                    LPreCanel_Click(null, null);
                }
                if (e.KeyCode == Keys.D3 || e.KeyCode == Keys.NumPad3)
                {
                    e.Handled = true;
                    LPreDoneCanel_Click(null, null);
                }
                if (e.KeyCode == Keys.D4 || e.KeyCode == Keys.NumPad4)
                {
                    e.Handled = true;
                    CPreDone_Click(null,null);
                }
                if (e.KeyCode == Keys.D5 || e.KeyCode == Keys.NumPad5)
                {
                    e.Handled = true;
                    CPreCancel_Click(null, null);
                }
                if (e.KeyCode == Keys.D6 || e.KeyCode == Keys.NumPad6)
                {
                    e.Handled = true;
                    CPreRefund_Click(null,null);
                }
            }
            else if (version == "2")
            {
                if (e.KeyCode == Keys.D1 || e.KeyCode == Keys.NumPad1)
                {
                    e.Handled = true;
                    CPreDone_Click(null, null);
                }
                if (e.KeyCode == Keys.D2 || e.KeyCode == Keys.NumPad2)
                {
                    e.Handled = true;
                    CPreCancel_Click(null, null);
                }
                if (e.KeyCode == Keys.D3 || e.KeyCode == Keys.NumPad3)
                {
                    e.Handled = true;
                    CPreRefund_Click(null, null);
                }
            }
            // Escape hides the menu in every version, including unmatched ones.
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                LExit_Click(null,null);
            }
        }
        #endregion

        /// <summary>
        /// Hover raises this item's font to 17 pt bold, and MouseLeave sets it to 16 pt bold; every
        /// item below uses the same pair.
        /// </summary>
        private void LPreDone_MouseEnter(object sender, EventArgs e)
        {
            LPreDone.Font = new Font("微软雅黑", 17F, FontStyle.Bold);


        }

        private void LPreDone_MouseLeave(object sender, EventArgs e)
        {
            LPreDone.Font = new Font("微软雅黑", 16F, FontStyle.Bold);

        }

        private void LPreCanel_MouseEnter(object sender, EventArgs e)
        {
            LPreCanel.Font = new Font("微软雅黑", 17F, FontStyle.Bold);

        }

        private void LPreCanel_MouseLeave(object sender, EventArgs e)
        {
            LPreCanel.Font = new Font("微软雅黑", 16F, FontStyle.Bold);
        }

        private void LPreDoneCanel_MouseEnter(object sender, EventArgs e)
        {
            LPreDoneCanel.Font = new Font("微软雅黑", 17F, FontStyle.Bold);

        }
        private void LPreDoneCanel_MouseLeave(object sender, EventArgs e)
        {
            LPreDoneCanel.Font = new Font("微软雅黑", 16F, FontStyle.Bold);
        }



        private void CPreDone_MouseEnter(object sender, EventArgs e)
        {
            CPreDone.Font = new Font("微软雅黑", 17F, FontStyle.Bold);

        }

        private void CPreDone_MouseLeave(object sender, EventArgs e)
        {
            CPreDone.Font = new Font("微软雅黑", 16F, FontStyle.Bold);
        }


        private void CPreCancel_MouseEnter(object sender, EventArgs e)
        {
            CPreCancel.Font = new Font("微软雅黑", 17F, FontStyle.Bold);
        }

        private void CPreCancel_MouseLeave(object sender, EventArgs e)
        {
            CPreCancel.Font = new Font("微软雅黑", 16F, FontStyle.Bold);
        }

        private void CPreRefund_MouseEnter(object sender, EventArgs e)
        {
            CPreRefund.Font = new Font("微软雅黑", 17F, FontStyle.Bold);
        }

        private void CPreRefund_MouseLeave(object sender, EventArgs e)
        {
            CPreRefund.Font = new Font("微软雅黑", 16F, FontStyle.Bold);

        }

        /// <summary>
        /// Unlike the card items, the code items work in every version. Each one passes its own
        /// mode string to CodePayOuters, here "prefinish".
        /// </summary>
        private void CPreDone_Click(object sender, EventArgs e)
        {
            CodePayOuters frm = new CodePayOuters("prefinish");
            frm.ShowDialog();
            frm.Dispose();
            this.Hide();
        }

        private void CPreCancel_Click(object sender, EventArgs e)
        {
            CodePayOuters frm = new CodePayOuters("precancel");
            frm.ShowDialog();
            frm.Dispose();
            this.Hide();
            
           
        }

        private void CPreRefund_Click(object sender, EventArgs e)
        {
            CodePayOuters frm = new CodePayOuters("prerefund");
            frm.ShowDialog();
            frm.Dispose();
            this.Hide();


        }

    }
}
