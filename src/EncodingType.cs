using System.IO;
using System.Text;

namespace _20110427Cs文本阅读器
{
    /// <summary>
    /// 判断文本文件的编码
    /// </summary>
    public static class EncodingType
    {
        /// <summary>
        /// A byte-order mark names UTF-8, UTF-16 LE or UTF-16 BE; without one, bytes that decode as
        /// UTF-8 are UTF-8, and anything else is GB2312 (code page 936).
        /// </summary>
        public static Encoding GetType(string fileName)
        {
            byte[] b = File.ReadAllBytes(fileName);
            if (b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF)
                return Encoding.UTF8;
            if (b.Length >= 2 && b[0] == 0xFF && b[1] == 0xFE)
                return Encoding.Unicode;
            if (b.Length >= 2 && b[0] == 0xFE && b[1] == 0xFF)
                return Encoding.BigEndianUnicode;
            try
            {
                new UTF8Encoding(false, true).GetString(b);
                return Encoding.UTF8;
            }
            catch (DecoderFallbackException)
            {
                return Encoding.GetEncoding(936);
            }
        }
    }
}
