// 替身：代替 gardelio 所访问的支付服务器（交易接口、码牌通知接口、金额识别接口），仅供本机测试使用。
using gardelio;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace PayServer
{
    /// <summary>
    /// 支付服务替身：监听 127.0.0.1 的 9080、9998、15521 端口，按 commonConfig 的地址应答，状态全部在内存中
    /// </summary>
    public class Server
    {
        /// <summary>
        /// 商户（来自数据文件）
        /// </summary>
        public class Merchant
        {
            public string cusid, appid, key, name;
            public List<Plate> plates = new List<Plate>();
            public List<Dictionary<string, string>> rates = new List<Dictionary<string, string>>();
        }

        /// <summary>
        /// 码牌
        /// </summary>
        public class Plate
        {
            public string cusid, codeid, custremark, audioremark, audiocontent;
        }

        /// <summary>
        /// 交易记录。function：pay、prepay、cancel、refund、prefinish、precancel、prerefund、card（刷卡上送）、code（码牌收款）；
        /// state：正常、已撤销、已完成、部分退款、已退款；left：尚可退的金额（分）
        /// </summary>
        public class Tx
        {
            public string cusid, appid, trxid, reqsn, function, paytype, fintime, oldtrxid, custremark, state = "正常";
            public long trxamt, left;
            public Dictionary<string, string> card;
        }

        /// <summary>
        /// 码牌收款通知
        /// </summary>
        public class Notice
        {
            public int seq;
            public string user_id, codeid, trxid;
            public bool delivered;
        }

        private readonly object sync = new object();
        private readonly HttpListener listener = new HttpListener();
        private readonly List<Merchant> merchants;
        private readonly List<Plate> plates = new List<Plate>();
        private readonly List<Tx> trans = new List<Tx>();
        private readonly List<Notice> notices = new List<Notice>();
        private readonly HashSet<string> notified = new HashSet<string>();
        private readonly byte[] voice;
        private int serial;

        private Server(string dataFile)
        {
            merchants = JsonConvert.DeserializeObject<List<Merchant>>(File.ReadAllText(dataFile, Encoding.UTF8));
            foreach (Merchant m in merchants)
            {
                foreach (Plate p in m.plates)
                {
                    p.cusid = m.cusid;
                    plates.Add(p);
                }
            }
            voice = File.ReadAllBytes(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(dataFile)), "voice.mp3"));
        }

        /// <summary>
        /// 读取数据文件（同目录下需有 voice.mp3）并开始监听，立即返回
        /// </summary>
        public static Server Start(string dataFile)
        {
            Server s = new Server(dataFile);
            foreach (int port in new[] { 9080, 9998, 15521 })
            {
                s.listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            }
            s.listener.Start();
            Thread t = new Thread(s.Loop);
            t.IsBackground = true;
            t.Start();
            return s;
        }

        /// <summary>
        /// 停止监听
        /// </summary>
        public void Stop()
        {
            listener.Close();
        }

        private void Loop()
        {
            while (true)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        private void Handle(HttpListenerContext ctx)
        {
            string text;
            try
            {
                string path = ctx.Request.Url.AbsolutePath;
                string body;
                using (StreamReader reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                {
                    body = reader.ReadToEnd();
                }
                Dictionary<string, string> form = ParseForm(body);
                if (path == "/stub/voice.mp3")
                {
                    ctx.Response.ContentType = "audio/mp3";
                    ctx.Response.ContentLength64 = voice.Length;
                    ctx.Response.OutputStream.Write(voice, 0, voice.Length);
                    ctx.Response.Close();
                    return;
                }
                if (path.StartsWith("/WebService/"))
                {
                    text = Api(path.Substring(path.LastIndexOf('/') + 1), form);
                }
                else if (path == "/notice/api/receive_message.json")
                {
                    text = Receive(form, ctx.Request.Url.Host);
                }
                else if (path == "/api/amtOcr")
                {
                    text = new JObject { { "amtocr", Ocr(V(form, "img")) } }.ToString(Formatting.None);
                }
                else if (path == "/stub/paycode")
                {
                    lock (sync)
                    {
                        text = PayCode(form).ToString(Formatting.None);
                    }
                }
                else if (path == "/stub/state")
                {
                    lock (sync)
                    {
                        text = JsonConvert.SerializeObject(new { transactions = trans, plates, notices, notified }, Formatting.Indented);
                    }
                }
                else
                {
                    ctx.Response.StatusCode = 404;
                    text = Fail(null, "1009", "地址不存在").ToString(Formatting.None);
                }
            }
            catch (Exception ex)
            {
                text = Fail(null, "1009", "系统错误：" + ex.Message).ToString(Formatting.None);
            }
            byte[] data = Encoding.UTF8.GetBytes(text);
            ctx.Response.ContentType = "application/json;charset=utf-8";
            ctx.Response.ContentLength64 = data.Length;
            ctx.Response.OutputStream.Write(data, 0, data.Length);
            ctx.Response.Close();
        }

        /// <summary>
        /// 表单解码（只解码一次，'+' 为空格）
        /// </summary>
        private static Dictionary<string, string> ParseForm(string body)
        {
            Dictionary<string, string> form = new Dictionary<string, string>();
            foreach (string part in body.Split('&'))
            {
                int i = part.IndexOf('=');
                if (i > 0)
                {
                    form[WebUtility.UrlDecode(part.Substring(0, i))] = WebUtility.UrlDecode(part.Substring(i + 1));
                }
            }
            return form;
        }

        private static string V(Dictionary<string, string> dic, string name)
        {
            string value;
            return dic.TryGetValue(name, out value) && value != null ? value : "";
        }

        private static JObject Fail(Merchant m, string retcode, string retmsg)
        {
            JObject r = new JObject { { "retcode", retcode }, { "retmsg", retmsg } };
            if (m != null)
            {
                r["cusid"] = m.cusid;
                r["appid"] = m.appid;
                r["cusname"] = m.name;
            }
            return r;
        }

        private static JObject Ok(Merchant m, string retmsg)
        {
            return Fail(m, "0000", retmsg);
        }

        /// <summary>
        /// 签名接口：req_str 验签、分发、应答签名（QuryMsg 以 appid 为密钥，其余用商户密钥）
        /// </summary>
        private string Api(string name, Dictionary<string, string> form)
        {
            if (V(form, "req_str") == "")
            {
                return Fail(null, "1003", "缺少参数req_str").ToString(Formatting.None);
            }
            Dictionary<string, string> q = AppUtil.JsonToDictionary(form["req_str"]);
            Merchant m = merchants.Find(x => x.cusid == V(q, "cusid") && x.appid == V(q, "appid"));
            string key = name == "QuryMsg" ? V(q, "appid") : m == null ? null : m.key;
            JObject r;
            if (m == null)
            {
                r = Fail(null, "1001", "商户号或终端号不存在");
            }
            else if (V(q, "sign") != AppUtil.sign(q, key))
            {
                r = Fail(m, "1002", "签名错误");
            }
            else
            {
                lock (sync)
                {
                    r = Dispatch(name, m, q);
                }
            }
            if (key != null)
            {
                r["sign"] = AppUtil.sign(AppUtil.JsonToDictionary(r.ToString()), key);
            }
            return r.ToString(Formatting.None);
        }

        private JObject Dispatch(string name, Merchant m, Dictionary<string, string> q)
        {
            switch (name)
            {
                case "QuryMsg":
                    JObject r = Ok(m, "商户信息查询成功");
                    r["reskey"] = m.key;
                    return r;
                case "Pay":
                    return Pay(m, q);
                case "QuryReport":
                    return Report(m, V(q, "paytype"), V(q, "content"));
                case "CodeConfig":
                    return CodeConfig(m, q);
                case "QuryCofigs":
                    r = Ok(m, "费率查询成功");
                    r["data"] = JArray.FromObject(m.rates.Where(x => V(x, "type") == V(q, "type")));
                    return r;
                case "QuryTrans":
                    r = Ok(m, "交易查询成功");
                    r["data"] = new JArray(trans.Where(t => t.cusid == m.cusid).Select(t => new JObject {
                        { "trxid", t.trxid }, { "reqsn", t.reqsn }, { "function", t.function }, { "paytype", t.paytype },
                        { "trxamt", t.trxamt.ToString() }, { "fintime", t.fintime }, { "state", t.state }, { "custremark", t.custremark ?? "" } }));
                    return r;
                case "PosTrans":
                    return PosTrans(m, q);
                case "QuryCardCode":
                    return CardCode(m, q);
                case "Notify":
                    Tx n = trans.Find(t => t.cusid == m.cusid && t.function == "code" && t.trxid == V(q, "trxid"));
                    if (n == null)
                    {
                        return Fail(m, "1004", "码牌交易不存在");
                    }
                    notified.Add(n.trxid);
                    return Ok(m, "通知成功");
            }
            return Fail(m, "1009", "接口不存在");
        }

        /// <summary>
        /// 按付款码前两位判断支付方式
        /// </summary>
        private static string PayTypeOf(string code)
        {
            int prefix;
            if (code.Length >= 2 && int.TryParse(code.Substring(0, 2), out prefix))
            {
                if (prefix >= 10 && prefix <= 15) return "甲钱包支付";
                if (prefix >= 25 && prefix <= 30) return "乙钱包支付";
                if (prefix == 62) return "银行二维码";
            }
            return "其他支付";
        }

        private Tx NewTx(Merchant m, string function, string paytype, long amt, DateTime time)
        {
            serial++;
            Tx t = new Tx
            {
                cusid = m.cusid, appid = m.appid, function = function, paytype = paytype, trxamt = amt, left = amt,
                trxid = time.ToString("yyyyMMdd") + serial.ToString("D8"), reqsn = "SN" + time.ToString("yyyyMMdd") + serial.ToString("D8"),
                fintime = time.ToString("yyyyMMddHHmmss")
            };
            trans.Add(t);
            return t;
        }

        private static JObject TxReply(Merchant m, Tx t, string retmsg)
        {
            JObject r = Ok(m, retmsg);
            r["paytypeneme"] = t.paytype;
            r["reqsn"] = t.reqsn;
            r["trxid"] = t.trxid;
            r["trxamt"] = t.trxamt.ToString();
            r["fintime"] = t.fintime;
            return r;
        }

        /// <summary>
        /// 扫码交易：支付、预授权及其撤销、退款、完成，查询
        /// </summary>
        private JObject Pay(Merchant m, Dictionary<string, string> q)
        {
            string f = V(q, "function");
            long amt;
            bool hasAmt = long.TryParse(V(q, "trxamt"), out amt) && amt > 0;
            if (f == "pay" || f == "prepay")
            {
                if (!hasAmt || V(q, "authcode") == "")
                {
                    return Fail(m, "1003", "缺少交易金额或付款码");
                }
                return TxReply(m, NewTx(m, f, PayTypeOf(V(q, "authcode")), amt, DateTime.Now), "交易成功");
            }
            string trxid = V(q, "trxid"), oldreqsn = V(q, "oldreqsn");
            Tx o = trans.Find(t => t.cusid == m.cusid && ((trxid != "" && t.trxid == trxid) || (oldreqsn != "" && t.reqsn == oldreqsn)));
            if (o == null)
            {
                return Fail(m, "1004", "原交易不存在");
            }
            if (f == "query")
            {
                return TxReply(m, o, "查询成功");
            }
            if (!hasAmt)
            {
                return Fail(m, "1003", "缺少交易金额");
            }
            bool allowed;
            switch (f)
            {
                case "cancel": allowed = o.function == "pay" && o.state == "正常" && amt == o.trxamt; break;
                case "refund": allowed = o.function == "pay" && o.state != "已撤销" && amt <= o.left; break;
                case "prefinish": allowed = o.function == "prepay" && o.state == "正常" && amt <= o.trxamt; break;
                case "precancel": allowed = o.function == "prepay" && o.state == "正常" && amt == o.trxamt; break;
                case "prerefund": allowed = o.function == "prefinish" && amt <= o.left; break;
                default: return Fail(m, "1003", "不支持的交易类型");
            }
            if (!allowed)
            {
                return Fail(m, "1005", "原交易状态或金额不允许此操作");
            }
            if (f == "cancel" || f == "precancel")
            {
                o.state = "已撤销";
                o.left = 0;
            }
            else if (f == "prefinish")
            {
                o.state = "已完成";
            }
            else
            {
                o.left -= amt;
                o.state = o.left == 0 ? "已退款" : "部分退款";
            }
            Tx n = NewTx(m, f, o.paytype, amt, DateTime.Now);
            n.oldtrxid = o.trxid;
            return TxReply(m, n, "交易成功");
        }

        /// <summary>
        /// 结算汇总：content 为日期 yyyyMMdd，paytype 为 ALL 或某一支付方式。
        /// 笔数含支付、预授权完成、刷卡、码牌收款及撤销、退款；金额为净额（撤销、退款相减）；预授权及其撤销不计
        /// </summary>
        private JObject Report(Merchant m, string paytype, string day)
        {
            if (paytype == "" || day == "")
            {
                return Fail(m, "1003", "缺少支付方式或日期");
            }
            Func<Tx, int> sign = t => t.function == "cancel" || t.function == "refund" || t.function == "prerefund" ? -1
                : t.function == "prepay" || t.function == "precancel" ? 0 : 1;
            JArray rows = new JArray();
            foreach (IGrouping<string, Tx> g in trans.Where(t => t.cusid == m.cusid && t.fintime.StartsWith(day) && sign(t) != 0
                && (paytype == "ALL" || t.paytype == paytype)).GroupBy(t => t.paytype))
            {
                string count = g.Count().ToString();
                string sum = (g.Sum(t => sign(t) * t.trxamt) / 100m).ToString("0.00", CultureInfo.InvariantCulture);
                rows.Add(new JObject { { "TRANSTYPE", g.Key + "      " + count + "      " + sum }, { "TRANSC", count }, { "TRXAMT", sum } });
            }
            JObject r = Ok(m, "结算查询成功");
            r["batchn"] = day;
            r["fintime"] = DateTime.Now.ToString("yyyyMMddHHmmss");
            r["data"] = rows;
            return r;
        }

        /// <summary>
        /// 码牌配置：Add、Del、Qury
        /// </summary>
        private JObject CodeConfig(Merchant m, Dictionary<string, string> q)
        {
            string codeid = V(q, "codeid");
            switch (V(q, "function"))
            {
                case "Add":
                    if (codeid == "" || V(q, "custremark") == "" || V(q, "audioremark") == "" || V(q, "audiocontent") == "")
                    {
                        return Fail(m, "1003", "缺少码牌参数");
                    }
                    if (plates.Any(p => p.codeid == codeid))
                    {
                        return Fail(m, "1006", "码牌编号已被使用");
                    }
                    plates.Add(new Plate { cusid = m.cusid, codeid = codeid, custremark = V(q, "custremark"), audioremark = V(q, "audioremark"), audiocontent = V(q, "audiocontent") });
                    return Ok(m, "码牌添加成功");
                case "Del":
                    if (plates.RemoveAll(p => p.cusid == m.cusid && p.codeid == codeid) == 0)
                    {
                        return Fail(m, "1004", "码牌不存在");
                    }
                    return Ok(m, "码牌删除成功");
                case "Qury":
                    JObject r = Ok(m, "码牌查询成功");
                    r["data"] = new JArray(plates.Where(p => p.cusid == m.cusid).Select(p => new JObject {
                        { "codeid", p.codeid }, { "custremark", p.custremark }, { "audioremark", p.audioremark }, { "audiocontent", p.audiocontent } }));
                    return r;
            }
            return Fail(m, "1003", "不支持的操作");
        }

        /// <summary>
        /// 刷卡交易上送
        /// </summary>
        private JObject PosTrans(Merchant m, Dictionary<string, string> q)
        {
            long amt;
            DateTime time;
            if (V(q, "MerchantNumber") == "" || V(q, "MerchantName") == "" || V(q, "TerminalNumber") == "" || V(q, "paytype") == ""
                || !long.TryParse(V(q, "trxamt"), out amt)
                || !DateTime.TryParseExact(V(q, "TransDate"), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out time))
            {
                return Fail(m, "1003", "缺少刷卡交易参数");
            }
            Tx t = NewTx(m, "card", V(q, "paytype"), amt, time);
            t.card = new Dictionary<string, string>();
            foreach (string name in new[] { "MerchantNumber", "MerchantName", "TerminalNumber", "PosTraceNumber", "OldTraceNumber", "HostSerialNumber", "AuthNumber", "CardNumber", "BatchNumber" })
            {
                t.card[name] = V(q, name);
            }
            JObject r = Ok(m, "刷卡交易上送成功");
            r["trxid"] = t.trxid;
            return r;
        }

        /// <summary>
        /// 扫码枪码值识别：付款码前缀对应支付方式，其余视为卡券；结果放在 retmsg 与 codetype
        /// </summary>
        private JObject CardCode(Merchant m, Dictionary<string, string> q)
        {
            string ticketno = V(q, "ticketno");
            if (ticketno == "" || V(q, "trxamt") == "")
            {
                return Fail(m, "1003", "缺少金额或码值");
            }
            string type = PayTypeOf(ticketno);
            type = type == "其他支付" ? "卡券" : type;
            JObject r = Ok(m, type == "卡券" ? "卡券" : "付款码：" + type);
            r["codetype"] = type;
            return r;
        }

        /// <summary>
        /// 测试用：码牌收款，生成交易并排入通知
        /// </summary>
        private JObject PayCode(Dictionary<string, string> form)
        {
            Plate p = plates.Find(x => x.codeid == V(form, "codeid"));
            long amt;
            if (p == null || !long.TryParse(V(form, "trxamt"), out amt) || amt <= 0)
            {
                return Fail(null, "1004", "码牌不存在或金额错误");
            }
            Merchant m = merchants.Find(x => x.cusid == p.cusid);
            Tx t = NewTx(m, "code", "甲钱包支付", amt, DateTime.Now);
            t.custremark = V(form, "custremark");
            notices.Add(new Notice { seq = notices.Count + 1, user_id = m.cusid + m.appid, codeid = p.codeid, trxid = t.trxid });
            Monitor.PulseAll(sync);
            JObject r = Ok(null, "码牌收款成功");
            r["trxid"] = t.trxid;
            return r;
        }

        /// <summary>
        /// 码牌通知长轮询：无通知时最多等待约2秒，每条通知只送出一次
        /// </summary>
        private string Receive(Dictionary<string, string> form, string host)
        {
            int size;
            int.TryParse(V(form, "size"), out size);
            string uid = V(form, "user_id");
            JArray list = new JArray();
            lock (sync)
            {
                DateTime end = DateTime.Now.AddSeconds(2);
                List<Notice> found;
                while ((found = notices.Where(n => !n.delivered && n.user_id == uid).Take(Math.Max(size, 1)).ToList()).Count == 0)
                {
                    int wait = (int)(end - DateTime.Now).TotalMilliseconds;
                    if (wait <= 0)
                    {
                        break;
                    }
                    Monitor.Wait(sync, wait);
                }
                foreach (Notice n in found)
                {
                    n.delivered = true;
                    Tx t = trans.Find(x => x.trxid == n.trxid);
                    Merchant m = merchants.Find(x => x.cusid == t.cusid);
                    Plate p = plates.Find(x => x.codeid == n.codeid);
                    JObject content = new JObject {
                        { "trxstatus", "0000" }, { "cusid", t.cusid }, { "paytypeneme", t.paytype }, { "bizseq", t.reqsn }, { "trxid", t.trxid },
                        { "amount", t.trxamt.ToString() }, { "timestamp", t.fintime }, { "cusname", m.name }, { "termid", n.codeid },
                        { "custremark", p != null ? p.custremark : "" }, { "audiostr", "http://" + host + ":9080/stub/voice.mp3?trxid=" + t.trxid } };
                    if (t.custremark != "")
                    {
                        content["trxreserve"] = t.custremark;
                    }
                    list.Add(new JObject { { "seq", n.seq }, { "content", content.ToString(Formatting.None) } });
                }
            }
            return list.ToString(Formatting.None);
        }

        /// <summary>
        /// 金额识别：图片交给 tesseract 识别，只保留数字与小数点
        /// </summary>
        private static string Ocr(string base64)
        {
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllBytes(file, Convert.FromBase64String(base64));
                ProcessStartInfo psi = new ProcessStartInfo("tesseract", "\"" + file + "\" stdout --psm 7 -c tessedit_char_whitelist=0123456789.")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true
                };
                using (Process p = Process.Start(psi))
                {
                    string output = p.StandardOutput.ReadToEnd();
                    p.StandardError.ReadToEnd();
                    p.WaitForExit();
                    return new string(output.Where(c => (c >= '0' && c <= '9') || c == '.').ToArray());
                }
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
