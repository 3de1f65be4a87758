/*
 * These tests drive the code-plate notice loop and its windows end to end against a stub server.
 * Ui helpers run code on the UI thread, read private fields, answer message boxes and record their
 * texts. Each test makes a fresh work directory with merchant codes and writes config XML. It then
 * starts GetCodeResult, the CodeidConfig dialog or DMainMenu, and checks stub state, open forms,
 * recorded messages and PDFs printed to the "PDF" printer. GetCodeResult is one shared instance
 * from CreateInstance, so a test that starts it also stops it. Receipt text is read back with the
 * external pdftotext tool.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using gardelio;
using PayConfig.Common;
using PayConfig.Config;
using PayConfig.PayProduct;
using Xunit;

namespace PayConfig.Tests
{
    /// <summary>
    /// Code-plate notices (GetCodeResult with PrintCode, the voice, Notify and PayAlert) and the code-plate dialog.
    /// </summary>
    public class CodePlateTests
    {
        /// <summary>Waits for a new PDF (not in the given list) whose text holds the mark; returns its text, "" when none came.</summary>
        private static string NewPdf(string[] before, string mark)
        {
            // After the wait, text holds the last file read, which may be a PDF without the mark;
            // the check at the end turns that case into "".
            string text = "";
            // Any stops at the first file whose text matches, so text is left holding that file's
            // text; the result of WaitFor is discarded and the final Contains check stands in for
            // it.
            Ui.WaitFor(() => Ui.Pdfs().Except(before).Any(file =>
            {
                // The "-" argument makes pdftotext write to standard output, and the quotes keep a
                // path with spaces as one argument; RedirectStandardOutput needs UseShellExecute
                // false.
                using (Process p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + file + "\" -") { UseShellExecute = false, RedirectStandardOutput = true }))
                {
                    // Standard output is read to the end before WaitForExit, so the child cannot
                    // block on a full pipe while the test waits for it.
                    text = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    return text.Contains(mark);
                }
            }), 30);
            return text.Contains(mark) ? text : "";
        }

        /// <summary>Runs the action on the UI thread, closing with Cancel each window of the given types; returns the types seen.</summary>
        private static List<Type> RunClosing(Action action, params Type[] types)
        {
            // Ticks run on the same UI thread as the action, so seen needs no locking.
            List<Type> seen = new List<Type>();
            Ui.Run(() =>
            {
                // A Forms timer ticks through the message loop, so it can only fire while the
                // action pumps messages, for example inside a modal ShowDialog; it polls every 50
                // ms.
                Timer timer = new Timer { Interval = 50 };
                timer.Tick += delegate
                {
                    // ToList takes a snapshot, because closing forms changes OpenForms while it is
                    // being enumerated.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible && types.Contains(x.GetType())).ToList())
                    {
                        seen.Add(f.GetType());
                        f.DialogResult = DialogResult.Cancel;
                    }
                };
                timer.Start();
                action();
                // Stopping right after the action keeps the timer from cancelling windows opened
                // by later code.
                timer.Stop();
            });
            return seen;
        }

        [Fact]
        public void A_code_plate_payment_is_printed_announced_acknowledged_and_shown()
        {
            string dir = Ui.NewWorkDir(Stub.Cusid, Stub.Appid, Stub.Key);
            // Each flag switches on one notice: printing, the voice, the alert window and the
            // customer remark on the receipt.
            commonXML.writeConfig(dir, "printCodeConfig.xml", new Dictionary<string, string>
            {
                { "printticket", "1" }, { "printtimes", "1" }, { "printname", "PDF" }, { "playaudio", "1" }, { "payalert", "1" }, { "printcusflag", "1" }
            });
            string voice = Path.Combine(Application.StartupPath, "vo.mp3");
            // The voice file is deleted first, so the later Exists check proves this run fetched
            // it.
            File.Delete(voice);
            // This snapshot lets NewPdf consider only PDFs printed after this point.
            string[] pdfs = Ui.Pdfs();
            int started = 0;
            Ui.Run(() => started = GetCodeResult.CreateInstance().startProcess());
            try
            {
                Assert.Equal(1, started);
                // The amount 1250 is shown as "¥ 12.50", so the stub takes hundredths of a yuan.
                // The 15-character remark is split on the receipt after its 11th character 壹, with
                // 贰叁ab left for the next line.
                string trxid = Stub.PayCode("CODE0001", "1250", "一二三四五六七八九十壹贰叁ab");
                Assert.True(Ui.WaitFor(() => Stub.State()["notified"].Any(t => trxid.Equals((string)t)), 30), "no Notify");
                Assert.True(Ui.WaitFor(() => Application.OpenForms.OfType<PayAlert>().Any(), 10), "no PayAlert");
                Assert.Equal("¥ 12.50", Ui.Field<Label>(Application.OpenForms.OfType<PayAlert>().First(), "LAmount").Text);
                Assert.True(File.Exists(voice), "voice not fetched");
                string receipt = NewPdf(pdfs, "流 水 号：" + trxid);
                Assert.Contains("签购单\n", receipt);
                Assert.Contains("客户备注：一二三四五六七八九十壹\n", receipt);
                Assert.Contains("贰叁ab", receipt);
                // The alert window has to close on its own within the wait.
                Assert.True(Ui.WaitFor(() => !Application.OpenForms.OfType<PayAlert>().Any(), 10), "PayAlert stays");
                // The log is a file named by today's date in yyyyMMdd form, in the log folder of
                // the work dir.
                string log = File.ReadAllText(Path.Combine(dir, "log", DateTime.Now.ToString("yyyyMMdd") + ".log"));
                Assert.DoesNotContain("语音播报异常", log);
                Assert.DoesNotContain(" 内容：", log);
            }
            finally
            {
                // stopProcess returns 1 when it stops the loop. It runs in finally, so a failed
                // assertion does not leave the shared instance running.
                Assert.Equal(1, GetCodeResult.CreateInstance().stopProcess());
            }
            Assert.True(GetCodeResult.CreateInstance().getIsStop());
        }

        [Fact]
        public void Start_refuses_bad_codes_and_a_merchant_without_plates()
        {
            // The appid 99999999 makes the stub's parameter validation fail.
            Ui.NewWorkDir(Stub.Cusid, "99999999", Stub.Key);
            int result = -1;
            // The single queued Cancel answers the first run's question, so no Setting window
            // opens. The second run has no queued answer, and RunClosing cancels the Setting
            // window it opens.
            Ui.Choices.Enqueue(DialogResult.Cancel);
            Assert.Empty(RunClosing(() => result = GetCodeResult.CreateInstance().startProcess(), typeof(Setting)));
            Assert.Equal(0, result);
            // Both refused starts return 0.
            Assert.Equal(new[] { typeof(Setting) }, RunClosing(() => result = GetCodeResult.CreateInstance().startProcess(), typeof(Setting)));
            Assert.Equal(0, result);
            Assert.Equal(new[] { "参数验证失败是否重新配置？", "参数验证失败是否重新配置？" }, Ui.Messages);

            // The second merchant's codes pass validation, but it has no plates, so the plate
            // dialog opens instead.
            Ui.NewWorkDir(Stub.Cusid2, Stub.Appid2, Stub.Key2);
            Assert.Equal(new[] { typeof(CodeidConfig) }, RunClosing(() => result = GetCodeResult.CreateInstance().startProcess(), typeof(CodeidConfig)));
            Assert.Equal(0, result);
            Assert.Equal(new[] { "未配置码牌编号是否进行配置？" }, Ui.Messages);
            // A refused start leaves the shared instance stopped.
            Assert.True(GetCodeResult.CreateInstance().getIsStop());
        }

        [Fact]
        public void The_code_plate_dialog_adds_lists_and_deletes_plates()
        {
            Ui.NewWorkDir(Stub.Cusid, Stub.Appid, Stub.Key);
            // A random 8-character id keeps this plate from clashing with plates left on the stub
            // by earlier runs.
            string codeid = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Func<bool> onServer = () => Stub.State()["plates"].Any(p => codeid.Equals((string)p["codeid"]));
            Ui.Run(() =>
            {
                CodeidConfig dialog = new CodeidConfig();
                dialog.Show();
                DataGridView grid = Ui.Field<DataGridView>(dialog, "DGVCode");
                Ui.Field<TextBox>(dialog, "TCodeid").Text = codeid;
                // This first Add sends only the plate id and is refused with the first message
                // listed at the end.
                Ui.Click(dialog, "BAdd_Click");
                Ui.Field<TextBox>(dialog, "TCustremark").Text = "三号桌";
                Ui.Field<TextBox>(dialog, "TAudioremark").Text = "1";
                Ui.Field<TextBox>(dialog, "TAudiocontent").Text = "收款成功";
                Ui.Click(dialog, "BAdd_Click");
                Assert.True(onServer());
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => codeid.Equals(r.Cells["ColCodeid"].Value));
                // The grid also lists the merchant's existing CODE0001 plate.
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => "CODE0001".Equals(r.Cells["ColCodeid"].Value));
                // Setting CurrentCell selects the row that the delete handler acts on.
                grid.CurrentCell = row.Cells["ColCodeid"];
                Ui.Click(dialog, "BDel_Click");
                Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => codeid.Equals(r.Cells["ColCodeid"].Value));
            });
            // This check runs after Ui.Run returns, so it sees whether the delete reached the
            // stub.
            Assert.False(onServer());
            Assert.Equal(new[] { "参数错误", "添加成功！", "是否删除该码牌？", "删除成功！" }, Ui.Messages);
        }

        [Fact]
        public void DMainMenu_prints_the_settlement_and_reprints_the_last_receipt()
        {
            string dir = Ui.NewWorkDir(Stub.Cusid, Stub.Appid, Stub.Key);
            commonXML.writeConfig(dir, "printCodeConfig.xml", new Dictionary<string, string> { { "printticket", "1" }, { "printname", "PDF" } });
            // A fresh work dir has no printed trade yet, so reprint shows the "nothing to reprint"
            // message and prints nothing.
            Ui.Run(() => Ui.Click(new DMainMenu(), "BReprint_Click"));
            string[] pdfs = Ui.Pdfs();
            Ui.Run(() => Ui.Click(new DMainMenu(), "BSettle_Click"));
            Assert.Contains("商户编码：" + Stub.Cusid, NewPdf(pdfs, "结算总计单"));
            // account.txt gains a line per settlement; its fields are separated by "!^!" and start
            // with the merchant name and code.
            Assert.StartsWith("测试商户一!^!" + Stub.Cusid, File.ReadAllLines(Path.Combine(dir, "account.txt")).Last());
            Stub.PayCode("CODE0001", "300", "");
            // The receive call is invoked directly rather than through startProcess. It asks for
            // one record from sequence 0, and user_id joins cusid and appid.
            new trans().ReceiveCodeTransTesult(new requestData { user_id = Stub.Cusid + Stub.Appid, last_seq = "0", size = "1" });
            pdfs = Ui.Pdfs();
            Ui.Run(() => Ui.Click(new DMainMenu(), "BReprint_Click"));
            // printcode.txt keeps one "!^!"-separated line per printed trade, and field 3 is the
            // trade id that the reprint shows.
            string trxid = File.ReadAllLines(Path.Combine(dir, "printcode.txt")).Last().Split(new[] { "!^!" }, StringSplitOptions.None)[3];
            Assert.Contains("签购单[重打]", NewPdf(pdfs, "流 水 号：" + trxid));
            Assert.Equal(new[] { "没有可重打的交易！", "结算成功！" }, Ui.Messages);
        }
    }
}
