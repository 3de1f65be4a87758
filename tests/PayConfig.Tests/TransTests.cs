/*
 * Calls the gardelio trans methods directly against the Stub server, one request type per test.
 * Results are read both from the responseData and from the files the library writes, such as
 * print.txt, account.txt and printcode.txt. Each test first makes a fresh work directory, with a
 * merchant's codes and key where the call needs them. The last test sets up each checked failure
 * in turn and asserts its retcode: 0001, 9999, 0002 and 0003.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using gardelio;
using Xunit;

namespace PayConfig.Tests
{
    /// <summary>
    /// The gardelio library's calls against the payment-server stand-in.
    /// </summary>
    public class TransTests
    {
        [Fact]
        public void QuryMsg_returns_the_merchant_key_encrypted()
        {
            Ui.NewWorkDir();
            // Only the codes are sent, and the reply carries the key DES-encrypted in reskey.
            responseData r = new trans().QuryMsg(new requestData { function = "QuryMsg", cusid = Stub.Cusid, appid = Stub.Appid });
            Assert.Equal("0000", r.retcode);
            Assert.Equal(Stub.Key, DESEncrypt.Decrypt(r.reskey));
            Assert.Equal("测试商户一", r.cusname);
            // Today's log file, log/yyyyMMdd.log, must not contain the key in plain text.
            Assert.DoesNotContain(Stub.Key, File.ReadAllText(Path.Combine("log", DateTime.Now.ToString("yyyyMMdd") + ".log")));
        }

        [Fact]
        public void ScanPay_logs_a_payment_for_printing_and_query_finds_it()
        {
            Ui.NewWorkDir(Stub.Cusid, Stub.Appid, Stub.Key);
            // An amount of 1250 fen, so print.txt must show "12.50".
            responseData pay = new trans().ScanPay(new requestData { function = "pay", trxamt = "1250", authcode = "134567890123456789" });
            Assert.Equal("0000", pay.retcode);
            string[] line = Ui.LastLine("print.txt");
            // Fields of the print.txt line: 0 is the cusid, 3 the trxid, 4 the amount in yuan, 8
            // the merchant name and 9 the appid.
            Assert.Equal(new[] { Stub.Cusid, pay.trxid, "12.50", "测试商户一", Stub.Appid }, new[] { line[0], line[3], line[4], line[8], line[9] });
            responseData query = new trans().ScanPay(new requestData { function = "query", trxid = pay.trxid });
            Assert.Equal("0000", query.retcode);
            Assert.Equal(pay.trxid, query.trxid);
        }

        [Fact]
        public void QuryReport_logs_the_settlement_rows()
        {
            Ui.NewWorkDir(Stub.Cusid, Stub.Appid, Stub.Key);
            // A 100 fen payment made first ensures today's report has a row to list.
            new trans().ScanPay(new requestData { function = "pay", trxamt = "100", authcode = "284567890123456789" });
            responseData r = new trans().QuryReport(new requestData { function = "QuryReport", paytype = "ALL", content = DateTime.Now.ToString("yyyyMMdd") });
            Assert.Equal("0000", r.retcode);
            string[] line = Ui.LastLine("account.txt");
            // The first three fields name the merchant, and the report rows start at field 5.
            Assert.Equal(new[] { "测试商户一", Stub.Cusid, Stub.Appid }, line.Take(3));
            Assert.Contains(line.Skip(5), row => row.StartsWith("乙钱包支付"));
        }

        [Fact]
        public void CodeConfig_lists_the_merchants_plates()
        {
            Ui.NewWorkDir(Stub.Cusid, Stub.Appid, Stub.Key);
            responseData r = new trans().CodeConfig(new requestData { function = "Qury" });
            Assert.Equal("0000", r.retcode);
            Assert.Contains(r.codeconfig.Rows.Cast<System.Data.DataRow>(), row => "CODE0001".Equals(row["codeid"]));
        }

        [Fact]
        public void A_code_plate_notice_is_received_logged_and_acknowledged()
        {
            Ui.NewWorkDir(Stub.Cusid, Stub.Appid, Stub.Key);
            string trxid = Stub.PayCode("CODE0001", "880", "二号桌");
            // user_id is the cusid and appid joined together. last_seq "0" with size "1" asks for
            // one notice.
            responseData r = new trans().ReceiveCodeTransTesult(new requestData { user_id = Stub.Cusid + Stub.Appid, last_seq = "0", size = "1" });
            Assert.Equal("0000", r.retcode);
            Assert.Equal(trxid, r.trxid);
            string[] line = Ui.LastLine("printcode.txt");
            // Fields of the printcode.txt line: 3 is the trxid, 4 the amount in yuan (880 fen
            // gives "8.80"), 10 the counter name and 13 the customer remark.
            Assert.Equal(new[] { trxid, "8.80", "一号收银台", "二号桌" }, new[] { line[3], line[4], line[10], line[13] });
            Assert.Equal("0000", new trans().Notify(new requestData { trxid = trxid }).retcode);
            // After Notify, the server must list the trxid as acknowledged.
            Assert.Contains(trxid, Stub.State()["notified"].Select(t => (string)t));
        }

        [Fact]
        public void QuryCofigs_returns_the_rate_rows_of_a_type()
        {
            Ui.NewWorkDir(Stub.Cusid, Stub.Appid, Stub.Key);
            responseData r = new trans().QuryCofigs(new requestData { function = "Qury", type = "card" });
            Assert.Equal("0000", r.retcode);
            Assert.Equal(2, r.configsmsg.Rows.Count);
        }

        [Fact]
        public void PosTrans_uploads_a_card_transaction_that_QuryTrans_then_lists()
        {
            // Merchant two is used, so the list read back is not mixed with merchant one's
            // transactions.
            Ui.NewWorkDir(Stub.Cusid2, Stub.Appid2, Stub.Key2);
            responseData r = new trans().PosTrans(new requestData
            {
                function = "Insert", MerchantNumber = "102100000001", MerchantName = "刷卡商户", TerminalNumber = "10000001", trxamt = "3000",
                TransDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), paytype = "预授权完成", PosTraceNumber = "000123"
            });
            Assert.Equal("0000", r.retcode);
            responseData list = new trans().QuryTrans(new requestData { function = "QuryTrans" });
            // trxamt is compared as text, since the row value is turned into a string first.
            Assert.Contains(list.transmsg.Rows.Cast<System.Data.DataRow>(), row => "预授权完成".Equals(row["paytype"]) && "3000".Equals(row["trxamt"].ToString()));
        }

        [Fact]
        public void AmtOcr_reads_the_amount_in_an_image()
        {
            Ui.NewWorkDir(Stub.Cusid, Stub.Appid, Stub.Key);
            using (Bitmap bmp = new Bitmap(360, 120))
            using (Graphics g = Graphics.FromImage(bmp))
            using (MemoryStream ms = new MemoryStream())
            {
                g.Clear(Color.White);
                // Draws "12.50" in 48 point black on a white 360 by 120 image and saves it as PNG.
                g.DrawString("12.50", new Font(FontFamily.GenericSansSerif, 48), Brushes.Black, 20, 20);
                bmp.Save(ms, ImageFormat.Png);
                string img = Convert.ToBase64String(ms.ToArray());
                // Makes sure the base64 text contains '+', a character that form encoding turns
                // into a space unless it is escaped.
                Assert.Contains("+", img);
                responseData r = new trans().AmtOcr(new requestData { img = img });
                Assert.Equal("0000", r.retcode);
                Assert.Equal("12.50", r.amtocr);
            }
        }

        [Fact]
        public void QuryCardCode_answers_for_a_scanned_code()
        {
            Ui.NewWorkDir(Stub.Cusid, Stub.Appid, Stub.Key);
            responseData r = new trans().QuryCardCode(new requestData { function = "queryCard", trxamt = "100", ticketno = "134567890123456789" });
            Assert.Equal("0000", r.retcode);
        }

        [Fact]
        public void The_checked_mistakes_get_their_codes()
        {
            Ui.NewWorkDir(Stub.Cusid, Stub.Appid, Stub.Key);
            // A pay without an authcode is refused with 0001.
            Assert.Equal("0001", new trans().ScanPay(new requestData { function = "pay", trxamt = "100" }).retcode);
            string url = commonConfig.QuryCofigs;
            // commonConfig.QuryCofigs is static, so the unreachable address would leak into other
            // tests. The finally block puts the old URL back.
            commonConfig.QuryCofigs = "http://127.0.0.1:1/WebService/Pay_Interface.asmx/QuryCofigs";
            try
            {
                Assert.Equal("9999", new trans().QuryCofigs(new requestData { function = "Qury", type = "scan" }).retcode);
            }
            finally
            {
                commonConfig.QuryCofigs = url;
            }
            // The right codes with the wrong key give 0002.
            Ui.NewWorkDir(Stub.Cusid, Stub.Appid, "wrongkey");
            Assert.Equal("0002", new trans().QuryCofigs(new requestData { function = "Qury", type = "scan" }).retcode);
            // A directory with no codes gives 0003.
            Ui.NewWorkDir();
            Assert.Equal("0003", new trans().QuryCofigs(new requestData { function = "Qury", type = "scan" }).retcode);
        }
    }
}
