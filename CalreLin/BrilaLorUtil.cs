using System;
using System.Text;

namespace CalreLin
{
    /// <summary>
    /// Builds and reads the password (backup 10) and card (backup 11) slots of the FK terminal:
    /// an 8-byte ASCII tag ("PWD" or "IDC" and the value length in five digits) followed by the
    /// value up to the first zero byte. The card value is decimal ASCII; the password value is
    /// encoded byte by byte so that it holds no zero byte.
    /// </summary>
    public static class BrilaLorUtil
    {
        private const int CARD_SLOT_SIZE = 40;
        private const byte PWD_SHIFT = 0x40;

        private static byte[] getTagged(string tag, byte[] value, int size)
        {
            byte[] result = new byte[Math.Max(size, 8 + value.Length)];
            Encoding.ASCII.GetBytes(tag + value.Length.ToString("00000")).CopyTo(result, 0);
            value.CopyTo(result, 8);
            return result;
        }

        public static byte[] getPWD(string password)
        {
            byte[] plain = Encoding.ASCII.GetBytes(password ?? "");
            byte[] coded = new byte[plain.Length];
            for (int i = 0; i < plain.Length; i++)
                coded[i] = (byte)(plain[i] + PWD_SHIFT);
            return getTagged("PWD", coded, 8 + coded.Length);
        }

        public static byte[] getCard(string cardNo)
        {
            return getTagged("IDC", Encoding.ASCII.GetBytes((cardNo ?? "").Trim()), CARD_SLOT_SIZE);
        }

        /// <summary>Decodes len bytes of a password value made by getPWD into dest.</summary>
        public static void FKHS3760_DecryptPwd(byte[] source, ref byte[] dest, int len)
        {
            for (int i = 0; i < len && i < source.Length && i < dest.Length; i++)
                dest[i] = (byte)(source[i] - PWD_SHIFT);
        }
    }
}
