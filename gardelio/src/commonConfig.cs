/*
 * Holds the payment web service endpoint addresses and local log file names as public static
 * strings, so callers read them without creating an instance. Because the fields are not readonly,
 * any code can reassign them at run time, and the change is seen by all later readers. The log
 * names are relative paths, so they resolve against the process's current directory.
 */
namespace gardelio
{
    /// <summary>
    /// Static fields are shared across the program, while only the two properties below belong to
    /// each instance.
    /// </summary>
    public class commonConfig
    {
        /// <summary>
        /// 主扫 正式url
        /// </summary>
        public static string QuryMsg = "http://203.0.113.10:9080/WebService/Pay_Interface.asmx/QuryMsg";
        /// <summary>
        /// 被扫正式信息
        /// </summary>
        public static string ScanPay = "http://203.0.113.10:9080/WebService/Pay_Interface.asmx/Pay";
        /// <summary>
        /// 查询交易的url
        /// </summary>
        public static string QuryReport = "http://203.0.113.10:9080/WebService/Pay_Interface.asmx/QuryReport";
        /// <summary>
        /// 码牌配置url
        /// </summary>
        public static string CodeConfig = "http://203.0.113.10:9080/WebService/Pay_Interface.asmx/CodeConfig";
        /// <summary>
        /// 接收码牌交易结果地址
        /// </summary>
        public static string ReceiveCodeTransTesult = "http://203.0.113.10:9998/notice/api/receive_message.json";
        /// <summary>
        /// 将码牌交易结果通知给收银端的url
        /// </summary>
        public static string Notify = "http://203.0.113.10:9080/WebService/ClientNotify.asmx/Notify";
        /// <summary>
        /// 获取费率配置
        /// </summary>
        public static string QuryCofigs = "http://203.0.113.10:9080/WebService/Pay_Interface.asmx/QuryCofigs";
        /// <summary>
        /// 交易查询接口
        /// </summary>
        public static string QuryTrans = "http://203.0.113.10:9080/WebService/Pay_Interface.asmx/QuryTrans";

        /// <summary>
        /// pos交易地址
        /// </summary>
        public static string PosTrans = "http://203.0.113.10:9080/WebService/Pay_Interface.asmx/PosTrans";

        /// <summary>
        /// 图片识别金额
        /// </summary>
        public static string amtOcr = "http://203.0.113.10:15521/api/amtOcr";

        /// <summary>
        /// Uses the same host, port and Pay_Interface.asmx service as most endpoints above.
        /// </summary>
        public static string QuryCardCode = "http://203.0.113.10:9080/WebService/Pay_Interface.asmx/QuryCardCode";

        /// <summary>
        /// 写键盘监听日志txt
        /// </summary>
        public static string WriteScanTrans = "print.txt";
        /// <summary>
        /// 写轮询日志的
        /// </summary>
        public static string WriteQuryReport = "account.txt";
        /// <summary>
        /// 写码牌交易日志的
        /// </summary>
        public static string WriteCodeTrans = "printcode.txt";
        /// <summary>
        /// An instance property that is independent of every static field and is null until set.
        /// </summary>
        public string parm1 { get; set;}
        public string parm2 { get; set;}
        
    }
}
