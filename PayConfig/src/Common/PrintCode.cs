/*
 * Holds receipt-printing settings read from printCodeConfig.xml in the current directory, and
 * prints two kinds of single-page slip on a named printer. The constructor fills the string
 * properties. printDoc and printAccountDoc each create a PrintDocument whose PrintPage handler
 * reads the last line of a text file, splits it into fields and draws each field at fixed
 * coordinates. The transaction slip uses printfile, printflag, printcusflag and reprintflag to
 * choose its file and its optional rows, while the settlement slip always reads account.txt. Rows
 * are 20 units apart, and the merchant name, remarks and QR code push later rows down.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Text;
using System.Drawing.Printing;
using System.Xml;
using System.IO;

namespace PayConfig.Common
{
    public class PrintCode
    {
        /// <summary>
        /// Created once per process and used only by DefaultPrinter. A new PrintDocument's
        /// PrinterSettings start with the system default printer, so its PrinterName gives that
        /// printer's name.
        /// </summary>
        private static PrintDocument fPrintDocument = new PrintDocument();
        private string fPrintFlag;
        private string fPrintCusFlag;
        private string fPrintTimes;
        private string fPrintName;
        private string fAutoStart;
        private string fPrintTicket;
        private string fPlayAudio;
        /// <summary>
        /// reprintflag and printfile are never read from the config file, so a caller must set
        /// them. printfile must name a file in the current directory before printDoc is called.
        /// </summary>
        private string fReprintFlag;
        private string fPrintFile;
        private string fPayAlert;

        /// <summary>
        /// The constructor uses this as the printname fallback when the config file exists but has
        /// no printname element.
        /// </summary>
        private static string DefaultPrinter() // 默认打印机
        {
            return fPrintDocument.PrinterSettings.PrinterName;
        }

        public string printflag
        {
            get { return this.fPrintFlag; }
            set { this.fPrintFlag = value; }
        }

        public string printcusflag
        {
            get { return this.fPrintCusFlag; }
            set { this.fPrintCusFlag = value; }
        }

        public string printtimes
        {
            get { return this.fPrintTimes; }
            set { this.fPrintTimes = value; }
        }

        public string printname
        {
            get { return this.fPrintName; }
            set { this.fPrintName = value; }
        }

        public string autostart
        {
            get { return this.fAutoStart; }
            set { this.fAutoStart = value; }
        }

        public string printticket
        {
            get { return this.fPrintTicket; }
            set { this.fPrintTicket = value; }
        }

        public string playaudio
        {
            get { return this.fPlayAudio; }
            set { this.fPlayAudio = value; }
        }
        public string reprintflag
        {
            get { return this.fReprintFlag; }
            set { this.fReprintFlag = value; }
        }
        public string printfile
        {
            get { return this.fPrintFile; }
            set { this.fPrintFile = value; }
        }

        public string payalert
        {
            get { return this.fPayAlert; }
            set { this.fPayAlert = value; }
        }
        /// <summary>
        /// Looks in Environment.CurrentDirectory, which is the process working directory and not
        /// necessarily the executable's folder. When the file is missing, all eight config-backed
        /// values become empty strings. When it exists, any setting without a matching element
        /// stays null, except printname, which starts as the default printer.
        /// </summary>
        public PrintCode()
        {
            string appPath = System.Environment.CurrentDirectory.ToString();
            string fileName = "printCodeConfig.xml";
            string fileFullName = string.Empty;
            XmlDocument config = new XmlDocument();
            // With no resolver, Load does not fetch external DTDs or entities referenced by the
            // file.
            config.XmlResolver = null;

            // Adds a backslash only when the directory does not already end in a separator, so the
            // path never gets a doubled separator.
            if (appPath.EndsWith("/") || appPath.EndsWith("\\"))
            {
                fileFullName = appPath + fileName;
            }
            else
            {
                fileFullName = appPath + "\\" + fileName;
            }

            if (File.Exists(fileFullName))
            {
                printname = DefaultPrinter();
                config.Load(fileFullName);
                // The file must contain a config element with a content child; otherwise
                // configurationNode is null and the loop throws. Each child element is matched by
                // its name attribute, unknown names are ignored, and when a name repeats the last
                // element's text wins.
                XmlNode configurationNode = config.SelectSingleNode("//config/content");
                foreach (XmlNode node in configurationNode.SelectNodes("*"))
                {
                    // SelectNodes("*") returns only element nodes, so this cast holds.
                    XmlElement xe = (XmlElement)node;
                    if ("printflag".Equals(xe.GetAttribute("name")))
                    {
                        printflag = node.InnerText;
                    }
                    if ("printcusflag".Equals(xe.GetAttribute("name")))
                    {
                        printcusflag = node.InnerText;
                    }
                    if ("printname".Equals(xe.GetAttribute("name")))
                    {
                        printname = node.InnerText;
                    }
                    if ("printtimes".Equals(xe.GetAttribute("name")))
                    {
                        printtimes = node.InnerText;
                    }
                    if ("autostart".Equals(xe.GetAttribute("name")))
                    {
                        autostart = node.InnerText;
                    }
                    if ("printticket".Equals(xe.GetAttribute("name")))
                    {
                        printticket = node.InnerText;
                    }
                    if ("playaudio".Equals(xe.GetAttribute("name")))
                    {
                        playaudio = node.InnerText;
                    }
                    if ("payalert".Equals(xe.GetAttribute("name")))
                    {
                        payalert = node.InnerText;
                    }
                }
            }
            else
            {
                printflag = "";
                printcusflag = "";
                printname = "";
                printtimes = "";
                autostart = "";
                printticket = "";
                playaudio = "";
                payalert = "";
            }

        }

        /// <summary>
        /// Each call builds a fresh PrintDocument bound to the given printer name. Print raises
        /// PrintPage once, because the handler never sets HasMorePages. StandardPrintController
        /// prints without the progress dialog that WinForms shows by default.
        /// </summary>
        public void printDoc(string printername) //打印
        {
            PrintDocument printDocument = new PrintDocument();
            printDocument.PrinterSettings.PrinterName = printername;
            printDocument.PrintPage += new PrintPageEventHandler(this.printDocument_PrintPage);
            printDocument.PrintController = new StandardPrintController();
            printDocument.Print();
        }

        /// <summary>
        /// Field layout by index: 0 merchant code, 1 transaction type, 2 order number, 3 serial
        /// number, 4 amount, 5 time, 8 merchant name, 9 terminal, 10 merchant remark, 11 footer
        /// text, 12 QR content, 13 customer remark. The line needs at least ten fields, and eleven
        /// when printflag is "1".
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // 资金变动通知
            StreamReader sr = new StreamReader(Environment.CurrentDirectory.ToString() + "\\" + printfile, Encoding.UTF8);
            string msg = string.Empty;
            // Only the last line of the file is kept; earlier lines are read and discarded.
            while (!sr.EndOfStream)
            {
                msg = sr.ReadLine();
            }
            sr.Close();

            // The comma is tried first. A result of six or fewer fields means the line uses the
            // "!^!" separator instead, so it is split again on that.
            string[] strs = msg.Split(',');
            if (strs.Length <= 6)
            {
                strs = msg.Split(new string[] { "!^!" }, StringSplitOptions.None);
            }
            int strslen = strs[8].Length;
            // The name wraps at 11 characters per row, capped at 3 rows. Length 15 gives
            // ceil(15/11.0)=2 rows (characters 0-10 and 11-14). Length 25 gives 3 rows (0-10,
            // 11-21, 22-24). Length 40 gives 4, clamped to 3, and characters from 33 on are not
            // printed. An empty name gives 0, so no name row is drawn and every later row moves up
            // by 20.
            int line = Convert.ToInt32(Math.Ceiling(strslen / 11.00));
            if (line > 3)
            {
                line = 3;
            }
            // The reprint header shifts both titles left (x 0 and 90 instead of 30 and 120) to fit
            // the longer second label.
            if ("1".Equals(reprintflag))
            {
                e.Graphics.DrawString("通联支付", new Font(new FontFamily("黑体"), 14, FontStyle.Bold | FontStyle.Italic), System.Drawing.Brushes.Black, 0, 20);
                e.Graphics.DrawString("签购单[重打]", new Font(new FontFamily("黑体"), 11, FontStyle.Bold | FontStyle.Italic), System.Drawing.Brushes.Black, 90, 22);
            }
            else
            {
                e.Graphics.DrawString("通联支付", new Font(new FontFamily("黑体"), 14, FontStyle.Bold | FontStyle.Italic), System.Drawing.Brushes.Black, 30, 20);
                e.Graphics.DrawString("签购单", new Font(new FontFamily("黑体"), 11, FontStyle.Bold | FontStyle.Italic), System.Drawing.Brushes.Black, 120, 22);
            }
            e.Graphics.DrawString("=============交易凭证=============", new Font(new FontFamily("黑体"), 8), System.Drawing.Brushes.Black, 0, 55);
            // Name rows sit at 55 + 20k for k = 1..line, directly under the banner at 55.
            if (line == 1)
            {
                e.Graphics.DrawString("商户名称：" + strs[8], new Font(new FontFamily("黑体"), 8), System.Drawing.Brushes.Black, 0, 55 + 20 * (line));
            }
            else if (line == 2)
            {
                e.Graphics.DrawString("商户名称：" + strs[8].Substring(0, 11), new Font(new FontFamily("黑体"), 8), System.Drawing.Brushes.Black, 0, 55 + 20 * (line - 1));
                e.Graphics.DrawString("          " + strs[8].Substring(11, (strslen - 11)), new Font(new FontFamily("黑体"), 8), System.Drawing.Brushes.Black, 0, 55 + 20 * (line));
            }
            else if (line == 3)
            {
                e.Graphics.DrawString("商户名称：" + strs[8].Substring(0, 11), new Font(new FontFamily("黑体"), 8), System.Drawing.Brushes.Black, 0, 55 + 20 * (line - 2));
                e.Graphics.DrawString("          " + strs[8].Substring(11, 11), new Font(new FontFamily("黑体"), 8), System.Drawing.Brushes.Black, 0, 55 + 20 * (line - 1));
                if (strslen > 33)
                {
                    e.Graphics.DrawString("          " + strs[8].Substring(22, 11), new Font(new FontFamily("黑体"), 8), System.Drawing.Brushes.Black, 0, 55 + 20 * (line));
                }
                else
                {
                    e.Graphics.DrawString("          " + strs[8].Substring(22, (strslen - 22)), new Font(new FontFamily("黑体"), 8), System.Drawing.Brushes.Black, 0, 55 + 20 * (line));
                }
            }
            // The fixed rows start at 75 + 20 * line, so the first one falls one row under the
            // last name row.
            e.Graphics.DrawString("商户编码：" + strs[0], new Font(new FontFamily("黑体"), 8), System.Drawing.Brushes.Black, 0, 75 + 20 * line);
            e.Graphics.DrawString("终端编号：" + strs[9], new Font(new FontFamily("黑体"), 8), System.Drawing.Brushes.Black, 0, 95 + 20 * line);
            e.Graphics.DrawString("交易类型：" + strs[1], new Font(new FontFamily("黑体"), 8), System.Drawing.Brushes.Black, 0, 115 + 20 * line);
            e.Graphics.DrawString("订 单 号：" + strs[2], new Font(new FontFamily("黑体"), 8), System.Drawing.Brushes.Black, 0, 135 + 20 * line);
            e.Graphics.DrawString("流 水 号：" + strs[3], new Font(new FontFamily("黑体"), 8), System.Drawing.Brushes.Black, 0, 155 + 20 * line);
            e.Graphics.DrawString("交易金额：" + strs[4], new Font(new FontFamily("黑体"), 8), System.Drawing.Brushes.Black, 0, 175 + 20 * line);
            e.Graphics.DrawString("交易时间：" + strs[5], new Font(new FontFamily("黑体"), 8), System.Drawing.Brushes.Black, 0, 195 + 20 * line);
            int step = 195 + 20 * line;
            if ("1".Equals(printflag))
            {
                step = step + 20;
                e.Graphics.DrawString("商户备注：" + strs[10], new Font(new FontFamily("黑体"), 8), System.Drawing.Brushes.Black, 0, step);
            }
            if ("1".Equals(printcusflag))
            {
                // The field count is checked first, so a short line skips the customer remark. The
                // text is cut by StringUtil.cutSubString with 22, and at most the first two pieces
                // are drawn, the second indented under the label.
                if (strs.Length >= 14 && !"".Equals(strs[13]))
                {
                    List<string> list = new List<string>();
                    StringUtil.cutSubString(strs[13], 22, list);
                    int len = list.Count;
                    if (list.Count > 2)
                    {
                        len = 2;
                    }
                    for (int i = 0; i < len; i++)
                    {
                        if (i == 0)
                        {
                            e.Graphics.DrawString("客户备注：" + list[i], new Font(new FontFamily("黑体"), 8), System.Drawing.Brushes.Black, 0, step + 20 + 20 * i);
                        }
                        else
                        {
                            e.Graphics.DrawString("          " + list[i], new Font(new FontFamily("黑体"), 8), System.Drawing.Brushes.Black, 0, step + 20 + 20 * i);
                        }
                    }
                    // Advances one row for each printed piece, 0 to 2.
                    step = step + 20 * len;
                }
            }
            // Adds 40 rather than 20, leaving a blank row before the separator.
            step = step + 40;
            e.Graphics.DrawString("----------------------------------", new Font(new FontFamily("黑体"), 8), System.Drawing.Brushes.Black, 0, step);
            step = step + 20;
            e.Graphics.DrawString("交易成功，请留意资金变化。", new Font(new FontFamily("黑体"), 8), System.Drawing.Brushes.Black, 0, step);
            // Uses the same 13-field guard as the QR code. The footer text is drawn in 12-point,
            // and step then advances 25 for one piece or 45 for two, matching the row offsets used
            // for drawing.
            if (strs.Length >= 13 && !"".Equals(strs[11]))
            {
                List<string> list = new List<string>();
                StringUtil.cutSubString(strs[11], 22, list);
                int len = list.Count;
                if (list.Count > 2)
                {
                    len = 2;
                }
                for (int i = 0; i < len; i++)
                {
                    if (i == 0)
                    {
                        e.Graphics.DrawString(list[i], new Font(new FontFamily("黑体"), 12), System.Drawing.Brushes.Black, 0, step + 25 + 20 * i);
                    }
                    else
                    {
                        e.Graphics.DrawString(list[i], new Font(new FontFamily("黑体"), 12), System.Drawing.Brushes.Black, 0, step + 25 + 20 * i);
                    }
                }
                if (len == 1)
                {
                    step = step + 25;
                }
                else if (len == 2)
                {
                    step = step + 45;
                }
            }
            if (strs.Length >= 13 && !"".Equals(strs[12]))
            {
                step = step + 25;
                // The QR bitmap is generated with size argument 300 and drawn scaled into a 100 by
                // 100 rectangle at x 40, using its full pixel bounds. It is disposed right after
                // drawing, since it is created per page.
                Bitmap bt = QRCode.GenByZXingNet(strs[12], 300);
                Rectangle imageRect = new Rectangle(40, step, 100, 100);
                e.Graphics.DrawImage(bt, imageRect, 0, 0, bt.Width, bt.Height, GraphicsUnit.Pixel);
                bt.Dispose();
                step = step + 100;
            }
            step = step + 25;
            e.Graphics.DrawString("----------------------------------", new Font(new FontFamily("黑体"), 8), System.Drawing.Brushes.Black, 0, step);
        }

        /// <summary>
        /// Uses the same print setup as printDoc, but the page handler reads account.txt, so
        /// printfile is not needed.
        /// </summary>
        public void printAccountDoc(string printername) //结算打印
        {
            PrintDocument printDocument = new PrintDocument();
            printDocument.PrinterSettings.PrinterName = printername;
            printDocument.PrintPage += new PrintPageEventHandler(this.printAccountDoc_PrintPage);
            printDocument.PrintController = new StandardPrintController();
            printDocument.Print();
        }
        /// <summary>
        /// Settlement line layout: 0 merchant name, 1 merchant code, 2 terminal, 3 batch number, 4
        /// settlement time. Then comes one pre-formatted table row per field, from index 5 up to
        /// the second-to-last; the final field is never drawn.
        /// </summary>
        private void printAccountDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            StreamReader sr = new StreamReader(Environment.CurrentDirectory.ToString() + "\\account.txt", Encoding.UTF8);
            string msg = string.Empty;
            while (!sr.EndOfStream)
            {
                msg = sr.ReadLine();
            }
            sr.Close();

            string[] strs = msg.Split(',');
            if (strs.Length <= 6)
            {
                strs = msg.Split(new string[] { "!^!" }, StringSplitOptions.None);
            }
            // Applies the same 11-character, 3-row wrapping as the transaction slip, to field 0.
            int strslen = strs[0].Length;
            int line = Convert.ToInt32(Math.Ceiling(strslen / 11.00));
            if (line > 3)
            {
                line = 3;
            }
            e.Graphics.DrawString("通联支付", new Font(new FontFamily("黑体"), 14, FontStyle.Bold | FontStyle.Italic), System.Drawing.Brushes.Black, 30, 20);
            e.Graphics.DrawString("签购单", new Font(new FontFamily("黑体"), 11, FontStyle.Bold | FontStyle.Italic), System.Drawing.Brushes.Black, 120, 22);
            e.Graphics.DrawString("============结算总计单============", new Font(new FontFamily("黑体"), 8), System.Drawing.Brushes.Black, 0, 55);
            if (line == 1)
            {
                e.Graphics.DrawString("商户名称：" + strs[0], new Font(new FontFamily("黑体"), 8), System.Drawing.Brushes.Black, 0, 55 + 20 * (line));
            }
            else if (line == 2)
            {
                e.Graphics.DrawString("商户名称：" + strs[0].Substring(0, 11), new Font(new FontFamily("黑体"), 8), System.Drawing.Brushes.Black, 0, 55 + 20 * (line - 1));
                e.Graphics.DrawString("          " + strs[0].Substring(11, (strslen - 11)), new Font(new FontFamily("黑体"), 8), System.Drawing.Brushes.Black, 0, 55 + 20 * (line));
            }
            else if (line == 3)
            {
                e.Graphics.DrawString("商户名称：" + strs[0].Substring(0, 11), new Font(new FontFamily("黑体"), 8), System.Drawing.Brushes.Black, 0, 55 + 20 * (line - 2));
                e.Graphics.DrawString("          " + strs[0].Substring(11, 11), new Font(new FontFamily("黑体"), 8), System.Drawing.Brushes.Black, 0, 55 + 20 * (line - 1));
                if (strslen > 33)
                {
                    e.Graphics.DrawString("          " + strs[0].Substring(22, 11), new Font(new FontFamily("黑体"), 8), System.Drawing.Brushes.Black, 0, 55 + 20 * (line));
                }
                else
                {
                    e.Graphics.DrawString("          " + strs[0].Substring(22, (strslen - 22)), new Font(new FontFamily("黑体"), 8), System.Drawing.Brushes.Black, 0, 55 + 20 * (line));
                }
            }
            e.Graphics.DrawString("商户编码：" + strs[1], new Font(new FontFamily("黑体"), 8), System.Drawing.Brushes.Black, 0, 75 + 20 * line);
            e.Graphics.DrawString("终端编号：" + strs[2], new Font(new FontFamily("黑体"), 8), System.Drawing.Brushes.Black, 0, 95 + 20 * line);
            e.Graphics.DrawString("批 次 号：" + strs[3], new Font(new FontFamily("黑体"), 8), System.Drawing.Brushes.Black, 0, 115 + 20 * line);
            e.Graphics.DrawString("结算时间：" + strs[4], new Font(new FontFamily("黑体"), 8), System.Drawing.Brushes.Black, 0, 135 + 20 * line);
            e.Graphics.DrawString("交易类型    交易笔数    交易金额", new Font(new FontFamily("黑体"), 8), System.Drawing.Brushes.Black, 0, 155 + 20 * line);
            // Row i lands at 175 + 20 * (i - 5) + 20 * line, under the column header at 155.
            for (int i = 5; i < strs.Length - 1; i++)
            {
                int m = i - 5;
                e.Graphics.DrawString(strs[i], new Font(new FontFamily("黑体"), 8), System.Drawing.Brushes.Black, 0, 175 + 20 * m + 20 * line);
            }
            e.Graphics.DrawString("----------------------------------", new Font(new FontFamily("黑体"), 8), System.Drawing.Brushes.Black, 0, 215 + 20 * (strs.Length - 7) + 20 * line);
            e.Graphics.DrawString("结算单。", new Font(new FontFamily("黑体"), 8), System.Drawing.Brushes.Black, 0, 235 + 20 * (strs.Length - 7) + 20 * line);
        }
    }
}
