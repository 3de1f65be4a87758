using System.Data;

namespace gardelio
{
    /// <summary>
    /// 交易返回结果
    /// </summary>
    public class responseData
    {
        public string retcode { get; set; }
        public string retmsg { get; set; }
        public string reskey { get; set; }
        public string cusname { get; set; }
        public string trxid { get; set; }
        public string audiostr { get; set; }
        public string amtocr { get; set; }
        /// <summary>
        /// 码牌配置列表
        /// </summary>
        public DataTable codeconfig { get; set; }
        /// <summary>
        /// 费率配置列表
        /// </summary>
        public DataTable configsmsg { get; set; }
        /// <summary>
        /// 交易流水列表
        /// </summary>
        public DataTable transmsg { get; set; }
    }
}
