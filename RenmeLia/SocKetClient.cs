using System;
using System.Net.Sockets;
using System.Text;

namespace RenmeLia
{
    /// <summary>
    /// TCP client for a CaldeNo terminal: Start opens a connection, SendData sends one request on
    /// it, reads the reply and closes it, so each request needs a new Start.
    /// A frame (GetSendBuff) is a 4-byte big-endian length of the rest, the 4-byte big-endian
    /// password given to Start, then the UTF-8 JSON. A reply is a 4-byte big-endian length, then
    /// the UTF-8 JSON.
    /// </summary>
    public class SocKetClient
    {
        public int iTimeOut = 5000;
        private TcpClient client = null;
        private int iPassword = 0;

        /// <summary>
        /// Returns 1 once connected, -1 when the terminal cannot be reached.
        /// </summary>
        public int Start(string ip, int port, int password, object state)
        {
            Close();
            iPassword = password;
            try
            {
                client = new TcpClient();
                IAsyncResult ar = client.BeginConnect(ip, port, null, null);
                if (!ar.AsyncWaitHandle.WaitOne(iTimeOut))
                {
                    Close();
                    return -1;
                }
                client.EndConnect(ar);
                client.ReceiveTimeout = iTimeOut;
                client.SendTimeout = iTimeOut;
                return 1;
            }
            catch
            {
                Close();
                return -1;
            }
        }

        public void Close()
        {
            if (client != null)
            {
                client.Close();
                client = null;
            }
        }

        public byte[] GetSendBuff(byte[] data)
        {
            byte[] buff = new byte[8 + data.Length];
            PutInt(buff, 0, 4 + data.Length);
            PutInt(buff, 4, iPassword);
            Array.Copy(data, 0, buff, 8, data.Length);
            return buff;
        }

        /// <summary>
        /// Appends the reply text to sb and returns its length in bytes; -1 without a connection
        /// or when the terminal does not answer.
        /// </summary>
        public int SendData(byte[] buff, ref StringBuilder sb)
        {
            if (client == null)
            {
                return -1;
            }
            try
            {
                NetworkStream ns = client.GetStream();
                ns.Write(buff, 0, buff.Length);
                int len = GetInt(ReadFully(ns, 4), 0);
                sb.Append(Encoding.UTF8.GetString(ReadFully(ns, len)));
                return len;
            }
            catch
            {
                return -1;
            }
            finally
            {
                Close();
            }
        }

        static byte[] ReadFully(NetworkStream ns, int len)
        {
            byte[] data = new byte[len];
            int got = 0;
            while (got < len)
            {
                int n = ns.Read(data, got, len - got);
                if (n <= 0)
                {
                    throw new SocketException((int)SocketError.ConnectionReset);
                }
                got += n;
            }
            return data;
        }

        static void PutInt(byte[] buff, int offset, int value)
        {
            buff[offset] = (byte)(value >> 24);
            buff[offset + 1] = (byte)(value >> 16);
            buff[offset + 2] = (byte)(value >> 8);
            buff[offset + 3] = (byte)value;
        }

        static int GetInt(byte[] buff, int offset)
        {
            return (buff[offset] << 24) | (buff[offset + 1] << 16) | (buff[offset + 2] << 8) | buff[offset + 3];
        }
    }
}
