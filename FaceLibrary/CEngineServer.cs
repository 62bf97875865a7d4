/*
 * Runs a TCP server that accepts clients on one port, keeps them in mTCList and broadcasts byte or
 * ASCII text messages to all of them. Text from each client reaches subscribers through the
 * inherited read chain and OnReaded. StartServer binds a TcpListener and starts an accept loop, in
 * which AcceptTcpClientCallback re-arms BeginAcceptTcpClient after each connection. StopServer
 * stops the listener, closes every stored client and empties the list. mThisLock guards mTCList
 * during accept, broadcast and stop, while Remove and TcpClientAmount use the list without it. A
 * failed send drops that client from the list.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.Net.Sockets;
using CommLibrary;

namespace FaceLibrary
{
    public class CEngineServer : ATcpBase
    {
        /// <summary>
        /// When false, accepted clients are not added to mTCList, so they get no broadcasts, but a
        /// read is still started for them in AcceptTcpClientCallback.
        /// </summary>
        bool _isObServer = true;
        public bool IsObServer
        {
            get { return _isObServer; }
            set { _isObServer = value; }
        }
        private int mSPort;
        /// <summary>
        /// Set only by the (string, int) constructor through TryParse. It stays null when the
        /// string is not a valid IP, which sends StartServer() down the host-address path.
        /// </summary>
        private IPAddress mIPAddress = null;
        private string mServerIP = null;
        public string ServerIP
        {
            get { return mServerIP; }
            set { mServerIP = value; }
        }
        public int ServerPort { get { return mSPort; } }
        /// <summary>
        /// Volatile because the accept callback reads it on a pool thread while callers may change
        /// it. False stops both adding clients and re-arming the accept loop.
        /// </summary>
        private volatile bool mIsAcceptTC;
        public bool IsAcceptTcpClient { get { return mIsAcceptTC; } set { mIsAcceptTC = value; } }
        public int TcpClientAmount { get { return mTCList.Count; } }
        TcpListener mTListenter;
        private object mThisLock = new object();
        List<TcpClient> mTCList = new List<TcpClient>();
        /// <summary>
        /// Counts clients added to mTCList since Initialize and is never lowered when clients are
        /// removed.
        /// </summary>
        private int mAcceptTCTotal;
        public int AcceptTcpClientTotal { get { return mAcceptTCTotal; } }


        #region for constructor and destructor
        public CEngineServer()
        {
            // Uses port 7889 when no port is given.
            Initialize(7889);
        }
        public CEngineServer(int inPort)
        {
            Initialize(inPort);
        }

        public CEngineServer(string inIP, int inPort)
        {
            mServerIP = inIP;
            this.Initialize(inPort);
            // Runs after Initialize; a failed parse leaves mIPAddress null.
            IPAddress.TryParse(mServerIP, out mIPAddress);
        }

        /// <summary>
        /// If the object is collected while still running, the finalizer stops the server;
        /// StopServer returns at once when mIsRunning is already false.
        /// </summary>
        ~CEngineServer()
        {
            Terminate();
        }
        #endregion

        #region for Initialize and Terminate
        private void Initialize(int inPort)
        {
            string strMsg = "Initialize(" + inPort.ToString() + ")";
            CommMsg.MyConsolewrite(this.GetType().ToString(), strMsg);

            mSPort = inPort;
            mAcceptTCTotal = 0;
            mTCList.Clear();
        }

        private void Terminate()
        {
            string strMsg = "Terminate()";
            CommMsg.MyConsolewrite(this.GetType().ToString(), strMsg);
            
            this.StopServer();
        }
        #endregion

        #region for server start and stop
        /// <summary>
        /// Chooses the bind address: the parsed mIPAddress if there is one, IPAddress.Any when no
        /// IP string is set, or else the first address of the local host name that equals mServerIP
        /// and for which the listener starts. Exceptions are logged and give false.
        /// </summary>
        public bool StartServer()
        {
            string strMsg = "StartServer()";
            CommMsg.MyConsolewrite(this.GetType().ToString(), strMsg);
            bool isStart = false;
            strMsg = "指定IP位置來開啟通訊";
            CommMsg.MyConsolewrite(this.GetType().ToString(), strMsg);
            if (mIPAddress != null)
            {

                try
                {
                    CommMsg.MyConsolewrite(this.GetType().ToString(), "mIPAddressNOTNULL");
                    isStart = StartServer(mIPAddress);
                }
                catch (Exception ex)
                {

                    CommMsg.MyConsolewrite(this.GetType().ToString(), ex.ToString());
                }
            }
            else
            {
                try
                {
                    CommMsg.MyConsolewrite(this.GetType().ToString(), "mIPAddressISNULL");
                    IPAddress localaddr = null;
                    // A null or empty IP string means listening on all interfaces.
                    if (string.IsNullOrEmpty(mServerIP))
                    {
                        isStart = StartServer(IPAddress.Any);
                        return isStart;
                    }
                    // Reached when mServerIP is set but mIPAddress is null, for example after
                    // setting ServerIP through the property. The string is compared with each
                    // address resolved for this host's name. If none match, isStart stays false.
                    IPAddress[] ips = Dns.GetHostEntry(Dns.GetHostName()).AddressList;
                    foreach (IPAddress obj in ips)
                    {
                        if (obj.Equals(IPAddress.Parse(mServerIP)))
                        {
                            localaddr = obj;
                            isStart = StartServer(localaddr);
                            if (isStart)
                            {
                                break;
                            }
                        }
                    }




                }
                catch (Exception ex)
                {
                    CommMsg.MyConsolewrite(this.GetType().ToString(), "StartServer" + ex.ToString());
                }
            }
              return isStart;
        }

        /// <summary>
        /// Returns true without rebinding if the server is already running, even when a different
        /// address is passed. The flags are set only after Start and the first BeginAcceptTcpClient
        /// succeed, so a bind failure leaves the server stopped.
        /// </summary>
        public bool StartServer(IPAddress inIPAddress)
        {
            bool isStart = false;
            if (inIPAddress == null) { return isStart; }
            string strMsg = "StartServer(" + inIPAddress.ToString() + ")";
            CommMsg.MyConsolewrite(this.GetType().ToString(), "ReadTcpClientCallBack(IAsyncResult)" + strMsg);

            if (mIsRunning) return true;
            try
            {
                mTListenter = new TcpListener(new IPEndPoint(inIPAddress, mSPort));
                mTListenter.Start();

                // State is null because the callback reads the listener from mTListenter.
                mTListenter.BeginAcceptTcpClient(AcceptTcpClientCallback, null);
                mIsAcceptTC = true;
                mIsRunning = true;

                isStart = true;
            }
            catch (Exception ex)
            {

                CommMsg.MyConsolewrite(this.GetType().ToString(), "ReadTcpClientCallBack(IAsyncResult)" + ex.ToString());
            }

            return isStart;
        }

        /// <summary>
        /// The flags are cleared before the listener stops, so AcceptTcpClientCallback returns
        /// early when Stop completes the pending accept instead of using the nulled listener.
        /// Clients are closed afterwards under the lock.
        /// </summary>
        public void StopServer()
        {
            string strMsg = "StopServer()";
            CommMsg.MyConsolewrite(this.GetType().ToString(), strMsg);
            if (!mIsRunning) return;
            mIsAcceptTC = false;
            mIsRunning = false;
            
            try
            {
                mTListenter.Stop();
                mTListenter = null;
            }
            catch (Exception ex)
            {
                CommMsg.MyConsolewrite(this.GetType().ToString(), "StopServer()" + ex.ToString());
            }

            lock (mThisLock)
            {
                foreach (TcpClient tc in mTCList)
                {
                    try
                    {
                        tc.ReceiveTimeout = 0;
                        tc.SendTimeout = 0;
                        tc.Close();
                    }
                    catch (Exception)
                    {

                        CommMsg.MyConsolewrite(this.GetType().ToString(), "StopServer");
                    }

                }
                mTCList.Clear();
            }
        }
        #endregion

        #region for send message to TcpClient

        /// <summary>
        /// Appends CR LF. For example, "PING" goes out as the six bytes "PING\r\n".
        /// </summary>
        public void SendToClientsWithEnterChar(string inString)
        {
            string strMsg = "SendToClientsWithEnterChar(" + inString.Replace('\t', '_').Replace("\r", "").Replace('\n', ' ') + ")";
            CommMsg.MyConsolewrite(this.GetType().ToString(), strMsg);
            if (string.IsNullOrEmpty(inString)) return;
            SendToClients(inString + "\r\n");
        }

        public void SendToClients(string inString)
        {
            string strMsg = "SendToClient(" + inString.Replace('\t', '_').Replace("\r", "").Replace('\n', ' ') + ")";
            CommMsg.MyConsolewrite(this.GetType().ToString(), strMsg);
            if (string.IsNullOrEmpty(inString)) return;
            // ASCII encoding turns any character outside 0–127 into a '?' byte.
            SendToClients(Encoding.ASCII.GetBytes(inString));
        }

        /// <summary>
        /// Queues the same byte array to every stored client that is connected and whose stream can
        /// read and write. It does nothing when the array is null or empty or when the server is
        /// not running.
        /// </summary>
        public void SendToClients(byte[] inByteArray)
        {
            string strMsg = "SendToClient(byte[])";
            CommMsg.MyConsolewrite(this.GetType().ToString(), strMsg);
            if (inByteArray == null || inByteArray.Length == 0) return;
            if (!mIsRunning) return;
            lock (mThisLock)
            {
                // Walks backwards so that RemoveAt(i) does not shift the indexes still to be
                // visited. For example, with three clients, removing index 2 leaves 0 and 1 where
                // they were.
                for (int i = mTCList.Count - 1; 0 <= i; i--)
                {
                    bool isCorrect = false;
                    try
                    {
                        if (mTCList[i] != null && mTCList[i].Connected)
                        {
                            try
                            {
                                NetworkStream ns = mTCList[i].GetStream();
                                if (ns.CanRead && ns.CanWrite)
                                {
                                    // BeginWrite only queues the send. Later write errors surface
                                    // in WriteTcpClientCallBack, which sets mIsError but leaves
                                    // the client in the list.
                                    ns.BeginWrite(inByteArray, 0, inByteArray.Length, WriteTcpClientCallBack, ns);
                                    isCorrect = true;
                                }
                            }
                            catch (Exception ex)
                            {
                                CommMsg.MyConsolewrite(this.GetType().ToString(), ex.ToString());
                                isCorrect = false;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        isCorrect = false;
                    }

                    // A client counts as failed when it is null or not connected, when its stream
                    // cannot read and write, or when GetStream or BeginWrite threw.
                    if (!isCorrect)
                    {

                        if (mTCList[i] != null)
                            strMsg = "Server Port: " + mSPort.ToString() + " , Remove TcpClient: [Index:" + i.ToString() + "]";
                        else
                            strMsg = "Server Port: " + mSPort.ToString() + " , Remove TcpClient: [Index:" + i.ToString() + "]";
                        
                        CommMsg.MyConsolewrite(this.GetType().ToString(), strMsg);
                        // Shuts down the socket, then closes the stream, then the client. If any
                        // step throws, the catch still closes and removes the entry so a dead
                        // client does not stay in the list.
                        try
                        {
                            if (mTCList[i] != null)
                            {
                                mTCList[i].Client.Shutdown(SocketShutdown.Both);
                                mTCList[i].GetStream().Close();;
                                mTCList[i].Close();
                            }
                            mTCList.RemoveAt(i);
                        }
                        catch (Exception ex)
                        {
                            CommMsg.MyConsolewrite(this.GetType().ToString(), ex.ToString());
                            mTCList[i].Close();
                            mTCList.RemoveAt(i);
                            continue;
                        }
                    }
                }
            }
        }
        #endregion

        #region for accept TcpClient
        /// <summary>
        /// Runs on a pool thread for each completed accept. It returns at once after StopServer so
        /// it never touches the nulled listener. Otherwise it stores the new client under the lock,
        /// starts reading from it and re-arms the accept.
        /// </summary>
        void AcceptTcpClientCallback(IAsyncResult ar)
        {
            if (!mIsRunning) return;
            string strMsg = "";
            strMsg = "AcceptTcpClientCallback(IAsyncResult)";
            CommMsg.MyConsolewrite(this.GetType().ToString(), strMsg);
            try
            {
                TcpClient tC = mTListenter.EndAcceptTcpClient(ar);

                // When accepting is off, the connection is neither stored nor read from.
                if (tC != null && tC.Connected && mIsAcceptTC)
                {
                    lock (mThisLock)
                    {
                        if (!mTCList.Contains(tC) && this._isObServer )
                        {
                            mTCList.Add(tC);
                            // The total goes up only when a client is actually added.
                            strMsg = "Server Port: " + mSPort.ToString() + " , accept TcpClient: " + tC.Client.RemoteEndPoint.ToString() + " , Total Count is " + (++mAcceptTCTotal).ToString();
                            CommMsg.MyConsolewrite(this.GetType().ToString(), strMsg);
                        }
                    }

                    SyncReadFromTcpClient(tC);

                }
                // Re-arms only while accepting is on. Once accepting is off, no accept is pending,
                // and setting IsAcceptTcpClient back to true does not start one by itself.
                if (mIsAcceptTC) mTListenter.BeginAcceptTcpClient(AcceptTcpClientCallback, null);
            }
            catch (Exception ex)
            {
                CommMsg.MyConsolewrite(this.GetType().ToString(), ex.ToString());
                // Re-arms even after a failed EndAcceptTcpClient, so one bad connection does not
                // end the accept loop.
                try
                {
                    if (mIsAcceptTC) mTListenter.BeginAcceptTcpClient(AcceptTcpClientCallback, null);
                }
                catch (Exception ex2)
                {
                    CommMsg.MyConsolewrite(this.GetType().ToString(), ex2.ToString());
                }
            }
        }

        /// <summary>
        /// Removes the client without taking mThisLock and does not close it.
        /// </summary>
        public void Remove(TcpClient inTcpClient)
        {
            mTCList.Remove(inTcpClient);
        }
        #endregion
    }
}
