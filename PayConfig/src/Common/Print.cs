/*
 * Prints slips on a named printer by drawing each text row at fixed coordinates. The constructor
 * reads printflag, printname and printtimes from printConfig.xml in the current directory, or sets
 * defaults when that file is absent. printDoc and printAccountDoc each send one page to the
 * printer. Their PrintPage handlers read the last line of a text file in the current directory,
 * split it into fields and draw either a transaction slip from the file named by printfile or a
 * settlement summary from account.txt. printfile and reprintflag must be set before printDoc is
 * called, because the handler reads them while the page is drawn.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml;

namespace PayConfig.Common
{
    public class Print
    {
        /// <summary>
        /// All three settings are stored as the raw strings read from the XML; the constructor uses
        /// "0" as the flag value when no config file exists.
        /// </summary>
        private string printFlagValue;//是否自动打印
        private string printTimesValue;//打印份数
        private string printNameValue;//打印机名称

        /// <summary>
        /// 获取程序默认打印机
        /// </summary>
        /// <returns></returns>
        private static string DefaultPrinter()
        {
            // A PrintDocument that has never been configured reports the system default printer,
            // so the shared static instance serves only as a way to look up that name.
            return fPrintDocument.PrinterSettings.PrinterName;
        }
        /// <summary>
        /// 拿到本地打印机的名称
        /// </summary>
        /// <returns></returns>
        public static List<string> GetLocalPrinters()
        {
            //获取程序默认打印机
            List<string> Printers = new List<string>();
            // The default printer is added first, so it stays at index 0. The Contains check stops
            // it from appearing a second time when the installed list is walked.
            Printers.Add(DefaultPrinter());
            foreach (string sPrint in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                if (!Printers.Contains(sPrint))
                {
                    Printers.Add(sPrint);
                }
            }
            return Printers;
        }

        /// <summary>
        /// 是否自动打印
        /// </summary>
        public string printflag
        {
            get { return printFlagValue; }
            set { printFlagValue = value; }
        }

        /// <summary>
        /// 打印份数
        /// </summary>
        public string printtimes
        {
            get { return printTimesValue; }
            set { printTimesValue = value; }
        }

        /// <summary>
        /// 打印机名称
        /// </summary>
        public string printname
        {
            get { return printNameValue; }
            set { printNameValue = value; }
        }

        /// <summary>
        /// 是否重打印
        /// </summary>
        private string reprintFlagValue;
        public string reprintflag
        {
            get { return reprintFlagValue; }
            set { reprintFlagValue = value; }
        }

        /// <summary>
        /// 要打印的文件名，例如：可为signdoc.txt
        /// </summary>
        private string printFileValue;
        /// <summary>
        /// A file name relative to the current directory; printDocument_PrintPage opens it on every
        /// page it draws.
        /// </summary>
        public string printfile
        {
            get { return printFileValue; }
            set { printFileValue = value; }
        }

        /// <summary>
        /// 打印文件的类构造函数
        /// </summary>
        public Print()
        {
            // The config path is built from the process's current directory, not the executable's
            // folder, so the working directory decides which printConfig.xml is found.
            string currPath = Environment.CurrentDirectory.ToString();//当前路径
            string configFileName = "printConfig.xml";
            string filepath = string.Empty;

            XmlDocument xmlDoc = new XmlDocument();
            // A separator is added only when the directory path does not already end with one,
            // which avoids a doubled slash.
            if (currPath.EndsWith("/") || currPath.EndsWith("\\"))
            {
                filepath = currPath + configFileName;
            }
            else
            {
                filepath = currPath + "\\" + configFileName;
            }
            if (File.Exists(filepath))
            {
                // The default printer is set before the XML is loaded, so it remains in place when
                // the config has no printname element.
                this.printname = DefaultPrinter();
                xmlDoc.Load(filepath);
                // Only elements under config/content are examined. Each one is matched on its name
                // attribute, and a later element with the same name overwrites an earlier one.
                XmlNode root = xmlDoc.SelectSingleNode("//config/content");
                foreach (XmlNode node in root.SelectNodes("*"))
                {
                    // Only the element children of content are read; comments are skipped.
                    XmlElement element = (XmlElement)node;
                    if ("printflag".Equals(element.GetAttribute("name")))
                    {
                        this.printflag = node.InnerText;
                    }
                    if ("printname".Equals(element.GetAttribute("name")))
                    {
                        this.printname = node.InnerText;
                    }
                    if ("printtimes".Equals(element.GetAttribute("name")))
                    {
                        this.printtimes = node.InnerText;
                    }
                }
            }
            else
            {
                // Without a config file, printing defaults to a flag of "0" with an empty printer
                // name and an empty copy count.
                printflag = "0";
                printname = "";
                printtimes = "";
            }
        }

        /// <summary>
        /// 打印输出
        /// </summary>
        /// <param name="printername">打印机名称</param>
        public void printDoc(string printername)
        {
            //打印指定文件名的文件
            PrintDocument pd = new PrintDocument();
            //装载PrintDocument的PrintPage
            pd.PrinterSettings.PrinterName = printername;

            // The handler never sets HasMorePages, so each Print call produces exactly one page.
            pd.PrintPage += new PrintPageEventHandler(printDocument_PrintPage);//自定义打印
            // StandardPrintController sends the job straight to the spooler and does not show the
            // progress window that the default controller displays.
            pd.PrintController = new StandardPrintController();
            pd.Print();//这样可在不弹出打印提示框的情况下直接进行本地打印
        }
        /// <summary>
        /// 自定义打印起始位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            /*自定义打印位置*/
            StreamReader sr = new StreamReader(Environment.CurrentDirectory.ToString() + "\\" + printfile, System.Text.Encoding.UTF8);
            // Only the last line of the file survives this loop, so earlier lines are ignored. An
            // empty file leaves tempStr empty.
            string tempStr = string.Empty;
            while (!sr.EndOfStream)
            {
                tempStr = sr.ReadLine();
            }
            sr.Close();
            // Comma splitting is tried first. If it yields six or fewer fields, the line is
            // treated as "!^!"-delimited; for example, a line with no commas splits into one field
            // and is then split again.
            string[] cpStr = tempStr.Split(',');
            if (cpStr.Length <= 6)
            {
                cpStr = tempStr.Split(new string[] { "!^!" }, StringSplitOptions.None);
            }
            // Field layout used below: 8 is printed after the merchant-name label, 0 is the
            // merchant code, 9 the terminal, 1 the transaction type, 2 the order number, 3 the
            // serial number and 4 the amount; 5 is the time, 10 and 11 are the tip text and pay
            // code, and 12 to 14 are optional amounts. At least ten fields must be present.
            int mn = cpStr[8].Length;//计算商户名称字符个数
            // The name wraps at 11 characters per row. For example, 25 characters gives
            // ceil(25/11.0) = 3 rows of 11, 11 and 3, and an empty name gives 0 rows, so no name
            // row is drawn.
            int lines = Convert.ToInt32(Math.Ceiling(mn / 11.0));//计算行数
            if (lines > 3)
            {
                lines = 3;//只取前33个字符，超过的舍弃
            }
            // A reprint flag of "1" moves the title to x 0 and the label to x 90 to make room for
            // the longer reprint label. Otherwise they are drawn at x 30 and x 120.
            if ("1".Equals(reprintflag))
            {
                e.Graphics.DrawString("通联支付", new Font(new FontFamily("黑体"), 14, FontStyle.Bold | FontStyle.Italic), Brushes.Black, 0, 20);
                e.Graphics.DrawString("签购单[重打]", new Font(new FontFamily("黑体"), 11, FontStyle.Bold | FontStyle.Italic), Brushes.Black, 90, 22);
            }
            else
            {
                e.Graphics.DrawString("通联支付", new Font(new FontFamily("黑体"), 14, FontStyle.Bold | FontStyle.Italic), Brushes.Black, 30, 20);
                e.Graphics.DrawString("签购单", new Font(new FontFamily("黑体"), 11, FontStyle.Bold | FontStyle.Italic), Brushes.Black, 120, 22);
            }

            // line is the running y coordinate, and each row moves it down by 20. After the name
            // block it equals 55 + 20 * lines; for two rows, the name is drawn at 75 and 95.
            int line = 55;
            e.Graphics.DrawString("=============交易凭证=============", new Font(new FontFamily("黑体"), 8), Brushes.Black, 0, line);
            if (lines == 1)
            {
                line = line + 20 * lines;
                e.Graphics.DrawString("商户名称：" + cpStr[8], new Font(new FontFamily("黑体"), 8), Brushes.Black, 0, line);
            }
            else if (lines == 2)
            {
                int line1 = line + 20 * (lines - 1);
                line = line + 20 * lines;
                e.Graphics.DrawString("商户名称：" + cpStr[8].Substring(0, 11), new Font(new FontFamily("黑体"), 8), Brushes.Black, 0, line1);
                // For names of 12 to 22 characters, the second row takes whatever remains after
                // the first 11.
                e.Graphics.DrawString("          " + cpStr[8].Substring(11, mn - 11), new Font(new FontFamily("黑体"), 8), Brushes.Black, 0, line);
            }
            else if (lines == 3)
            {
                int line1 = line + 20 * (lines - 2);
                int line2 = line + 20 * (lines - 1);
                line = line + 20 * lines;
                e.Graphics.DrawString("商户名称：" + cpStr[8].Substring(0, 11), new Font(new FontFamily("黑体"), 8), Brushes.Black, 0, line1);
                e.Graphics.DrawString("          " + cpStr[8].Substring(11, 11), new Font(new FontFamily("黑体"), 8), Brushes.Black, 0, line2);
                // Above 33 characters, only characters 22 to 32 are drawn on the third row and the
                // rest is dropped.
                if (mn > 33)
                {
                    e.Graphics.DrawString("          " + cpStr[8].Substring(22, 11), new Font(new FontFamily("黑体"), 8), Brushes.Black, 0, line);
                }
                else
                {
                    e.Graphics.DrawString("          " + cpStr[8].Substring(22, mn - 22), new Font(new FontFamily("黑体"), 8), Brushes.Black, 0, line);
                }
            }
            line = line + 20;
            e.Graphics.DrawString("商户编码：" + cpStr[0], new Font(new FontFamily("黑体"), 8), Brushes.Black, 0, line);
            line = line + 20;
            e.Graphics.DrawString("终端编号：" + cpStr[9], new Font(new FontFamily("黑体"), 8), Brushes.Black, 0, line);
            line = line + 20;
            e.Graphics.DrawString("交易类型：" + cpStr[1], new Font(new FontFamily("黑体"), 8), Brushes.Black, 0, line);
            line = line + 20;
            e.Graphics.DrawString("订 单 号：" + cpStr[2], new Font(new FontFamily("黑体"), 8), Brushes.Black, 0, line);
            line = line + 20;
            e.Graphics.DrawString("流 水 号：" + cpStr[3], new Font(new FontFamily("黑体"), 8), Brushes.Black, 0, line);
            line = line + 20;
            e.Graphics.DrawString("交易金额：" + cpStr[4], new Font(new FontFamily("黑体"), 8), Brushes.Black, 0, line);
            // Each optional amount is drawn only when its field exists and is not "", "0", "0.0"
            // or "0.00". A skipped amount does not advance line, so the rows below move up.
            if (cpStr.Length >= 13 && !"".Equals(cpStr[12]) && !"0".Equals(cpStr[12]) && !"0.0".Equals(cpStr[12]) && !"0.00".Equals(cpStr[12]))
            {
                line = line + 20;
                e.Graphics.DrawString("优惠金额：" + cpStr[12], new Font(new FontFamily("黑体"), 8), Brushes.Black, 0, line);
            }
            if (cpStr.Length >= 14 && !"".Equals(cpStr[13]) && !"0".Equals(cpStr[13]) && !"0.0".Equals(cpStr[13]) && !"0.00".Equals(cpStr[13]))
            {
                line = line + 20;
                e.Graphics.DrawString("会员金额：" + cpStr[13], new Font(new FontFamily("黑体"), 8), Brushes.Black, 0, line);
            }
            if (cpStr.Length >= 15 && !"".Equals(cpStr[14]) && !"0".Equals(cpStr[14]) && !"0.0".Equals(cpStr[14]) && !"0.00".Equals(cpStr[14]))
            {
                line = line + 20;
                e.Graphics.DrawString("支付金额：" + cpStr[14], new Font(new FontFamily("黑体"), 8), Brushes.Black, 0, line);
            }
            line = line + 20;
            e.Graphics.DrawString("交易时间：" + cpStr[5], new Font(new FontFamily("黑体"), 8), Brushes.Black, 0, line);
            // A 40-unit gap is left before the separator, which is double the normal row step.
            line = line + 40;
            e.Graphics.DrawString("----------------------------------", new Font(new FontFamily("黑体"), 8), Brushes.Black, 0, line);
            line = line + 20;
            e.Graphics.DrawString("交易成功，请留意资金变化。", new Font(new FontFamily("黑体"), 8), Brushes.Black, 0, line);
            // Twelve or more fields means the tip and pay-code fields are present. Shorter lines
            // take the else branch, which draws only the closing separator.
            if (cpStr.Length >= 12)
            {
                string transTips = cpStr[10];
                string payCode = cpStr[11];
                int n = 0;
                int tipline = 0;
                if (!"".Equals(transTips))
                {
                    n = transTips.Length;
                    // The tip text uses the larger 12-point font, wraps at 11 characters and is
                    // capped at two rows. For example, 15 characters gives rows of 11 and 4, and
                    // 30 characters gives 11 and 11 with the rest dropped.
                    tipline = Convert.ToInt32(Math.Ceiling(n / 11.0));//计算交易提示行数
                    if (tipline > 2)
                    {
                        tipline = 2;//只取前22个字符
                    }
                    if (tipline == 1)
                    {
                        // Tip rows step 25 below the preceding text and then 20 between rows, to
                        // allow for the larger font.
                        line = line + 25;
                        e.Graphics.DrawString(transTips, new Font(new FontFamily("黑体"), 12), Brushes.Black, 0, line);
                    }
                    if (tipline == 2)
                    {
                        int line1 = line + 25;
                        line = line + 25 + 20;
                        e.Graphics.DrawString(transTips.Substring(0, 11), new Font(new FontFamily("黑体"), 12), Brushes.Black, 0, line1);
                        if (n > 22)
                        {
                            e.Graphics.DrawString(transTips.Substring(11, 11), new Font(new FontFamily("黑体"), 12), Brushes.Black, 0, line);
                        }
                        else
                        {
                            e.Graphics.DrawString(transTips.Substring(11, n - 11), new Font(new FontFamily("黑体"), 12), Brushes.Black, 0, line);
                        }
                    }
                }
                if (!"".Equals(payCode))
                {
                    line = line + 25;
                    // The bitmap is generated at a larger size and then scaled into a 100 by 100
                    // square at x 40. The source rectangle covers the whole image. The bitmap is
                    // disposed once drawn, and line moves past the image's 100-unit height.
                    Bitmap qrCode = QRCode.GenByZXingNet(payCode, 300);//生成二维码
                    Rectangle rectangle = new Rectangle(40, line, 100, 100);
                    e.Graphics.DrawImage(qrCode, rectangle, 0, 0, qrCode.Width, qrCode.Height, GraphicsUnit.Pixel);//贴二维码图片
                    qrCode.Dispose();
                    line = line + 100;
                }
                // The closing separator is drawn 25 below the last tip row or the QR code,
                // whichever comes last.
                line = line + 25;
                e.Graphics.DrawString("----------------------------------", new Font(new FontFamily("黑体"), 8), Brushes.Black, 0, line);
            }
            else//代表旧版本，无交易提示，无二维码
            {
                line = line + 25;
                e.Graphics.DrawString("----------------------------------", new Font(new FontFamily("黑体"), 8), Brushes.Black, 0, line);
            }
        }

        /// <summary>
        /// 结算打印输出
        /// </summary>
        /// <param name="printername">打印机名称</param>
        public void printAccountDoc(string printername)
        {
            //打印指定文件名的文件
            PrintDocument pd = new PrintDocument();
            //装载PrintDocument的PrintPage
            pd.PrinterSettings.PrinterName = printername;

            // This handler takes its data from account.txt rather than from printfile, so
            // printfile does not affect settlement printing.
            pd.PrintPage += new PrintPageEventHandler(printAccountDoc_PrintPage);//自定义打印
            pd.PrintController = new StandardPrintController();
            pd.Print();//这样可在不弹出打印提示框的情况下直接进行本地打印
        }

        /// <summary>
        /// 自定义打印起始位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void printAccountDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            /*自定义打印位置*/
            StreamReader sr = new StreamReader(Environment.CurrentDirectory.ToString() + "\\account.txt", System.Text.Encoding.UTF8);
            string tempStr = string.Empty;
            while (!sr.EndOfStream)
            {
                tempStr = sr.ReadLine();
            }
            sr.Close();
            // The delimiter choice works as in printDocument_PrintPage. Here field 0 is the
            // merchant name, 1 to 4 are the code, terminal, batch and settlement time, and fields
            // from 5 onward are table rows.
            string[] cpStr = tempStr.Split(',');
            if (cpStr.Length <= 6)//打印结果用!^!分隔
            {
                cpStr = tempStr.Split(new string[] { "!^!" }, StringSplitOptions.None);
            }
            int mn = cpStr[0].Length;//计算商户名称字符个数
            // The name uses the same 11-characters-per-row wrapping, capped at three rows; an
            // empty name produces no name row.
            int lines = Convert.ToInt32(Math.Ceiling(mn / 11.0));//计算行数
            if (lines > 3)
            {
                lines = 3;//只取前33个字符
            }
            // The title is always drawn at the non-reprint positions, since reprintflag is not
            // checked here.
            e.Graphics.DrawString("通联支付", new Font(new FontFamily("黑体"), 14, FontStyle.Bold | FontStyle.Italic), Brushes.Black, 30, 20);
            e.Graphics.DrawString("签购单", new Font(new FontFamily("黑体"), 11, FontStyle.Bold | FontStyle.Italic), Brushes.Black, 120, 22);
            e.Graphics.DrawString("============结算总计单============", new Font(new FontFamily("黑体"), 8), Brushes.Black, 0, 55);
            // Y positions here are computed from 55 directly rather than from a running variable.
            // Each name row sits 20 below the previous one, so the last name row is at 55 + 20 *
            // lines.
            if (lines == 1)
            {
                e.Graphics.DrawString("商户名称：" + cpStr[0], new Font(new FontFamily("黑体"), 8), Brushes.Black, 0, 55 + 20 * lines);
            }
            else if (lines == 2)
            {
                e.Graphics.DrawString("商户名称：" + cpStr[0].Substring(0, 11), new Font(new FontFamily("黑体"), 8), Brushes.Black, 0, 55 + 20 * (lines - 1));
                e.Graphics.DrawString("          " + cpStr[0].Substring(11, mn - 11), new Font(new FontFamily("黑体"), 8), Brushes.Black, 0, 55 + 20 * lines);
            }
            else if (lines == 3)
            {
                e.Graphics.DrawString("商户名称：" + cpStr[0].Substring(0, 11), new Font(new FontFamily("黑体"), 8), Brushes.Black, 0, 55 + 20 * (lines - 2));
                e.Graphics.DrawString("          " + cpStr[0].Substring(11, 11), new Font(new FontFamily("黑体"), 8), Brushes.Black, 0, 55 + 20 * (lines - 1));
                if (mn > 33)
                {
                    e.Graphics.DrawString("          " + cpStr[0].Substring(22, 11), new Font(new FontFamily("黑体"), 8), Brushes.Black, 0, 55 + 20 * lines);
                }
                else
                {
                    e.Graphics.DrawString("          " + cpStr[0].Substring(22, mn - 22), new Font(new FontFamily("黑体"), 8), Brushes.Black, 0, 55 + 20 * lines);
                }
            }
            // The fixed rows follow at 20-unit steps below the name block; with one name row, the
            // merchant code is drawn at 95.
            e.Graphics.DrawString("商户编码：" + cpStr[1], new Font(new FontFamily("黑体"), 8), Brushes.Black, 0, 75 + 20 * lines);
            e.Graphics.DrawString("终端编号：" + cpStr[2], new Font(new FontFamily("黑体"), 8), Brushes.Black, 0, 95 + 20 * lines);
            e.Graphics.DrawString("批 次 号：" + cpStr[3], new Font(new FontFamily("黑体"), 8), Brushes.Black, 0, 115 + 20 * lines);
            e.Graphics.DrawString("结算时间：" + cpStr[4], new Font(new FontFamily("黑体"), 8), Brushes.Black, 0, 135 + 20 * lines);
            e.Graphics.DrawString("交易类型    交易笔数    交易金额", new Font(new FontFamily("黑体"), 8), Brushes.Black, 0, 155 + 20 * lines);
            // Rows run from field 5 through the second-to-last field, so the final field is never
            // drawn. For example, 9 fields draw fields 5 and 6 at y 175 and 195, plus 20 * lines.
            for (int i = 5; i < cpStr.Length - 1; i++)
            {
                int line = i - 5;
                e.Graphics.DrawString(cpStr[i], new Font(new FontFamily("黑体"), 8), Brushes.Black, 0, 175 + 20 * line + 20 * lines);
            }
            // The separator sits 40 below the last table row. With 9 fields it is at 215 + 20 * 2
            // = 255, plus 20 * lines, which is 60 below the row drawn at 195.
            e.Graphics.DrawString("----------------------------------", new Font(new FontFamily("黑体"), 8), Brushes.Black, 0, 215 + 20 * (cpStr.Length - 7) + 20 * lines);
            e.Graphics.DrawString("结算单。", new Font(new FontFamily("黑体"), 8), Brushes.Black, 0, 235 + 20 * (cpStr.Length - 7) + 20 * lines);
        }

        //用于打印文件
        private static System.Drawing.Printing.PrintDocument fPrintDocument = new System.Drawing.Printing.PrintDocument();
    }
}
