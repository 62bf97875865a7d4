/*
 * Static helpers shared across the program: hex conversion between bytes and text, number and IPv4
 * checks, timestamped console lines, form fonts passed on to UIHelper, and the interface language
 * read from clHQMSInfo. All the Bytes2HexStr overloads end in the four-argument one, which cuts
 * the range off at the array's end.
 */
using System;
using System.Drawing;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace CommLibrary
{
    /// <summary>
    /// Common helpers: hex conversion, input checks, fonts and console output.
    /// </summary>
    public static class CommMsg
    {
        public static Font fontBody;
        public static Font fontMessage;
        public static Font fontSubMain;
        public static Font fontMain;
        public static string GL_strHQMS_msg_DeleteCheck = "Delete?";

        public static string Bytes2HexStr(byte[] data)
        {
            return Bytes2HexStr(data, true);
        }

        // bSpace: a space between the bytes
        public static string Bytes2HexStr(byte[] data, bool bSpace)
        {
            // A null array gets length 0; the four-argument overload returns "" for null anyway.
            return Bytes2HexStr(data, bSpace, 0, data == null ? 0 : data.Length);
        }

        public static string Bytes2HexStr(byte[] data, bool bSpace, int iStart, int iLen)
        {
            if (data == null) return "";
            StringBuilder sb = new StringBuilder(iLen * 3);
            // The end is capped at data.Length, so {0x0A,0xFF,0x01} with iStart 1 and iLen 5 gives
            // "FF 01".
            for (int i = iStart; i < iStart + iLen && i < data.Length; i++)
            {
                // The space goes before every byte but the first, so there is none at the end.
                if (bSpace && sb.Length > 0) sb.Append(' ');
                sb.Append(data[i].ToString("X2"));
            }
            return sb.ToString();
        }

        public static byte[] HexStrToBytes(string strHex)
        {
            // Spaces and dashes are dropped, so "0A FF" and "0A-FF" both give {0x0A,0xFF}; null
            // gives an empty array.
            strHex = (strHex ?? "").Replace(" ", "").Replace("-", "");
            // An odd count gets a leading zero: "ABC" becomes "0ABC", giving {0x0A,0xBC}.
            if (strHex.Length % 2 == 1) strHex = "0" + strHex;
            byte[] data = new byte[strHex.Length / 2];
            for (int i = 0; i < data.Length; i++)
                data[i] = Convert.ToByte(strHex.Substring(i * 2, 2), 16);
            return data;
        }

        public static void MyConsolewrite(string strSource, string strMsg)
        {
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + strSource + ": " + strMsg);
        }

        public static void SetFormFont(Form form)
        {
            TalriTix.UIHelper.SetFormFont(form);
        }

        public static void SetFormFont(UserControl uc)
        {
            TalriTix.UIHelper.SetFormFont(uc);
        }

        public static bool isCheckNum(string strValue)
        {
            long l;
            return long.TryParse(strValue, out l);
        }

        public static bool isCheckIP(string strValue)
        {
            IPAddress ip;
            // IPAddress.TryParse also takes short forms such as "10.1", so four dot-separated
            // parts are required as well.
            return strValue != null && strValue.Split('.').Length == 4 && IPAddress.TryParse(strValue, out ip);
        }

        // the user interface language, e.g. "ZH-CHT"
        public static string Language()
        {
            // A null language becomes "" instead of throwing.
            return (clHQMSInfo.strHQMSLang ?? "").ToUpper();
        }
    }
}
