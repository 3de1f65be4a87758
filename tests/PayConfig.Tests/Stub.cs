using System.Collections.Generic;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace PayConfig.Tests
{
    /// <summary>
    /// The payment-server stand-in's tester requests, and its two merchants.
    /// </summary>
    public static class Stub
    {
        public const string Cusid = "990440148166000", Appid = "00000001", Key = "stubkey0001";
        public const string Cusid2 = "990440148166001", Appid2 = "00000002", Key2 = "stubkey0002";

        /// <summary>Pays a code plate as a customer would; returns the new trxid.</summary>
        public static string PayCode(string codeid, string fen, string custremark)
        {
            using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                string reply = client.UploadString("http://127.0.0.1:9080/stub/paycode",
                    "codeid=" + codeid + "&trxamt=" + fen + "&custremark=" + WebUtility.UrlEncode(custremark));
                return (string)JObject.Parse(reply)["trxid"];
            }
        }

        /// <summary>The stand-in's whole state: transactions, plates, notices, notified.</summary>
        public static JObject State()
        {
            using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
            {
                return JObject.Parse(client.DownloadString("http://127.0.0.1:9080/stub/state"));
            }
        }
    }
}
