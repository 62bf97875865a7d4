/*
 * Reads text from TCP clients asynchronously and raises OnReaded with each decoded chunk.
 * SyncReadFromTcpClient starts a BeginRead into the shared mReadBuffer. ReadTcpClientCallBack, or
 * the _CCH variant, then ends the read, turns the bytes into a string cut at the first NUL, clears
 * the buffer, fires OnReaded through InvokeOnReaded and starts the next read. Each client
 * therefore keeps one read pending at a time. Exceptions in these steps set mIsError and are
 * logged rather than thrown. WriteTcpClientCallBack completes writes that a subclass starts with
 * the NetworkStream as state.
 */
using System;
using System.Text;
using System.Net.Sockets;
using System.Security.Cryptography;
using CommLibrary;

namespace FaceLibrary
{
    public abstract class ATcpBase
    {
        /// <summary>
        /// Set to DateTime.Now after each non-empty read in ReadTcpClientCallBack; the _CCH variant
        /// does not update it.
        /// </summary>
        protected DateTime _last_revc_time;
        /// <summary>
        /// One buffer serves every read this instance starts. The callbacks rely on it being zeroed
        /// between reads so that the NUL cut finds the end of the new data.
        /// </summary>
        protected byte[] mReadBuffer = new byte[READ_BUFFER_SIZE];
        private const int READ_BUFFER_SIZE = 8192;
        private const int MAX_READ_TIMEOUT = 10000;
        protected bool mIsRunning = false;
        /// <summary>
        /// Volatile because the async callbacks set it on pool threads; nothing in this class sets
        /// it back to false.
        /// </summary>
        protected volatile bool mIsError = false;
        public bool IsRunning { get { return mIsRunning; } }
        public event ReadedFromTcpClient OnReaded;

        protected void Initialize() { }

        #region for add TcpClient accept callback
        protected void SyncReadFromTcpClient(TcpClient inTClient)
        {
            CommMsg.MyConsolewrite(this.GetType().ToString(), "SyncReadFromTcpClient(TcpClient)");
            try
            {
                NetworkStream ns = inTClient.GetStream();
                // The TcpClient itself is passed as state so the callback can reach GetStream and
                // EndRead. If CanRead is false, no read is started and reading for this client
                // stops without an error.
                if (ns.CanRead) ns.BeginRead(mReadBuffer, 0, mReadBuffer.Length, ReadTcpClientCallBack, inTClient);
            }
            catch (Exception ex)
            {
                mIsError = true;
                CommMsg.MyConsolewrite(this.GetType().ToString() + "SyncReadFromTcpClient(TcpClient)-Exception", ex.ToString());
            }
        }

        protected void InvokeOnReaded(TcpClient inTClient, string inString)
        {
            CommMsg.MyConsolewrite(this.GetType().ToString(), "InvokeOnReaded(TcpClient , " + inString + ")");
            // A null client, an empty string or no subscribers skips the event.
            if (OnReaded != null && inTClient != null && !string.IsNullOrEmpty(inString))
            {
                OnReaded(inTClient, inString);
            }
        }

        protected void WriteTcpClientCallBack(IAsyncResult ar)
        {
            CommMsg.MyConsolewrite(this.GetType().ToString(), "WriteTcpClientCallBack");
            try
            {
                // Expects the NetworkStream as AsyncState, which is what SendToClients passes.
                NetworkStream ns = (NetworkStream)ar.AsyncState;
                ns.EndWrite(ar);

            }
            catch (Exception ex)
            {
                mIsError = true;
                CommMsg.MyConsolewrite(this.GetType().ToString(), "WriteTcpClientCallBackException" + ex.ToString());
            }
        }

        protected void ReadTcpClientCallBack(IAsyncResult ar)
        {
            CommMsg.MyConsolewrite(this.GetType().ToString(), "ReadTcpClientCallBack");
            try
            {
                TcpClient tC = (TcpClient)ar.AsyncState;
                tC.ReceiveBufferSize = READ_BUFFER_SIZE;
                tC.ReceiveTimeout = MAX_READ_TIMEOUT;
                if (tC != null && tC.Connected)
                {

                    NetworkStream ns = tC.GetStream();
                    // The byte count from EndRead is not used: the whole 8192-byte buffer is
                    // decoded with the default encoding and cut at the first NUL. For example, a
                    // 5-byte "hello" leaves the rest of the zeroed buffer as NULs, so the result
                    // is "hello".
                    ns.EndRead(ar);
                    string sParsed = Encoding.Default.GetString(mReadBuffer);
                    if (sParsed.IndexOf('\0') > -1)
                    sParsed = sParsed.Substring(0, sParsed.IndexOf('\0'));
                    // Zeroing here is what lets the NUL cut find the end of the next message.
                    Array.Clear(mReadBuffer, 0, mReadBuffer.Length);
                    // A read of zero bytes (peer closed) leaves an all-NUL buffer and so an empty
                    // string. No event fires and no new read starts, which ends the read loop for
                    // that client.
                    if (!string.IsNullOrEmpty(sParsed))
                    {
                        InvokeOnReaded(tC, sParsed);
                        _last_revc_time = DateTime.Now;
                        SyncReadFromTcpClient(tC);
                    }
                }

            }
            catch (Exception ex)
            {
                mIsError = true;
                CommMsg.MyConsolewrite(this.GetType().ToString(), "ReadTcpClientCallBack" + ex.ToString());
            }
        }
        /// <summary>
        /// Follows the same flow, but decodes only the byte count EndRead reports, as ASCII, and
        /// drains data already waiting with blocking Read calls before raising one event.
        /// </summary>
        protected void ReadTcpClientCallBack_CCH(IAsyncResult ar)
        {
            CommMsg.MyConsolewrite(this.GetType().ToString(), "ReadTcpClientCallBack(IAsyncResult)");
            try
            {
                string receivedData = "";
                int length;
                TcpClient tC = (TcpClient)ar.AsyncState;
                tC.ReceiveBufferSize = READ_BUFFER_SIZE;
                if (tC != null && tC.Connected)
                {
                    NetworkStream ns = tC.GetStream();
                    length = ns.EndRead(ar);
                    receivedData += Encoding.ASCII.GetString(mReadBuffer, 0, length);


                    // DataAvailable only covers bytes already received, so the rest of a message
                    // that arrives later comes in the next event.
                    while (ns.DataAvailable)
                    {
                        length = ns.Read(mReadBuffer, 0, mReadBuffer.Length);
                        receivedData += Encoding.ASCII.GetString(mReadBuffer, 0, length);
                    }
                    string sParsed = receivedData;
                    if (sParsed.IndexOf('\0') > -1)
                    sParsed = sParsed.Substring(0, sParsed.IndexOf('\0'));
                    Array.Clear(mReadBuffer, 0, mReadBuffer.Length);
                    if (!string.IsNullOrEmpty(sParsed))
                    {
                        InvokeOnReaded(tC, sParsed);

                        // Re-arms the read only after a non-empty chunk, as in
                        // ReadTcpClientCallBack.
                        SyncReadFromTcpClient(tC);
                    }


                }

            }
            catch (Exception ex)
            {
                mIsError = true;
                CommMsg.MyConsolewrite(this.GetType().ToString(), "ReadTcpClientCallBack(IAsyncResult)" + ex.ToString());
            }
        }
        #endregion
    }
}
