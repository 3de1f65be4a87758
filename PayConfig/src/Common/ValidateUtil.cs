using System;
using System.Text.RegularExpressions;

namespace PayConfig.Common
{
    public class ValidateUtil
    {
        /// <summary>
        /// 交易金额校验
        /// </summary>
        /// <param name="trxamt"></param>
        /// <param name="checknull"></param>
        /// <returns></returns>
        public static bool checkTrxamt(string trxamt, bool checknull)
        {
            // Empty or null is rejected only when checknull is true; otherwise the value goes
            // straight to the pattern check.
            bool res = true;
            if (checknull)
            {
                if (null == trxamt)
                {
                    res = false;
                }
                if ("".Equals(trxamt))
                {
                    res = false;
                }
            }
            if (res)
            {
                // Accepts a whole part with no leading zero, or a lone digit, then an optional
                // one-digit or two-digit fraction. Examples: "0", "12.5" and "12.50" pass; "012",
                // "1.234" and "1.23.45" fail, and so does a null amount when checknull is false.
                string pattern = @"^([1-9]\d+|[0-9])((\.\d\d)?|(\.\d))$";
                if (null == trxamt || !Regex.IsMatch(trxamt, pattern))
                {
                    res = false;
                }
            }

            return res;
        }
    }
}
