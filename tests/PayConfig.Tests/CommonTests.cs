/*
 * These tests check QR codes round-tripping through ZXing's BarcodeReader, the yuan amount check,
 * and hotkey settings parsed by SystemConfig. Each test uses a fresh work directory from
 * Ui.NewWorkDir.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using PayConfig.Common;
using Xunit;
using ZXing;

namespace PayConfig.Tests
{
    /// <summary>
    /// The QR codes of receipts and plates, and the hotkey settings the windows register.
    /// </summary>
    public class CommonTests
    {
        [Fact]
        public void QR_codes_decode_back_plain_with_a_logo_and_read_from_a_file()
        {
            string dir = Ui.NewWorkDir();
            string text = "https://pay.example/qr?trxid=2026121400001", logo = Path.Combine(dir, "logo.png"), file = Path.Combine(dir, "qr.png");
            // The logo is a plain red 80×80 PNG written into the work dir.
            using (Bitmap b = new Bitmap(80, 80))
            using (Graphics g = Graphics.FromImage(b))
            {
                g.Clear(Color.Red);
                b.Save(logo, ImageFormat.Png);
            }
            // GenByZXingNet takes the side length, here 300, and Generate overlays the logo file
            // on the code.
            Bitmap plain = QRCode.GenByZXingNet(text, 300), withLogo = QRCode.Generate(text, logo);
            withLogo.Save(file, ImageFormat.Png);
            Assert.Equal(new Size(300, 300), plain.Size);
            // The plain code, the logo version and the logo version read back from disk must all
            // decode to the same text.
            foreach (Bitmap bmp in new[] { plain, withLogo, QRCode.ReadImageFile(file) })
            {
                // With ?. a failed decode gives null and fails the assertion instead of throwing.
                Assert.Equal(text, new BarcodeReader().Decode(bmp)?.Text);
            }
        }

        [Fact]
        public void checkTrxamt_takes_yuan_with_at_most_two_decimals()
        {
            Assert.True(ValidateUtil.checkTrxamt("12.50", true));
            // A second decimal point makes the amount invalid.
            Assert.False(ValidateUtil.checkTrxamt("1.23.45", true));
        }

        [Fact]
        public void SystemConfig_adds_up_the_checked_modifiers_and_has_defaults_without_a_file()
        {
            string dir = Ui.NewWorkDir();
            SystemConfig none = new SystemConfig();
            // With no systemConfig.xml, SystemConfig falls back to F8 with no modifiers and F12
            // for tsystem.
            Assert.Equal(new object[] { "F8", 0, "F12" }, new object[] { none.hotkeytext, none.hotkeyvalue, none.tsystem });
            commonXML.writeConfig(dir, "systemConfig.xml", new Dictionary<string, string> { { "cctrl", "1" }, { "cshift", "0" }, { "calt", "1" }, { "thotkey", "F9" } });
            SystemConfig ctrlAlt = new SystemConfig();
            // Checked modifiers add up: Ctrl and Alt together give 3 and Shift alone gives 4, and
            // the text joins their names with " + " before the key.
            Assert.Equal(new object[] { "Ctrl + Alt + F9", 3 }, new object[] { ctrlAlt.hotkeytext, ctrlAlt.hotkeyvalue });
            // This rewrite leaves out cctrl and calt, and they count as unchecked.
            commonXML.writeConfig(dir, "systemConfig.xml", new Dictionary<string, string> { { "cshift", "1" }, { "thotkey", "F9" } });
            SystemConfig shift = new SystemConfig();
            Assert.Equal(new object[] { "Shift + F9", 4 }, new object[] { shift.hotkeytext, shift.hotkeyvalue });
        }
    }
}
