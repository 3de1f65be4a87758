using gardelio;
using System;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml;

namespace GardelioExample
{
    /// <summary>
    /// gardelio 调用示例：用法 GardelioExample.exe 存放transConfig.xml的目录，依次调用 trans 的每个接口并打印结果
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            // 把 commonConfig 中每个地址的主机换成 App.config 的 payserver
            string host = ConfigurationManager.AppSettings["payserver"];
            foreach (FieldInfo field in typeof(commonConfig).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                string url = field.GetValue(null) as string;
                if (url != null && url.StartsWith("http://"))
                {
                    field.SetValue(null, Regex.Replace(url, "^http://[^:/]+", "http://" + host));
                }
            }
            Environment.CurrentDirectory = args[0];

            // 读取商户号、终端号，QuryMsg 取得密钥后写回 parm1、parm2（与设置窗口相同）
            string configFile = Path.Combine(args[0], "transConfig.xml");
            XmlDocument xml = new XmlDocument();
            xml.Load(configFile);
            XmlNode content = xml.SelectSingleNode("//config/content");
            string cusid = content.SelectSingleNode("param[@name='cusid']").InnerText;
            string appid = content.SelectSingleNode("param[@name='appid']").InnerText;
            responseData r = Show("QuryMsg", new trans().QuryMsg(new requestData { function = "QuryMsg", cusid = cusid, appid = appid }));
            if ("0000".Equals(r.retcode))
            {
                SetParam(xml, content, "parm1", r.reskey);
                SetParam(xml, content, "parm2", r.cusname);
                xml.Save(configFile);
            }

            string payTrxid = Show("ScanPay pay", new trans().ScanPay(new requestData { function = "pay", trxamt = "1250", authcode = "134567890123456789" })).trxid;
            Show("ScanPay query", new trans().ScanPay(new requestData { function = "query", trxid = payTrxid }));
            string day = DateTime.Now.ToString("yyyyMMdd");
            if ("0000".Equals(Show("QuryReport", new trans().QuryReport(new requestData { function = "QuryReport", paytype = "ALL", content = day })).retcode))
            {
                string[] report = File.ReadAllLines(Path.Combine(args[0], commonConfig.WriteQuryReport));
                Console.WriteLine("    " + report[report.Length - 1]);
            }
            Show("CodeConfig Qury", new trans().CodeConfig(new requestData { function = "Qury" }));
            r = Show("ReceiveCodeTransTesult", new trans().ReceiveCodeTransTesult(new requestData { user_id = cusid + appid, last_seq = "0", size = "1" }));
            Show("Notify", new trans().Notify(new requestData { trxid = r.trxid ?? payTrxid }));
            Show("QuryCofigs", new trans().QuryCofigs(new requestData { function = "Qury", type = "scan" }));
            Show("PosTrans", new trans().PosTrans(new requestData
            {
                function = "Insert", MerchantNumber = cusid, MerchantName = "示例商户", TerminalNumber = "10000001", trxamt = "3000",
                TransDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), paytype = "借记卡", PosTraceNumber = "000001", OldTraceNumber = "",
                HostSerialNumber = "000000000001", AuthNumber = "", CardNumber = "6200********0001", BatchNumber = "000001"
            }));
            Show("QuryTrans", new trans().QuryTrans(new requestData { function = "QuryTrans" }));
            Show("AmtOcr", new trans().AmtOcr(new requestData { img = AmountImage("12.50") }));
            Show("QuryCardCode", new trans().QuryCardCode(new requestData { function = "queryCard", trxamt = "1250", ticketno = "134567890123456789" }));
        }

        /// <summary>
        /// 写入或新增一个参数
        /// </summary>
        static void SetParam(XmlDocument xml, XmlNode content, string name, string value)
        {
            XmlElement node = (XmlElement)content.SelectSingleNode("param[@name='" + name + "']");
            if (node == null)
            {
                node = xml.CreateElement("param");
                node.SetAttribute("name", name);
                content.AppendChild(node);
            }
            node.InnerText = value;
        }

        /// <summary>
        /// 打印返回码、信息及数据表
        /// </summary>
        static responseData Show(string name, responseData r)
        {
            Console.WriteLine(name + ": " + r.retcode + " " + r.retmsg
                + (r.trxid != null ? " trxid=" + r.trxid : "") + (r.amtocr != null ? " amtocr=" + r.amtocr : ""));
            foreach (DataTable table in new[] { r.codeconfig, r.configsmsg, r.transmsg })
            {
                if (table != null)
                {
                    foreach (DataRow row in table.Rows)
                    {
                        Console.WriteLine("    " + string.Join(" | ", row.ItemArray));
                    }
                }
            }
            return r;
        }

        /// <summary>
        /// 生成白底黑字的金额图片，返回 Base64
        /// </summary>
        static string AmountImage(string text)
        {
            using (Bitmap bmp = new Bitmap(240, 80))
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font font = new Font(FontFamily.GenericSansSerif, 36))
            using (MemoryStream ms = new MemoryStream())
            {
                g.Clear(Color.White);
                g.DrawString(text, font, Brushes.Black, 10, 10);
                bmp.Save(ms, ImageFormat.Png);
                return Convert.ToBase64String(ms.ToArray());
            }
        }
    }
}
