/*
 * Runs a card transaction through the MisPos control and, when it succeeds, reports the result to
 * a central service on a background thread. SendTransToMisPos returns "0000" on success, the
 * control's rejection explanation on failure, or an empty string if an exception is thrown. When
 * paytype is not empty, a new thread runs CardTransSend. CardTransSend calls SendTransToCenter up
 * to three times, stopping at the first "0000". SendTransToCenter copies fields from the control's
 * response into a gardelio request with function "Insert".
 */
using gardelio;
using System;
using System.Threading;

namespace PayConfig.Common
{
    public class CardTransProcess
    {
        /// <summary>
        /// 用以银行卡交易的请求
        /// </summary>
        /// <param name="requestData"></param>
        /// <param name="paytype"></param>
        /// <returns></returns>
        public static String SendTransToMisPos(ALLINPAY.RequestData requestData, string paytype)
        {
            #region 通过控件接口发送给mispos
            try
            {
                //发送给控件接口的返回码
                String respcode = "0000";//0000代表调用控件接口成功，其他为控件接口返回码
                //控件接口对象
                ALLINPAY.MisPos mispos = new ALLINPAY.MisPos();
                //实例化控件接口返回对象
                ALLINPAY.ResponseData responseData = new ALLINPAY.ResponseData();
                //通过控件接口进行交易
                Int32 returnCode = mispos.TransProcess(requestData, responseData);
                // Success needs both a zero return code from TransProcess and a RejCode of "00";
                // any other combination falls to the else branch.
                if (returnCode == 0 && "00".Equals(responseData.GetValue("RejCode")))
                {
                    #region 仅在交易返回码为00（成功）的时候才上传至中心上送交易流水
                    // An empty paytype skips the upload, but the caller still gets "0000" because
                    // the transaction itself succeeded.
                    if (!"".Equals(paytype))
                    {
                        // The struct bundles both values so they fit through the single object
                        // parameter that ParameterizedThreadStart allows.
                        CardTransSendParm cardTransSendParm = new CardTransSendParm(responseData, paytype);
                        // The upload and its retries run on their own thread, so this method
                        // returns without waiting for them, and nothing from the upload reaches
                        // the caller.
                        Thread sendThread = new Thread(new ParameterizedThreadStart(CardTransSend));
                        sendThread.Start(cardTransSendParm);
                    }
                    #endregion
                }
                else
                {
                    // On failure the explanation text takes the place of "0000", so callers treat
                    // any other string as a rejection message.
                    respcode = (String)responseData.GetValue("RejCodeExplain");
                }
                return respcode;
            }
            catch (Exception e)
            {
                Log.WriteLog("银行卡交易异常", e.ToString());
                // An empty result lets callers tell an exception apart from a success code or a
                // rejection text.
                return "";
            }
            #endregion
        }

        /// <summary>
        /// 刷卡交易数据上送
        /// </summary>
        /// <param name="obj"></param>
        private static void CardTransSend(object obj)
        {
            // The cast succeeds because SendTransToMisPos always starts this thread with a
            // CardTransSendParm.
            CardTransSendParm para = (CardTransSendParm)obj;
            string respCode = "";
            // There are at most three attempts with no delay between them. After three failures
            // the upload is dropped, because this thread reports nothing back.
            for (int i = 0; i < 3; i++)
            {
                // A failed attempt returns either an empty string from the catch block or the
                // service's own retcode; both count as failure here.
                respCode = SendTransToCenter(para.responseData, para.paytype);
                if ("0000".Equals(respCode))
                {
                    break;
                }
            }
        }

        /// <summary>
        /// 刷卡交易数据上送
        /// </summary>
        /// <param name="responseData"></param>
        /// <param name="paytype"></param>
        private static String SendTransToCenter(ALLINPAY.ResponseData responseData, string paytype)
        {
            try
            {
                gardelio.requestData allinpayrequestData = new gardelio.requestData();
                gardelio.responseData allinpayresponseData = new gardelio.responseData();
                gardelio.trans alltrans = new gardelio.trans();
                allinpayrequestData.function = "Insert";
                allinpayrequestData.MerchantNumber = (String)responseData.GetValue("MerchantNumber");
                allinpayrequestData.MerchantName = (String)responseData.GetValue("MerchantName");
                allinpayrequestData.TerminalNumber = (String)responseData.GetValue("TerminalNumber");
                // Leading zeros are stripped from the padded amount, so "000000001250" is sent as
                // "1250".
                allinpayrequestData.trxamt = ((String)responseData.GetValue("Amount")).TrimStart('0');
                allinpayrequestData.PosTraceNumber = (String)responseData.GetValue("PosTraceNumber");
                allinpayrequestData.OldTraceNumber = (String)responseData.GetValue("OldTraceNumber");
                allinpayrequestData.HostSerialNumber = (String)responseData.GetValue("HostSerialNumber");
                allinpayrequestData.AuthNumber = (String)responseData.GetValue("AuthNumber");
                string DateStr = (String)responseData.GetValue("TransDate");
                string TimeStr = (String)responseData.GetValue("TransTime");
                // Any TransDate that is not exactly eight characters is replaced with today's date
                // in yyyyMMdd form. TransTime is always used as given.
                if (DateStr.Length != 8)
                {
                    DateStr = DateTime.Now.ToString("yyyyMMdd");
                }
                // The date and time strings are joined and must match yyyyMMddHHmmss exactly, and
                // they are re-emitted as yyyy-MM-dd HH:mm:ss. A mismatch throws, the catch block
                // returns "", and the retry loop then repeats the same data.
                string transDate = System.DateTime.ParseExact(DateStr + TimeStr, "yyyyMMddHHmmss", null).ToString("yyyy-MM-dd HH:mm:ss");
                allinpayrequestData.TransDate = transDate;
                allinpayrequestData.CardNumber = (String)responseData.GetValue("CardNumber");
                allinpayrequestData.BatchNumber = (String)responseData.GetValue("BatchNumber");
                allinpayrequestData.paytype = paytype;
                allinpayresponseData = alltrans.PosTrans(allinpayrequestData);
                // CardTransSend treats a retcode of "0000" as success and stops retrying.
                return allinpayresponseData.retcode;
            }
            catch (Exception e)
            {
                Log.WriteLog("银行卡交易结果上送异常", e.ToString());
                return "";
            }
        }

        /// <summary>
        /// 刷卡交易上送参数结构体
        /// </summary>
        private struct CardTransSendParm
        {
            /// <summary>
            /// 携带参数
            /// </summary>
            public ALLINPAY.ResponseData responseData;
            public string paytype;
            public CardTransSendParm(ALLINPAY.ResponseData responseData, string paytype)
            {
                this.responseData = responseData;
                this.paytype = paytype;
            }
        }
    }
}
