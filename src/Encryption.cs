/*
 * Provides static MD5 helpers that differ in text encoding and output form: Base64 with or without
 * percent-encoding, lowercase hex, and a trimmed hex signature wrapped in fixed markers.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace MeldeNix
{
    public class Encryption
    {
        /// <summary>
        /// 通用Md5 + Base64加密
        /// </summary>
        /// <param name="toVerifyText">需要加密的明文</param>
        /// <param name="encode">编码方式(utf-8,gb2312, gbk)</param>
        /// <returns>加密结果</returns>
        public static string Md5Base64(string toVerifyText, string encode)
        {
            MD5 md5 = new MD5CryptoServiceProvider();
            // The encoding name goes to Encoding.GetEncoding, which throws for a name it doesn't
            // know.
            byte[] hashResult = md5.ComputeHash(Encoding.GetEncoding(encode).GetBytes(toVerifyText));
            string md5OfBase64 = Convert.ToBase64String(hashResult);
            // Percent-encodes '+' so the Base64 text survives being sent as a form or URL value,
            // where a bare '+' reads as a space.
            md5OfBase64 = md5OfBase64.Replace("+", "%2B");//百世
            md5OfBase64 = md5OfBase64.Replace("&", "%26");//联昊通
            return md5OfBase64;                                         
        }

      
        /// <summary>
        /// 宏达通用Md5 + Base64加密
        /// </summary>
        /// <param name="toVerifyText"></param>
        /// <param name="encode"></param>
        /// <returns></returns>
        public static string Md5Base64_HTKY(string toVerifyText, string encode)
        {
            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] hashResult = md5.ComputeHash(Encoding.GetEncoding(encode).GetBytes(toVerifyText));
            // Same hash and Base64 as Md5Base64, but left without percent-encoding.
            string md5OfBase64 = Convert.ToBase64String(hashResult);
            return md5OfBase64;
        }

        public static string MD5Encrypt(string pass)
        {
            MD5 md5 = new MD5CryptoServiceProvider();
            // Encoding.Default depends on the machine's code page, so non-ASCII input may hash
            // differently here than in MD5, which uses UTF-8.
            byte[] hashPassword = md5.ComputeHash(System.Text.Encoding.Default.GetBytes(pass));
            return BitConverter.ToString(hashPassword).Replace("-", "").ToLower();
        }

        public static string MD5(string context)
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            byte[] contextbytes = Encoding.UTF8.GetBytes(context);
            // Gives 32 lowercase hex characters with the dashes removed.
            string result = BitConverter.ToString(md5.ComputeHash(contextbytes)).Replace("-", string.Empty).ToLower();
            return result;
        }

        public static string GetVerifyData(string clientFlag, string password, string signature, string context)
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            string flag = "0000";
            string passwordKey = "0000";
            string push = flag + clientFlag + context + password + signature + passwordKey;
            byte[] pushbytes = Encoding.UTF8.GetBytes(push);
            string md5result = BitConverter.ToString(md5.ComputeHash(pushbytes)).Replace("-", string.Empty).ToLower();

            // Takes 21 hex characters starting at index 7 of the 32-character digest and wraps
            // them between flag and passwordKey.
            string result = flag + md5result.Substring(7, 4 + 17) + passwordKey;
            return result;
        }



    }
}
