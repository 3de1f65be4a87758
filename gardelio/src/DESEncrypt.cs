using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace gardelio
{
    /// <summary>
    /// 商户密钥的DES加解密，密文为Base64
    /// </summary>
    public class DESEncrypt
    {
        private static readonly byte[] desKey = Encoding.ASCII.GetBytes("gArDe1io");

        /// <summary>
        /// 加密
        /// </summary>
        public static string Encrypt(string text)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(desKey, desKey), CryptoStreamMode.Write))
                {
                    byte[] data = Encoding.UTF8.GetBytes(text ?? "");
                    cs.Write(data, 0, data.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>
        /// 解密，无法解密时返回空字符串
        /// </summary>
        public static string Decrypt(string text)
        {
            try
            {
                using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(desKey, desKey), CryptoStreamMode.Write))
                    {
                        byte[] data = Convert.FromBase64String(text);
                        cs.Write(data, 0, data.Length);
                    }
                    return Encoding.UTF8.GetString(ms.ToArray());
                }
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
