namespace gardelio
{
    /// <summary>
    /// 交易请求参数
    /// </summary>
    public class requestData
    {
        public string function { get; set; }
        public string cusid { get; set; }
        public string appid { get; set; }
        public string trxamt { get; set; }
        public string authcode { get; set; }
        public string oldreqsn { get; set; }
        public string trxid { get; set; }
        public string paytype { get; set; }
        public string content { get; set; }
        public string codeid { get; set; }
        public string custremark { get; set; }
        public string audioremark { get; set; }
        public string audiocontent { get; set; }
        public string user_id { get; set; }
        public string last_seq { get; set; }
        public string size { get; set; }
        public string type { get; set; }
        public string img { get; set; }
        public string ticketno { get; set; }
        public string randomstr { get; set; }
        public string sign { get; set; }
        public string MerchantNumber { get; set; }
        public string MerchantName { get; set; }
        public string TerminalNumber { get; set; }
        public string TransDate { get; set; }
        public string PosTraceNumber { get; set; }
        public string OldTraceNumber { get; set; }
        public string HostSerialNumber { get; set; }
        public string AuthNumber { get; set; }
        public string CardNumber { get; set; }
        public string BatchNumber { get; set; }
    }
}
