/*
 * Drives the pre-authorisation menu of ChooseMenu1 end to end and checks what reaches the Stub
 * server and the print log. Each test starts in a fresh work directory with merchant one's codes.
 * ThroughMenu then calls a menu handler, fills the dialog that appears and presses OK, while
 * Ui.Messages collects the message boxes in order. Card actions are checked by polling Stub.State
 * with CardTx until the upload appears. Scan actions first make a prepay through trans.ScanPay,
 * and its trxid or its request number from print.txt feeds the follow-up dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using gardelio;
using Newtonsoft.Json.Linq;
using PayConfig.Common;
using PayConfig.Trans;
using Xunit;

namespace PayConfig.Tests
{
    /// <summary>
    /// The pre-authorisation menu: card actions through the terminal stand-in and the upload, scan
    /// actions through ScanPay with the receipt printed on CUPS's PDF printer.
    /// </summary>
    public class PreAuthTests
    {
        /// <summary>
        /// Shared by the whole class. FreshFen draws from it so that different tests seldom use the
        /// same amount, which matters because CardTx finds an upload by its amount.
        /// </summary>
        private static readonly Random random = new Random();

        /// <summary>
        /// Calls a menu handler; once its dialog shows, fills the named boxes (name, value pairs),
        /// presses OK once, and then closes the dialog if it is still open.
        /// </summary>
        private static void ThroughMenu(string handler, params string[] boxes)
        {
            // The dialog is filled from the timer's Tick because the test relies on Ui.Click(menu,
            // handler) not returning until the dialog is closed. Otherwise timer.Dispose right
            // after the click would stop the timer before any tick.
            Ui.Run(() =>
            {
                ChooseMenu1 menu = new ChooseMenu1();
                Exception error = null;
                Timer timer = new Timer { Interval = 100 };
                timer.Tick += delegate
                {
                    // Only a visible CardPayOuters or CodePayOuters counts, and the first one
                    // found is taken. Stopping the timer at once means the boxes are filled and OK
                    // is pressed a single time.
                    Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && (f is CardPayOuters || f is CodePayOuters));
                    if (form == null) return;
                    timer.Stop();
                    try
                    {
                        // The boxes come in name, value pairs. For "TTrxamt", "12.50", "TAuthNo",
                        // "654321", i takes 0 and then 2. An odd count throws on boxes[i + 1], and
                        // that exception is caught below like any other.
                        for (int i = 0; i < boxes.Length; i += 2) Ui.Field<TextBox>(form, boxes[i]).Text = boxes[i + 1];
                        Ui.Click(form, "BOk_Click");
                    }
                    catch (Exception e) { error = e; }
                    // The dialog is closed even when filling it or pressing OK threw. That lets
                    // the handler's call return, so the test can rethrow instead of hanging.
                    form.Close();
                };
                timer.Start();
                Ui.Click(menu, handler);
                timer.Dispose();
                // An exception thrown inside Tick cannot reach the test directly. It is kept in
                // error and rethrown here once the handler returns.
                if (error != null) throw error;
            });
        }

        /// <summary>An amount in fen not used before in this run, e.g. "52317".</summary>
        private static string FreshFen()
        {
            // The upper bound of Next is exclusive, so the result runs from 10000 to 99998 and
            // always has five digits. For example, "52317" is 523.17 yuan.
            return random.Next(10000, 99999).ToString();
        }

        private static string Yuan(string fen)
        {
            // Converts fen to yuan text by decimal division, so cents stay exact. For example,
            // "52317" / 100m gives "523.17", and "5000" gives "50.00" because the "0.00" format
            // pads it.
            return (long.Parse(fen) / 100m).ToString("0.00");
        }

        private static JToken CardTx(string fen, string paytype)
        {
            // Matches a card upload by function card, merchant one's cusid, the pay type name and
            // the amount in fen. It returns null until the upload exists, which is why callers
            // poll it with Ui.WaitFor.
            return Stub.State()["transactions"].FirstOrDefault(t => (string)t["function"] == "card" && (string)t["cusid"] == Stub.Cusid
                && (string)t["paytype"] == paytype && (long)t["trxamt"] == long.Parse(fen));
        }

        private static responseData Prepay(string fen, bool print)
        {
            if (print)
            {
                // Before the call, printConfig.xml is written with printing on, one copy, and the
                // printer named PDF.
                commonXML.writeConfig(Environment.CurrentDirectory, "printConfig.xml", new Dictionary<string, string>
                {
                    { "printflag", "1" }, { "printtimes", "1" }, { "printname", "PDF" }
                });
            }
            // The amount is in fen. Asserting retcode "0000" here lets the callers use
            // prepay.trxid without checking it again.
            responseData prepay = new trans().ScanPay(new requestData { function = "prepay", trxamt = fen, authcode = "134567890123456789" });
            Assert.Equal("0000", prepay.retcode);
            return prepay;
        }

        [Fact]
        public void A_card_pre_auth_done_from_the_menu_is_approved_and_uploaded()
        {
            Ui.NewWorkDir(Stub.Cusid, Stub.Appid, Stub.Key);
            string fen = FreshFen();
            // The amount is typed in yuan, and only the success message may appear. The upload is
            // then polled for up to 15 seconds.
            ThroughMenu("LPreDone_Click", "TTrxamt", Yuan(fen), "TAuthNo", "654321", "TOldDate", "0101");
            Assert.Equal(new[] { "交易成功！" }, Ui.Messages);
            Assert.True(Ui.WaitFor(() => CardTx(fen, "预授权完成") != null, 15));
            Assert.Equal("654321", (string)CardTx(fen, "预授权完成")["card"]["AuthNumber"]);
        }

        [Fact]
        public void The_card_done_cancel_sends_the_old_trace_and_a_terminal_decline_uploads_nothing()
        {
            Ui.NewWorkDir(Stub.Cusid, Stub.Appid, Stub.Key);
            string fen = FreshFen(), declined = FreshFen();
            // With an empty auth number, this first dialog must fail with the missing-original
            // message. The final assertion checks that its amount was never uploaded.
            ThroughMenu("LPreCanel_Click", "TTrxamt", Yuan(declined), "TAuthNo", "", "TOldDate", "0101");
            ThroughMenu("LPreDoneCanel_Click", "TTrxamt", Yuan(fen), "TOldTrace", "000321");
            // The messages are in call order: the failure of the first dialog, then the success of
            // the done-cancel.
            Assert.Equal(new[] { "原交易信息缺失", "交易成功！" }, Ui.Messages);
            Assert.True(Ui.WaitFor(() => CardTx(fen, "预授权完成撤销") != null, 15));
            Assert.Equal("000321", (string)CardTx(fen, "预授权完成撤销")["card"]["OldTraceNumber"]);
            Assert.Null(CardTx(declined, "预授权撤销"));
        }

        [Fact]
        public void A_scan_pre_auth_finish_from_the_menu_succeeds_and_prints_its_receipt()
        {
            Ui.NewWorkDir(Stub.Cusid, Stub.Appid, Stub.Key);
            // A 5000 fen prepay with printing on. The PDF list is taken before the finish, so only
            // a file written afterwards counts.
            responseData prepay = Prepay("5000", true);
            string[] before = Ui.Pdfs();
            // Finishes 42.50 yuan of the 50.00 yuan prepay, naming the prepay by its trxid.
            ThroughMenu("CPreDone_Click", "TTrxamt", "42.50", "TTrxid", prepay.trxid);
            Assert.Equal(new[] { "交易成功！" }, Ui.Messages);
            JToken done = Stub.State()["transactions"].Single(t => (string)t["oldtrxid"] == prepay.trxid);
            // The 42.50 typed in the dialog must arrive as 4250 fen.
            Assert.Equal(new object[] { "prefinish", 4250L }, new object[] { (string)done["function"], (long)done["trxamt"] });
            string[] line = Ui.LastLine("print.txt");
            // In a print.txt line, field 3 is the trxid and field 4 is the amount in yuan.
            Assert.Equal(new[] { (string)done["trxid"], "42.50" }, new[] { line[3], line[4] });
            Assert.True(Ui.WaitFor(() => Ui.Pdfs().Except(before).Any(), 30));
        }

        [Fact]
        public void A_missing_or_malformed_amount_is_refused_before_anything_is_sent()
        {
            Ui.NewWorkDir(Stub.Cusid, Stub.Appid, Stub.Key);
            int count = Stub.State()["transactions"].Count();
            // Three bad amounts are tried across three dialogs: three decimals, an empty box, and
            // a leading zero ("012"). Each must be refused with the same message.
            ThroughMenu("LPreDone_Click", "TTrxamt", "1.234", "TAuthNo", "654321", "TOldDate", "0101");
            ThroughMenu("CPreDone_Click", "TTrxamt", "", "TTrxid", "T1");
            ThroughMenu("CPreRefund_Click", "TTrxamt", "012", "TTrxid", "T1");
            Assert.Equal(Enumerable.Repeat("请输入正确的金额！", 3), Ui.Messages);
            Assert.Equal(count, Stub.State()["transactions"].Count());
            // No scan call ran in this fresh directory, so print.txt must not exist.
            Assert.False(File.Exists("print.txt"));
        }

        [Fact]
        public void A_scan_refusal_from_the_server_shows_its_message_and_prints_nothing()
        {
            Ui.NewWorkDir(Stub.Cusid, Stub.Appid, Stub.Key);
            Prepay("3000", true);
            int lines = File.ReadAllLines("print.txt").Length;
            string[] before = Ui.Pdfs();
            // Cancels 20.00 yuan of a 30.00 yuan prepay. Field 2 of the prepay's print.txt line is
            // passed as the old request number.
            ThroughMenu("CPreCancel_Click", "TTrxamt", "20.00", "TOldReqsn", Ui.LastLine("print.txt")[2]);
            Assert.Equal(new[] { "原交易状态或金额不允许此操作" }, Ui.Messages);
            Assert.Equal(lines, File.ReadAllLines("print.txt").Length);
            // WaitFor returning false means no new PDF appeared within 5 seconds.
            Assert.False(Ui.WaitFor(() => Ui.Pdfs().Except(before).Any(), 5));
        }
    }
}
