// Stand-in for the card terminal's component (the MIS POS interface library that drives the
// bank-card terminal). The real component talks to a device; this one answers from the request
// alone: a well-formed request is approved, a malformed one is declined.
//
// Request keys (RequestData.PutValue):
//   TransType       "预授权完成" | "预授权撤销" | "预授权完成撤销"
//   Amount          amount in fen, 12 digits, e.g. "000000001250" for 12.50 yuan
//   OldAuthNumber   original authorisation code (预授权完成, 预授权撤销)
//   OldTransDate    original transaction date MMdd (预授权完成, 预授权撤销)
//   OldTraceNumber  original trace number (预授权完成撤销)
// Response keys (ResponseData.GetValue): RejCode, RejCodeExplain and, on approval,
//   MerchantNumber, MerchantName, TerminalNumber, Amount, PosTraceNumber, OldTraceNumber,
//   HostSerialNumber, AuthNumber, TransDate, TransTime, CardNumber, BatchNumber.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace ALLINPAY
{
    /// <summary>
    /// 控件接口请求数据
    /// </summary>
    public class RequestData
    {
        internal Dictionary<string, string> values = new Dictionary<string, string>();

        /// <summary>
        /// 设置请求字段
        /// </summary>
        public void PutValue(string name, string value)
        {
            values[name] = value;
        }

        internal string Get(string name)
        {
            string value;
            values.TryGetValue(name, out value);
            return value ?? "";
        }
    }

    /// <summary>
    /// 控件接口返回数据
    /// </summary>
    public class ResponseData
    {
        internal Dictionary<string, object> values = new Dictionary<string, object>();

        /// <summary>
        /// 取返回字段，没有的字段返回 null
        /// </summary>
        public object GetValue(string name)
        {
            object value;
            values.TryGetValue(name, out value);
            return value;
        }
    }

    /// <summary>
    /// 控件接口
    /// </summary>
    public class MisPos
    {
        private const string MerchantNumber = "898000000000001";
        private const string MerchantName = "测试商户";
        private const string TerminalNumber = "10000001";
        private const string BatchNumber = "000001";
        private const string CardNumber = "620000******0001";

        private static readonly Random random = new Random();

        /// <summary>
        /// 发起交易，返回 0 表示调用成功，交易结果见返回数据的 RejCode
        /// </summary>
        public Int32 TransProcess(RequestData request, ResponseData response)
        {
            string transType = request.Get("TransType");
            string amount = request.Get("Amount");
            if (transType != "预授权完成" && transType != "预授权撤销" && transType != "预授权完成撤销")
            {
                Decline(response, "12", "无效交易类型");
            }
            else if (!Regex.IsMatch(amount, @"^\d{12}$") || amount == "000000000000")
            {
                Decline(response, "13", "交易金额格式错误");
            }
            else if (transType == "预授权完成撤销" ? request.Get("OldTraceNumber") == ""
                     : request.Get("OldAuthNumber") == "" || request.Get("OldTransDate") == "")
            {
                Decline(response, "30", "原交易信息缺失");
            }
            else
            {
                DateTime now = DateTime.Now;
                string authNumber = request.Get("OldAuthNumber");
                response.values["RejCode"] = "00";
                response.values["RejCodeExplain"] = "交易成功";
                response.values["MerchantNumber"] = MerchantNumber;
                response.values["MerchantName"] = MerchantName;
                response.values["TerminalNumber"] = TerminalNumber;
                response.values["Amount"] = amount;
                response.values["PosTraceNumber"] = Digits(6);
                response.values["OldTraceNumber"] = request.Get("OldTraceNumber");
                response.values["HostSerialNumber"] = Digits(12);
                response.values["AuthNumber"] = authNumber == "" ? Digits(6) : authNumber;
                response.values["TransDate"] = now.ToString("yyyyMMdd");
                response.values["TransTime"] = now.ToString("HHmmss");
                response.values["CardNumber"] = CardNumber;
                response.values["BatchNumber"] = BatchNumber;
            }
            return 0;
        }

        private static void Decline(ResponseData response, string code, string explain)
        {
            response.values["RejCode"] = code;
            response.values["RejCodeExplain"] = explain;
        }

        private static string Digits(int length)
        {
            char[] digits = new char[length];
            for (int i = 0; i < length; i++)
            {
                digits[i] = (char)('0' + random.Next(10));
            }
            return new string(digits);
        }
    }
}
