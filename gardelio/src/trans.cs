/*
 * Wraps payment-platform calls behind one responseData-returning method each. Most of them follow
 * one pipeline: check the request fields, load cusid, appid and the encrypted key parm1 from
 * transConfig.xml through readConfig, and decrypt the key. SendAllTrans then stamps a random value
 * and a signature, posts the request and parses the JSON reply into a dictionary. The reply is
 * re-signed with the same key and compared to its sign field before it is mapped onto
 * responseData, except a 9999 reply, which is mapped unchecked. ScanPay, QuryReport and
 * ReceiveCodeTransTesult also write a !^!-separated print record through Log.WritePrintData, and
 * the two instance fields carry over between calls on one trans object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Xml;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace gardelio
{
    /// <summary>
    /// Both fields live as long as the trans object. responsedata is replaced by a freshly parsed
    /// object on a mapped reply, while the error branches only set retcode and retmsg on whichever
    /// object the field holds at that moment. commonconfig keeps the parm1 read by the last
    /// readConfig call.
    /// </summary>
    public class trans
    {
        /// <summary>
        /// 返回数据
        /// </summary>
        private responseData responsedata = new responseData();
        /// <summary>
        /// 公共配置实体类
        /// </summary>
        private commonConfig commonconfig = new commonConfig();
        /// <summary>
        /// 通用查询
        /// </summary>
        /// <param name="requestdata"></param>
        /// <returns></returns>
        public responseData QuryMsg(requestData requestdata)
        {
            // Unlike the other signed calls, the signing and verifying key here is appid itself,
            // not the decrypted parm1. The config file is consulted only when the caller filled in
            // neither cusid nor appid.
            try
            {
                if (!"QuryMsg".Equals(requestdata.function))
                {
                    responsedata.retcode = "0001";
                    responsedata.retmsg = "参数错误！";
                    return responsedata;
                }
                // If the caller sets either id, readConfig is skipped and the caller's appid is
                // used as the key exactly as given.
                if (null == requestdata.cusid && null == requestdata.appid)
                {
                    readConfig(Environment.CurrentDirectory.ToString(), "transConfig.xml", requestdata, commonconfig);
                    if ("".Equals(requestdata.cusid) || "".Equals(requestdata.appid))
                    {
                        responsedata.retcode = "0003";
                        responsedata.retmsg = "配置信息错误！";
                        return responsedata;
                    }
                }
                string key = requestdata.appid;
                string url = commonConfig.QuryMsg;
                Dictionary<string, string> dic = SendAllTrans(requestdata, key, url);
                // A 9999 retcode is mapped without a signature check. Reading dic["retcode"] or
                // dic["sign"] throws KeyNotFoundException when the reply lacks that key, and the
                // catch turns it into 0010.
                if ("9999".Equals(dic["retcode"]))
                {
                    //系统异常
                    responsedata = AppUtil.ParseFormJson<responseData>(AppUtil.ObjectToJson(dic));
                }
                else if (dic["sign"].Equals(AppUtil.sign(dic, requestdata.appid)))
                {
                    responsedata = AppUtil.ParseFormJson<responseData>(AppUtil.ObjectToJson(dic));
                    // The merchant key in the reply goes through DESEncrypt.Encrypt before it
                    // reaches the caller; SendAllTrans has already masked it in the response log.
                    responsedata.reskey = DESEncrypt.Encrypt(responsedata.reskey);
                }
                else
                {
                    responsedata.retcode = "0002";
                    responsedata.retmsg = "签名错误";
                }
                return responsedata;

            }
            catch (Exception ex)
            {
                // Any exception, from config loading, the HTTP post, parsing or the field reads,
                // is logged in full and reported as 0010.
                Log.WriteLog("异常信息", ex.ToString());
                responsedata.retcode = "0010";
                responsedata.retmsg = "未知错误";
                return responsedata;
            }
        }

        /// <summary>
        /// 支付、退款、撤销、预授权、预授权完成、预授权撤销、预授权退款（仅部分支付方式支持）、标记预授权完成、标记预授权撤销和标记预授权退款（仅部分支付方式支持）
        /// </summary>
        /// <param name="requestdata"></param>
        /// <returns></returns>
        public responseData ScanPay(requestData requestdata)
        {
            // Validates by function type, loads the config, and decrypts parm1 into the key that
            // both signs the request and verifies the reply. For a successful money-moving call it
            // writes one receipt record before returning.
            try
            {
                if (!CheckScanPayParm(requestdata))
                {
                    responsedata.retcode = "0001";
                    responsedata.retmsg = "参数错误";
                    return responsedata;
                }
                readConfig(Environment.CurrentDirectory.ToString(), "transConfig.xml", requestdata, commonconfig);
                // All three values must be nonempty; a missing transConfig.xml blanks cusid and
                // appid in readConfig, so that case fails here with 0003.
                if ("".Equals(requestdata.cusid) || "".Equals(requestdata.appid)||"".Equals(commonconfig.parm1))
                {
                    responsedata.retcode = "0003";
                    responsedata.retmsg = "配置信息错误！";
                    return responsedata;
                }
                string key = DESEncrypt.Decrypt(commonconfig.parm1);
                // An empty decryption result counts as bad configuration, so no request is sent
                // with an empty key.
                if ("".Equals(key))
                {
                    responsedata.retcode = "0003";
                    responsedata.retmsg = "配置信息错误！";
                    return responsedata;
                }
                string url = commonConfig.ScanPay;
                Dictionary<string, string> dic = SendAllTrans(requestdata, key, url);

                if ("9999".Equals(dic["retcode"]))
                {
                    //系统异常
                    responsedata = AppUtil.ParseFormJson<responseData>(AppUtil.ObjectToJson(dic));
                }
                else if (dic["sign"].Equals(AppUtil.sign(dic, key)))
                {
                    responsedata = AppUtil.ParseFormJson<responseData>(AppUtil.ObjectToJson(dic));
                    //记录交易记录
                    if ("0000".Equals(responsedata.retcode))
                    {
                        // query passes CheckScanPayParm but is left out here, so looking up a
                        // transaction writes no receipt record; every other function the check
                        // accepts is listed.
                        if ("pay".Equals(requestdata.function) || "cancel".Equals(requestdata.function) || "refund".Equals(requestdata.function) || "prepay".Equals(requestdata.function) || "prefinish".Equals(requestdata.function) || "precancel".Equals(requestdata.function) || "prerefund".Equals(requestdata.function))
                        {
                            string cusid = dic["cusid"];
                            string paytype = dic["paytypeneme"];
                            string reqsn = dic["reqsn"];
                            string trxid = dic["trxid"];
                            string amount = "";
                            if (dic.ContainsKey("trxamt"))
                            {
                                // Amounts arrive in cents and are shown in yuan with two decimals:
                                // 1234 becomes 12.34 and 5 becomes 0.05. The reply's trxamt wins,
                                // and the request's amount is the fallback.
                                amount = (Convert.ToDouble(dic["trxamt"]) / 100).ToString("#0.00");
                            }
                            else
                            {
                                amount = (Convert.ToDouble(requestdata.trxamt) / 100).ToString("#0.00");
                            }

                            // fintime must match the 14-digit yyyyMMddHHmmss form exactly;
                            // anything else throws, and the catch then writes 0010 onto the reply
                            // object already mapped above.
                            DateTime dt = DateTime.ParseExact(dic["fintime"], "yyyyMMddHHmmss", null);
                            string paytime = dt.ToString("yyyy-MM-dd HH:mm:ss");
                            string retcode = dic["retcode"];
                            string retmsg = dic["retmsg"];
                            string cusname = dic["cusname"];
                            string appid = dic["appid"];
                            // Optional fields default to empty strings so the record always has
                            // the same number of separators and every later field keeps its index.
                            string adstr = "";
                            string qrstr = "";
                            if (dic.ContainsKey("adstr"))
                            {
                                adstr = dic["adstr"];
                            }
                            if (dic.ContainsKey("qrstr"))
                            {
                                qrstr = dic["qrstr"];
                            }
                            //新增券信息
                            string waiveramount = ""; //优惠金额
                            string memberamount = "";  //实收金额
                            string unpaidamount = "";  //未付金额
                            // Each coupon amount is converted from cents like trxamt. When absent
                            // it stays empty, which the receipt layout in Print treats like a zero
                            // amount and skips.
                            if (dic.ContainsKey("waiveramount"))
                            {
                                waiveramount = (Convert.ToDouble(dic["waiveramount"]) / 100).ToString("#0.00");
                            }
                            if (dic.ContainsKey("memberamount"))
                            {
                                memberamount = (Convert.ToDouble(dic["memberamount"]) / 100).ToString("#0.00");
                            }
                            if (dic.ContainsKey("unpaidamount"))
                            {
                                unpaidamount = (Convert.ToDouble(dic["unpaidamount"]) / 100).ToString("#0.00");
                            }


                            // Fifteen fields joined by !^!, indexed 0 to 14. The receipt layout in
                            // Print reads 0 as merchant code, 1 as transaction type, 2 as order
                            // number, 3 as serial number, 4 as amount, 5 as time, 8 as merchant
                            // name, 9 as terminal number, 10 as tip text, 11 as the QR payload and
                            // 12 to 14 as the extra amounts; 6 and 7 are not printed.
                            string printdata = cusid + "!^!" + paytype + "!^!" + reqsn + "!^!" + trxid + "!^!" + amount + "!^!" + paytime + "!^!" + retcode + "!^!" + retmsg + "!^!" + cusname + "!^!" + appid + "!^!" +
                                               adstr + "!^!" + qrstr + "!^!" + waiveramount + "!^!" + memberamount + "!^!" + unpaidamount;
                            // The record goes to the destination named by
                            // commonConfig.WriteScanTrans.
                            Log.WritePrintData(printdata, commonConfig.WriteScanTrans);
                        }
                    }
                }
                else
                {
                    responsedata.retcode = "0002";
                    responsedata.retmsg = "签名错误";
                }
                return responsedata;
            }
            catch (Exception ex)
            {
                Log.WriteLog("异常信息", ex.ToString());
                responsedata.retcode = "0010";
                responsedata.retmsg = "未知错误";
                return responsedata;
            }
        }

        /// <summary>
        /// 查询交易明细
        /// </summary>
        /// <param name="requestdata"></param>
        /// <returns></returns>
        public responseData QuryReport(requestData requestdata)
        {
            // Requests the transaction summary and, on a verified success, writes a settlement
            // record in the field order the settlement slip in Print reads.
            try
            {
                // function must be exactly QuryReport, and both paytype and content must be
                // nonempty.
                if (!"QuryReport".Equals(requestdata.function) || String.IsNullOrEmpty(requestdata.paytype) || String.IsNullOrEmpty(requestdata.content))
                {
                    responsedata.retcode = "0001";
                    responsedata.retmsg = "参数错误";
                    return responsedata;
                }

                readConfig(Environment.CurrentDirectory.ToString(), "transConfig.xml", requestdata, commonconfig);
                if ("".Equals(requestdata.cusid) || "".Equals(requestdata.appid) || "".Equals(commonconfig.parm1))
                {
                    responsedata.retcode = "0003";
                    responsedata.retmsg = "配置信息错误！";
                    return responsedata;
                }
                string key = DESEncrypt.Decrypt(commonconfig.parm1);
                if ("".Equals(key))
                {
                    responsedata.retcode = "0003";
                    responsedata.retmsg = "配置信息错误！";
                    return responsedata;
                }
                string url = commonConfig.QuryReport;

                Dictionary<string, string> dic = SendAllTrans(requestdata, key, url);

                if ("9999".Equals(dic["retcode"]))
                {
                    //系统异常
                    responsedata = AppUtil.ParseFormJson<responseData>(AppUtil.ObjectToJson(dic));
                }
                else if (dic["sign"].Equals(AppUtil.sign(dic, key)))
                {
                    responsedata = AppUtil.ParseFormJson<responseData>(AppUtil.ObjectToJson(dic));
                    // Only a verified 0000 reply produces a record. The fields below are read with
                    // the indexer, so a reply missing cusname, batchn, fintime or data throws into
                    // the catch.
                    if ("0000".Equals(responsedata.retcode))
                    {
                        string cusname = dic["cusname"];
                        string cusid = dic["cusid"];
                        string appid = dic["appid"];
                        string batchnum = dic["batchn"];
                        DateTime dt = DateTime.ParseExact(dic["fintime"], "yyyyMMddHHmmss", null);
                        string querytime = dt.ToString("yyyy-MM-dd HH:mm:ss");
                        string transmsg = dic["data"];
                        IList<datas> Tranlist = new List<datas>();
                        // data holds a JSON array of entries, each read into the datas struct.
                        Tranlist = JsonConvert.DeserializeObject<List<datas>>(transmsg);
                        string transtype = "";
                        // Each TRANSTYPE is followed by its own separator, so entries A and B give
                        // A!^!B!^! and no entries give an empty string.
                        for (int i = 0; i < Tranlist.Count; i++)
                        {
                            datas codes = Tranlist[i];
                            string memo = codes.TRANSTYPE;
                            transtype += memo + "!^!";
                        }

                        // Five header fields come first: name, code, appid, batch and time, which
                        // Print places as merchant name, merchant code, terminal number, batch
                        // number and settlement time. Then one field per entry, plus an empty last
                        // field from the trailing separator. With two entries the split yields 8
                        // fields; Print draws rows from index 5 up to but not including the last,
                        // so 5 and 6 print and the empty field draws nothing.
                        string printdata = cusname + "!^!" + cusid + "!^!" + appid + "!^!" + batchnum + "!^!" + querytime + "!^!" + transtype;
                        Log.WritePrintData(printdata, commonConfig.WriteQuryReport);
                    }
                }
                else
                {
                    responsedata.retcode = "0002";
                    responsedata.retmsg = "签名错误";
                }
                return responsedata;

            }
            catch (Exception ex)
            {
                Log.WriteLog("异常信息", ex.ToString());
                responsedata.retcode = "0010";
                responsedata.retmsg = "未知错误";
                return responsedata;
            }
        }

        /// <summary>
        /// 码牌配置管理
        /// </summary>
        /// <param name="requestdata"></param>
        /// <returns></returns>
        public responseData CodeConfig(requestData requestdata)
        {
            // Adds, deletes or lists code-plate configurations through the same signed call; the
            // function value decides which fields CheckCodeConfigParm requires.
            try
            {
                if (!CheckCodeConfigParm(requestdata))
                {
                    responsedata.retcode = "0001";
                    responsedata.retmsg = "参数错误";
                    return responsedata;
                }
                readConfig(Environment.CurrentDirectory.ToString(), "transConfig.xml", requestdata, commonconfig);
                if ("".Equals(requestdata.cusid) || "".Equals(requestdata.appid) || "".Equals(commonconfig.parm1))
                {
                    responsedata.retcode = "0003";
                    responsedata.retmsg = "配置信息错误！";
                    return responsedata;
                }
                string key = DESEncrypt.Decrypt(commonconfig.parm1);
                if ("".Equals(key))
                {
                    responsedata.retcode = "0003";
                    responsedata.retmsg = "配置信息错误！";
                    return responsedata;
                }
                string url = commonConfig.CodeConfig;
                Dictionary<string, string> dic = SendAllTrans(requestdata, key, url);

                if ("9999".Equals(dic["retcode"]))
                {
                    //系统异常
                    responsedata = AppUtil.ParseFormJson<responseData>(AppUtil.ObjectToJson(dic));
                }
                else if (dic["sign"].Equals(AppUtil.sign(dic, key)))
                {
                    responsedata = AppUtil.ParseFormJson<responseData>(AppUtil.ObjectToJson(dic));
                    if ("0000".Equals(responsedata.retcode))
                    {
                        // Only a Qury reply with data fills codeconfig with a DataTable; Add and
                        // Del leave codeconfig unset.
                        if ("Qury".Equals(requestdata.function) && dic.ContainsKey("data"))
                        {
                            DataTable dt = AppUtil.ToDataTable(dic["data"]);
                            responsedata.codeconfig = dt;
                        }
                    }
                }
                else
                {
                    responsedata.retcode = "0002";
                    responsedata.retmsg = "签名错误";
                }
                return responsedata;
            }
            catch (Exception ex)
            {
                Log.WriteLog("异常信息", ex.ToString());
                responsedata.retcode = "0010";
                responsedata.retmsg = "未知错误";
                return responsedata;
            }
        }

        /// <summary>
        /// 通知结果接收
        /// </summary>
        /// <returns></returns>
        public responseData ReceiveCodeTransTesult(requestData requestdata)
        {
            // Polls the notification service outside the signed pipeline: no config file, key or
            // signature is involved.
            try
            {
                // user_id, last_seq and size are all required, and they are sent as form fields in
                // the order shown.
                if (string.IsNullOrEmpty(requestdata.user_id) || string.IsNullOrEmpty(requestdata.last_seq) || string.IsNullOrEmpty(requestdata.size))
                {
                    responsedata.retcode = "0001";
                    responsedata.retmsg = "参数错误";
                    return responsedata;
                }
                string note_params = "user_id=" + requestdata.user_id + "&last_seq=" + requestdata.last_seq + "&size=" + requestdata.size;
                string note_reslut = AppUtil.HttpPost(commonConfig.ReceiveCodeTransTesult, note_params);
                // The reply must be a JSON array; any other JSON shape fails the cast and ends in
                // 0010.
                JArray jArray = (JArray)JsonConvert.DeserializeObject(note_reslut);
                if (jArray.Count > 0)
                {
                    // Only the first notification in the array is examined, and its content field
                    // is itself a JSON object string, parsed a second time.
                    string content = jArray[0]["content"].ToString();
                    Dictionary<string, string> dic = AppUtil.JsonToDictionary(content);
                    // Only a trxstatus of 0000 writes a record and returns 0000; any other status
                    // returns 0005 and writes nothing.
                    if ("0000".Equals(dic["trxstatus"]))
                    {
                        string cusid = dic["cusid"];
                        string paytype = dic["paytypeneme"];
                        string reqsn = dic["bizseq"];
                        string trxid = dic["trxid"];
                        // Cents to yuan as in ScanPay: 990 becomes 9.90.
                        double json_amount = Convert.ToDouble(dic["amount"]) / 100;
                        string amount = json_amount.ToString("#0.00");
                        DateTime dt = DateTime.ParseExact(dic["timestamp"], "yyyyMMddHHmmss", null);
                        string paytime = dt.ToString("yyyy-MM-dd HH:mm:ss");
                        // retcode and retmsg are written as empty placeholders so cusname stays at
                        // index 8 and termid at index 9, the same positions ScanPay uses for
                        // merchant name and appid.
                        string retcode = "";
                        string retmsg = "";
                        string cusname = dic["cusname"];
                        string termid = dic["termid"];
                        string trxreserve = dic["custremark"];
                        string adstr = "";
                        string qrstr = "";
                        string reserve = "";
                        if (dic.ContainsKey("adstr"))
                        {
                            adstr = dic["adstr"];
                        }
                        if (dic.ContainsKey("qrstr"))
                        {
                            qrstr = dic["qrstr"];
                        }
                        if (dic.ContainsKey("trxreserve"))
                        {
                            reserve = dic["trxreserve"];
                        }
                        // Fourteen fields. After termid come custremark at 10, adstr at 11, qrstr
                        // at 12 and trxreserve at 13, so from index 10 on the fields sit in other
                        // positions than in the ScanPay record.
                        string printdata = cusid + "!^!" + paytype + "!^!" + reqsn + "!^!" + trxid + "!^!" + amount + "!^!" + paytime + "!^!" + retcode + "!^!" + retmsg + "!^!" + cusname + "!^!" + termid + "!^!" +
                                           trxreserve + "!^!" + adstr + "!^!" + qrstr + "!^!" + reserve;
                        Log.WritePrintData(printdata, commonConfig.WriteCodeTrans);
                        // Besides the codes, the caller receives trxid and the notification's
                        // audiostr, which is read with the indexer and throws when absent.
                        responsedata.retcode = "0000";
                        responsedata.retmsg = "通知结果接收成功";
                        responsedata.trxid = trxid;
                        responsedata.audiostr = dic["audiostr"];
                    }
                    else
                    {
                        responsedata.retcode = "0005";
                        responsedata.retmsg = "接收到通知结果但交易未成功";
                    }
                }
                else
                {
                    // An empty array means no pending notification and is reported as 0004.
                    responsedata.retcode = "0004";
                    responsedata.retmsg = "不存在通知结果";
                }
                return responsedata;
            }
            catch (Exception ex)
            {
                Log.WriteLog("异常信息", ex.ToString());
                responsedata.retcode = "0010";
                responsedata.retmsg = "未知错误";
                return responsedata;
            }
        }

        /// <summary>
        /// 通用交易上下文查询
        /// </summary>
        /// <param name="requestdata"></param>
        /// <returns></returns>
        public responseData Notify(requestData requestdata)
        {
            // Requires only trxid, then runs the standard signed round trip and maps a verified
            // reply onto responsedata unchanged.
            try
            {
                if (String.IsNullOrEmpty(requestdata.trxid))
                {
                    responsedata.retcode = "0001";
                    responsedata.retmsg = "参数错误";
                    return responsedata;
                }
                readConfig(Environment.CurrentDirectory.ToString(), "transConfig.xml", requestdata, commonconfig);
                if ("".Equals(requestdata.cusid) || "".Equals(requestdata.appid) || "".Equals(commonconfig.parm1))
                {
                    responsedata.retcode = "0003";
                    responsedata.retmsg = "配置信息错误！";
                    return responsedata;
                }
                string key = DESEncrypt.Decrypt(commonconfig.parm1);
                if ("".Equals(key))
                {
                    responsedata.retcode = "0003";
                    responsedata.retmsg = "配置信息错误！";
                    return responsedata;
                }
                string url = commonConfig.Notify;
                Dictionary<string, string> dic = SendAllTrans(requestdata, key, url);
                if ("9999".Equals(dic["retcode"]))
                {
                    //系统异常
                    responsedata = AppUtil.ParseFormJson<responseData>(AppUtil.ObjectToJson(dic));
                }
                else if (dic["sign"].Equals(AppUtil.sign(dic, key)))
                {
                    responsedata = AppUtil.ParseFormJson<responseData>(AppUtil.ObjectToJson(dic));
                }
                else
                {
                    responsedata.retcode = "0002";
                    responsedata.retmsg = "签名错误";
                }
                return responsedata;
            }
            catch (Exception ex)
            {
                Log.WriteLog("异常信息", ex.ToString());
                responsedata.retcode = "0010";
                responsedata.retmsg = "未知错误";
                return responsedata;
            }
        }

        /// <summary>
        /// 查询配置信息
        /// </summary>
        /// <param name="requestdata"></param>
        /// <returns></returns>
        public responseData QuryCofigs(requestData requestdata)
        {
            // function must be Qury and type nonempty. A verified 0000 reply with a data field has
            // that data converted into a DataTable on configsmsg.
            try
            {
                if (!"Qury".Equals(requestdata.function) || String.IsNullOrEmpty(requestdata.type))
                {
                    responsedata.retcode = "0001";
                    responsedata.retmsg = "参数错误";
                    return responsedata;
                }
                readConfig(Environment.CurrentDirectory.ToString(), "transConfig.xml", requestdata, commonconfig);
                if ("".Equals(requestdata.cusid) || "".Equals(requestdata.appid) || "".Equals(commonconfig.parm1))
                {
                    responsedata.retcode = "0003";
                    responsedata.retmsg = "配置信息错误！";
                    return responsedata;
                }
                string key = DESEncrypt.Decrypt(commonconfig.parm1);
                if ("".Equals(key))
                {
                    responsedata.retcode = "0003";
                    responsedata.retmsg = "配置信息错误！";
                    return responsedata;
                }
                string url = commonConfig.QuryCofigs;
                Dictionary<string, string> dic = SendAllTrans(requestdata, key, url);
                if ("9999".Equals(dic["retcode"]))
                {
                    //系统异常
                    responsedata = AppUtil.ParseFormJson<responseData>(AppUtil.ObjectToJson(dic));
                }
                else if (dic["sign"].Equals(AppUtil.sign(dic, key)))
                {
                    responsedata = AppUtil.ParseFormJson<responseData>(AppUtil.ObjectToJson(dic));
                    if ("0000".Equals(responsedata.retcode) && dic.ContainsKey("data"))
                    {
                        DataTable dt = AppUtil.ToDataTable(dic["data"]);
                        responsedata.configsmsg = dt;
                    }
                }
                else
                {
                    responsedata.retcode = "0002";
                    responsedata.retmsg = "签名错误";
                }
                return responsedata;
            }
            catch (Exception ex)
            {
                Log.WriteLog("异常信息", ex.ToString());
                responsedata.retcode = "0010";
                responsedata.retmsg = "未知错误";
                return responsedata;
            }
        }

        /// <summary>
        /// 交易流水管理
        /// </summary>
        /// <param name="requestdata"></param>
        /// <returns></returns>
        public responseData QuryTrans(requestData requestdata)
        {
            // Only the function name is checked before the signed call; the rest of the request
            // object is serialized as the caller filled it.
            try
            {
                if (!"QuryTrans".Equals(requestdata.function))
                {
                    responsedata.retcode = "0001";
                    responsedata.retmsg = "参数错误！";
                    return responsedata;
                }

                readConfig(Environment.CurrentDirectory.ToString(), "transConfig.xml", requestdata, commonconfig);
                if ("".Equals(requestdata.cusid) || "".Equals(requestdata.appid) || "".Equals(commonconfig.parm1))
                {
                    responsedata.retcode = "0003";
                    responsedata.retmsg = "配置信息错误！";
                    return responsedata;
                }
                string key = DESEncrypt.Decrypt(commonconfig.parm1);
                if ("".Equals(key))
                {
                    responsedata.retcode = "0003";
                    responsedata.retmsg = "配置信息错误！";
                    return responsedata;
                }

                string url = commonConfig.QuryTrans;
                Dictionary<string, string> dic = SendAllTrans(requestdata, key, url);

                if ("9999".Equals(dic["retcode"]))
                {
                    //系统异常
                    responsedata = AppUtil.ParseFormJson<responseData>(AppUtil.ObjectToJson(dic));
                }
                else if (dic["sign"].Equals(AppUtil.sign(dic, key)))
                {
                    responsedata = AppUtil.ParseFormJson<responseData>(AppUtil.ObjectToJson(dic));
                    // A verified 0000 reply with data gets a DataTable on transmsg; without data,
                    // transmsg stays as the mapping left it.
                    if ("0000".Equals(responsedata.retcode) && dic.ContainsKey("data"))
                    {
                        DataTable dt = AppUtil.ToDataTable(dic["data"]);
                        responsedata.transmsg = dt;
                    }
                }
                else
                {
                    responsedata.retcode = "0002";
                    responsedata.retmsg = "签名错误";
                }
                return responsedata;
            }
            catch (Exception ex)
            {
                Log.WriteLog("异常信息", ex.ToString());
                responsedata.retcode = "0010";
                responsedata.retmsg = "未知错误";
                return responsedata;
            }
        }

        /// <summary>
        /// POS流水添加
        /// </summary>
        ///  <param name="requestdata"></param>
        /// <returns></returns>
        public responseData PosTrans(requestData requestdata)
        {
            // function must be Insert, and the six merchant number, merchant name, terminal
            // number, amount, date and pay-type fields must all be nonempty.
            try
            {
                if (!"Insert".Equals(requestdata.function) || String.IsNullOrEmpty(requestdata.MerchantNumber) || String.IsNullOrEmpty(requestdata.MerchantName) || String.IsNullOrEmpty(requestdata.TerminalNumber)
                     || String.IsNullOrEmpty(requestdata.trxamt) || String.IsNullOrEmpty(requestdata.TransDate) || String.IsNullOrEmpty(requestdata.paytype))
                {
                    responsedata.retcode = "0001";
                    responsedata.retmsg = "参数错误";
                    return responsedata;
                }
                readConfig(Environment.CurrentDirectory.ToString(), "transConfig.xml", requestdata, commonconfig);
                if ("".Equals(requestdata.cusid) || "".Equals(requestdata.appid) || "".Equals(commonconfig.parm1))
                {
                    responsedata.retcode = "0003";
                    responsedata.retmsg = "配置信息错误！";
                    return responsedata;
                }
                string key = DESEncrypt.Decrypt(commonconfig.parm1);
                if ("".Equals(key))
                {
                    responsedata.retcode = "0003";
                    responsedata.retmsg = "配置信息错误！";
                    return responsedata;
                }
                string url = commonConfig.PosTrans;
                Dictionary<string, string> dic = SendAllTrans(requestdata, key, url);
                if ("9999".Equals(dic["retcode"]))
                {
                    //系统异常
                    responsedata = AppUtil.ParseFormJson<responseData>(AppUtil.ObjectToJson(dic));
                }
                else if (dic["sign"].Equals(AppUtil.sign(dic, key)))
                {
                    // The verified reply is returned as mapped, and no print record is written.
                    responsedata = AppUtil.ParseFormJson<responseData>(AppUtil.ObjectToJson(dic));
                }
                else
                {
                    responsedata.retcode = "0002";
                    responsedata.retmsg = "签名错误";
                }
                return responsedata;
            }
            catch (Exception ex)
            {
                Log.WriteLog("异常信息", ex.ToString());
                responsedata.retcode = "0010";
                responsedata.retmsg = "未知错误";
                return responsedata;
            }
        }

        /// <summary>
        /// 金额识别
        /// </summary>
        /// <param name="requestdata"></param>
        /// <returns></returns>
        public responseData AmtOcr(requestData requestdata)
        {
            // Sends an image for amount recognition outside the signed pipeline. cusid and appid
            // come from the config, and parm1 must be present to pass the check, but the post
            // carries no random value or signature and the reply is not re-signed.
            try
            {
                if (String.IsNullOrEmpty(requestdata.img))
                {
                    responsedata.retcode = "0001";
                    responsedata.retmsg = "参数错误";
                    return responsedata;
                }

                readConfig(Environment.CurrentDirectory.ToString(), "transConfig.xml", requestdata, commonconfig);
                if ("".Equals(requestdata.cusid) || "".Equals(requestdata.appid) || "".Equals(commonconfig.parm1))
                {
                    responsedata.retcode = "0003";
                    responsedata.retmsg = "配置信息错误！";
                    return responsedata;
                }
                // The image is URL-encoded because it sits in a form body, where characters such
                // as &, = and + would otherwise split or alter the fields.
                string note_params = "cusid=" + requestdata.cusid + "&appid=" + requestdata.appid + "&img=" + WebUtility.UrlEncode(requestdata.img);
                string note_reslut = AppUtil.HttpPost(commonConfig.amtOcr, note_params);

                Dictionary<string, string> dic = AppUtil.JsonToDictionary(note_reslut);
                // Success means the reply contains a nonempty amtocr; a missing key or an empty
                // value returns 0006.
                if (dic.ContainsKey("amtocr") && !"".Equals(dic["amtocr"]))
                {
                    responsedata.retcode = "0000";
                    responsedata.retmsg = "金额识别成功";
                    responsedata.amtocr = dic["amtocr"];
                }
                else
                {
                    responsedata.retcode = "0006";
                    responsedata.retmsg = "金额识别失败";
                }
                return responsedata;

            }
            catch (Exception ex)
            {
                Log.WriteLog("异常信息", ex.ToString());
                responsedata.retcode = "0010";
                responsedata.retmsg = "未知错误";
                return responsedata;
            }
        }
        /// <summary>
        /// 反扫码枪识别
        /// </summary>
        /// <param name="requestdata"></param>
        /// <returns></returns>
        public responseData QuryCardCode(requestData requestdata)
        {
            // function must be queryCard with trxamt and ticketno set; the rest is the standard
            // signed round trip, with the reply mapped unchanged.
            try
            {
                if (!"queryCard".Equals(requestdata.function) || String.IsNullOrEmpty(requestdata.trxamt) || String.IsNullOrEmpty(requestdata.ticketno))
                {
                    responsedata.retcode = "0001";
                    responsedata.retmsg = "参数错误";
                    return responsedata;
                }
                readConfig(Environment.CurrentDirectory.ToString(), "transConfig.xml", requestdata, commonconfig);
                if ("".Equals(requestdata.cusid) || "".Equals(requestdata.appid) || "".Equals(commonconfig.parm1))
                {
                    responsedata.retcode = "0003";
                    responsedata.retmsg = "配置信息错误！";
                    return responsedata;
                }
                string key = DESEncrypt.Decrypt(commonconfig.parm1);
                if ("".Equals(key))
                {
                    responsedata.retcode = "0003";
                    responsedata.retmsg = "配置信息错误！";
                    return responsedata;
                }
                string url = commonConfig.QuryCardCode;
                Dictionary<string, string> dic = SendAllTrans(requestdata, key, url);

                if ("9999".Equals(dic["retcode"]))
                {
                    //系统异常
                    responsedata = AppUtil.ParseFormJson<responseData>(AppUtil.ObjectToJson(dic));
                }
                else if (dic["sign"].Equals(AppUtil.sign(dic, key)))
                {
                    responsedata = AppUtil.ParseFormJson<responseData>(AppUtil.ObjectToJson(dic));
                }
                else
                {
                    responsedata.retcode = "0002";
                    responsedata.retmsg = "签名错误";
                }
                return responsedata;
            }
            catch (Exception ex)
            {
                Log.WriteLog("异常信息", ex.ToString());
                responsedata.retcode = "0010";
                responsedata.retmsg = "未知错误";
                return responsedata;
            }
        }

        /// <summary>
        /// 条件参数判断
        /// </summary>
        /// <param name="requestdata"></param>
        /// <returns></returns>
        private bool CheckScanPayParm(requestData requestdata)
        {
            // Accepts eight function values in three groups and returns false for anything else,
            // including null or empty.
            bool flg = true;
            if (string.IsNullOrEmpty(requestdata.function))
            {
                flg = false;
                return flg;
            }
            // Starting a payment or pre-authorization needs both an amount and an authcode.
            if ("pay".Equals(requestdata.function) || "prepay".Equals(requestdata.function))
            {
                if (string.IsNullOrEmpty(requestdata.trxamt))
                {
                    flg = false;
                }
                if (string.IsNullOrEmpty(requestdata.authcode))
                {
                    flg = false;
                }
            }
            else if ("cancel".Equals(requestdata.function) || "refund".Equals(requestdata.function) || "prefinish".Equals(requestdata.function)
                    || "precancel".Equals(requestdata.function) || "prerefund".Equals(requestdata.function))
            {
                if (string.IsNullOrEmpty(requestdata.trxamt))
                {
                    flg = false;
                }
                // Follow-up operations need an amount plus at least one reference to the earlier
                // transaction; oldreqsn or trxid alone suffices.
                if (string.IsNullOrEmpty(requestdata.oldreqsn) && string.IsNullOrEmpty(requestdata.trxid))
                {
                    flg = false;
                }
            }
            else if ("query".Equals(requestdata.function))
            {
                // query needs only the reference, no amount.
                if (string.IsNullOrEmpty(requestdata.oldreqsn) && string.IsNullOrEmpty(requestdata.trxid))
                {
                    flg = false;
                }
            }
            else
            {
                flg = false;
            }
            return flg;
        }
        /// <summary>
        /// Add needs codeid, custremark, audioremark and audiocontent, Del needs only codeid, and
        /// Qury needs nothing more. Any other function, or none, is rejected.
        /// </summary>
        private bool CheckCodeConfigParm(requestData requestdata)
        {
            bool flg = true;
            if (string.IsNullOrEmpty(requestdata.function))
            {
                flg = false;
                return flg;
            }
            if ("Add".Equals(requestdata.function))
            {
                if (string.IsNullOrEmpty(requestdata.codeid) || string.IsNullOrEmpty(requestdata.custremark) || string.IsNullOrEmpty(requestdata.audioremark) || string.IsNullOrEmpty(requestdata.audiocontent))
                {
                    flg = false;
                }
            }
            else if ("Del".Equals(requestdata.function))
            {
                if (string.IsNullOrEmpty(requestdata.codeid))
                {
                    flg = false;
                }
            }
            else if ("Qury".Equals(requestdata.function))
            {
            }
            else
            {
                flg = false;
            }
            return flg;
        }

        /// <summary>
        /// 读取配置文件
        /// </summary>
        /// <param name="filepath">文件路径</param>
        /// <param name="filename">文件名</param>
        /// <param name="requestdata">请求实体对象</param>
        /// <param name="commonconfig">配置文件对象</param>
        /// <returns></returns>
        private requestData readConfig(String filepath, String filename, requestData requestdata, commonConfig commonconfig)
        {
            // Reads the content elements of the XML config by their name attribute and writes them
            // into the objects passed in: cusid and appid onto the request, parm1 onto the config
            // object. Values found in the file replace whatever the caller set.
            string read_path = string.Empty;
            XmlDocument xmlDoc = new XmlDocument();
            // Joins directory and file name with a backslash unless the directory already ends in
            // a slash or backslash, so dir and dir\ name the same file.
            if (filepath.EndsWith("/") || filepath.EndsWith("\\"))
            {
                read_path = filepath + filename;
            }
            else
            {
                read_path = filepath + "\\" + filename;
            }
            if (File.Exists(read_path))
            {
                xmlDoc.Load(read_path);
                // A file without a //config/content node leaves xnode null, so the loop throws and
                // the calling method reports 0010.
                XmlNode xnode = xmlDoc.SelectSingleNode("//config/content");
                // Only element children are visited. An element whose name attribute matches none
                // of the three is ignored, and a repeated name leaves the last value.
                foreach (XmlNode xn in xnode.SelectNodes("*"))
                {
                    XmlElement xe = (XmlElement)xn;
                    if ("cusid".Equals(xe.GetAttribute("name")))
                    {
                        requestdata.cusid = xn.InnerText;
                    }
                    if ("appid".Equals(xe.GetAttribute("name")))
                    {
                        requestdata.appid = xn.InnerText;
                    }
                    if ("parm1".Equals(xe.GetAttribute("name")))
                    {
                        commonconfig.parm1 = xn.InnerText;
                    }
                }
            }
            else
            {
                // With no file, cusid and appid are blanked so the caller's empty check fails with
                // 0003; parm1 is left as it was.
                requestdata.cusid = "";
                requestdata.appid = "";
            }
            // The returned object is the same one passed in; callers rely on the mutation and
            // ignore the return value.
            return requestdata;

        }

        /// <summary>
        /// 发送交易请求
        /// </summary>
        /// <param name="requestdata">请求对象</param>
        /// <param name="key">加密密钥</param>
        /// <param name="url">请求url</param>
        /// <returns></returns>
        private Dictionary<string, string> SendAllTrans(requestData requestdata, string key, string url)
        {
            // The random value is stamped before the signature is computed, because the signature
            // is taken over the request object as it stands at that moment.
            requestdata.randomstr = AppUtil.GenerateRandomNumber(32);
            // The signature is computed first and only then stored in requestdata.sign, so the
            // dictionary it is computed from is built before sign is assigned.
            requestdata.sign = AppUtil.sign(AppUtil.ObjectToDictinary(requestdata), key);
            // The UTF-8 coding step runs after signing, so the signature covers the values as they
            // were before that step.
            requestdata = AppUtil.CodingObjectUTF8<requestData>(requestdata);
            String json = AppUtil.ObjectToJson(requestdata);
            Log.WriteLog("请求参数", json);
            // The whole request travels as one form field, req_str, holding the JSON text. The
            // reply is then logged with the reskey value replaced by asterisks; the pattern also
            // steps over escaped quotes, so a value like ab\"cd is masked whole.
            string str_json = AppUtil.HttpPost(url, "req_str=" + json);
            // QuryMsg 返回的商户密钥不写入日志
            Log.WriteLog("返回参数", Regex.Replace(str_json, @"""reskey""\s*:\s*""(?:[^""\\]|\\.)*""", @"""reskey"":""******"""));
            // Callers index this dictionary directly by retcode and sign.
            return AppUtil.JsonToDictionary(str_json);
        }

        /// <summary>
        /// Shape of one entry in the QuryReport data array; Json.NET matches these property names
        /// to the JSON keys, and only TRANSTYPE is read.
        /// </summary>
        struct datas
        {
            public string TRANSTYPE { get; set; }
            public string TRANSC { get; set; }
            public string TRXAMT { get; set; }
        }


    }
}
