/*
 * Wraps one TCP socket with asynchronous connect, send and receive, and reports each outcome
 * through events that carry SocketEventArgs. Connect turns a host string into an end point and
 * starts ConnectAsync. OnConnect then raises the connect event, records the local address and
 * starts the receive loop. In that loop PostReceive borrows a slice from the buffer pool, and
 * ProcessReceive copies the bytes out, frees the slice, raises the receive event and posts the
 * next receive. Each send uses its own SocketAsyncEventArgs and is counted in sendingCount, so
 * waitSend can block until started sends finish. Completions arrive on I/O threads, so connection
 * changes are taken under lock(this) and the send counter uses Interlocked.
 */
using System;
using UnityEngine;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;
using System.Threading;

namespace CrystalNetClient
{

    sealed class SocketClient : IDisposable
    {

        /// <summary>
        /// Indices into autoSendReceiveEvents: slot 0 is signalled by each completed send, slot 1
        /// by each completed receive.
        /// </summary>
        private const Int32 SendOperation = 0;
        private const Int32 ReceiveOperation = 1;

        /// <summary>
        /// Socket of the current attempt. Connect and ReConnect replace it every time; Disconnect
        /// replaces it only when closing throws while the socket still reports connected.
        /// </summary>
        private Socket clientSocket;
        /// <summary>
        /// Args of the latest connect attempt. Its UserToken holds the socket that the next Connect
        /// or ReConnect closes first; Disconnect sets it to null so a later attempt skips that
        /// close.
        /// </summary>
        private SocketAsyncEventArgs connectEventArgs;

        /// <summary>
        /// Serialized local end point, set in OnConnect after a successful connect and read by
        /// IPString.
        /// </summary>
        private SocketAddress sadress;
        /// <summary>
        /// Host text. Connect stores the caller's name here, and getIPType then writes the chosen
        /// host back into it through its out parameter.
        /// </summary>
        private string Host = string.Empty;
        private int Port;

        /// <summary>
        /// Remote end point built by Connect. ReConnect and the Disconnect fallback reuse it, so
        /// Connect must have run first.
        /// </summary>
        private IPEndPoint hostEndPoint;

        /// <summary>
        /// Number of sends started and not yet completed. Send increments it before SendAsync,
        /// ProcessSend decrements it, and waitSend waits for it to reach zero; Interlocked keeps it
        /// consistent across I/O threads.
        /// </summary>
        private long sendingCount = 0;

        /// <summary>
        /// Pool from which each receive borrows a buffer slice. The slice goes back in
        /// ProcessReceive, or in PostReceive when ReceiveAsync meets a disposed socket.
        /// </summary>
        private BufferManager bufferMgr;

        /// <summary>
        /// Local interface address found by OnConnect; reset to empty whenever this client closes a
        /// socket.
        /// </summary>
        private string adress = string.Empty;

        /// <summary>
        /// 获取IP回调
        /// </summary>
        public static Action<string> GetIPv6CallBack;

        #region socket数据等待 事件定义

        /// <summary>
        /// Signalled once a connect attempt ends, whether it succeeded or failed, releasing one
        /// caller blocked in waitConnect.
        /// </summary>
        AutoResetEvent autoConnectEvent = new AutoResetEvent(false);

        /// <summary>
        /// Auto-reset events: each Set releases at most one waiter, and a Set with nobody waiting
        /// stays pending for the next WaitOne.
        /// </summary>
        AutoResetEvent[] autoSendReceiveEvents = new AutoResetEvent[]
            {
                new AutoResetEvent(false),
                new AutoResetEvent(false),
            };

        #endregion
        #region  事件定义

        /// <summary>
        /// 连接事件
        /// </summary>
        public event EventHandler<SocketEventArgs> OnConnectEvent;
        /// <summary>
        /// 断开事件
        /// </summary>
        public event EventHandler<SocketEventArgs> OnCloseEvent;
        /// <summary>
        /// 发送事件
        /// </summary>
        public event EventHandler<SocketEventArgs> OnSendEvent;
        /// <summary>
        /// 接收事件
        /// </summary>
        public event EventHandler<SocketEventArgs> OnReceiveEvent;
        /// <summary>
        /// 异常报警事件
        /// </summary>
        public event EventHandler<SocketEventArgs> OnErrorEvent;

        #endregion
        /// <summary>
        /// Builds the receive pool with a total of bufferSize * buffCount bytes and a per-receive
        /// size of bufferSize. For example, bufferSize 1024 with the default 200 gives 204,800
        /// bytes. InitBuffer runs before any receive can borrow from it.
        /// </summary>
        internal SocketClient(Int32 bufferSize, Int32 buffCount = 200)
        {
            bufferMgr = new BufferManager(bufferSize * buffCount, bufferSize);
            bufferMgr.InitBuffer();
        }

        #region 属性
        /// <summary>
        /// 连接地址
        /// </summary>
        public SocketAddress SocketAddress
        {
            get { return sadress; }
        }
        /// <summary>
        /// 套接字
        /// </summary>
        public Socket InternalSocket
        {
            get { return clientSocket; }
        }
        /// <summary>
        /// 连接状态
        /// </summary>
        public Boolean Connected
        {
            // False before the first Connect, when no socket exists yet.
            get { return clientSocket != null && clientSocket.Connected; }
        }
        public String IPString
        {
            get
            {
                if (clientSocket == null) return string.Empty;
                string tmpString = string.Empty;
                if (sadress.Size >= 8)
                {
                    Byte p = sadress[4];
                    tmpString = p.ToString();

                    int i;
                    for (i = 5; i < 8; i++)
                    {
                        tmpString += "." + sadress[i].ToString();
                    }
                }
                return tmpString;
            }
        }

        #endregion
        #region 用于事件处理并触发事件

        /// <summary>
        /// 连接事件处理
        /// </summary>
        /// <param name="e">Socket 事件参数</param>
        private void fireConnectEvent(SocketEventArgs e)
        {
            // Handlers run synchronously on whichever thread finished the operation: the caller's
            // thread for a synchronous completion, otherwise an I/O thread.
            if (OnConnectEvent != null)
            {
                OnConnectEvent(this, e);
            }
        }
        /// <summary>
        /// 断开事件处理
        /// </summary>
        /// <param name="e">Socket 事件参数</param>
        private void fireCloseEvent(SocketEventArgs e)
        {
            if (OnCloseEvent != null)
            {
                OnCloseEvent(this, e);
            }
        }
        /// <summary>
        /// 发送事件处理
        /// </summary>
        /// <param name="e">Socket 事件参数</param>
        private void fireSendEvent(SocketEventArgs e)
        {
            if (OnSendEvent != null)
            {
                OnSendEvent(this, e);
            }
        }
        /// <summary>
        /// 接收事件处理
        /// </summary>
        /// <param name="e">Socket 事件参数</param>
        private void fireReceiveEvent(SocketEventArgs e)
        {
            if (OnReceiveEvent != null)
            {
                OnReceiveEvent(this, e);
            }
        }
        /// <summary>
        /// 报错处理
        /// </summary>
        /// <param name="ex">Socket 异常</param>
        private void fireErrorEvent(SocketException ex)
        {
            if (OnErrorEvent != null)
            {
                // The args object is built only when a handler is subscribed.
                SocketEventArgs e = new SocketEventArgs();
                e.Error = ex;
                OnErrorEvent(this, e);
            }
        }

        #endregion

        #region 获取ipv6地址
        /// <summary>
        /// Splits serverIp on "&amp;&amp;". Only when the second part is "ipv6" does it return the
        /// first part with InterNetworkV6; otherwise it returns the current Host with InterNetwork.
        /// For example, "host&amp;&amp;ipv6" yields "host", while "host&amp;&amp;ipv4" leaves Host
        /// as it was. Parts after the second are ignored, and an exception is only logged.
        /// </summary>
        private void getIPType(string serverIp, out string newServerIp, out AddressFamily mIPType)
        {
            mIPType = AddressFamily.InterNetwork;
            // Connect passes the Host field itself as newServerIp, so in the non-IPv6 case this
            // assignment leaves Host unchanged.
            newServerIp = Host;
            try
            {
                if (!string.IsNullOrEmpty(serverIp))
                {
                    // The pattern has no regex metacharacters, so this is a plain split on the
                    // literal "&&".
                    string[] mStrTemp = System.Text.RegularExpressions.Regex.Split(serverIp, "&&");
                    if ((mStrTemp != null) && (mStrTemp.Length >= 2))
                    {
                        string IPType = mStrTemp[1];
                        if (IPType == "ipv6")
                        {
                            newServerIp = mStrTemp[0];
                            mIPType = AddressFamily.InterNetworkV6;
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                UnityEngine.Debug.LogError("GetIPv6 error:" + e);
            }
        }
        #endregion




        #region 具体操作方法
        /// <summary>
        /// 连接
        /// </summary>
        /// <param name="hostName">i.e: "www.google.com" with port = 80</param>
        internal void Connect(String hostName, Int32 port)
        {
            // Stores the target, then routes through the static GetIPv6CallBack with an "&&ipv4"
            // tag, so getIPType keeps the host as given. The static callback is overwritten by
            // every client that calls Connect.
            Host = hostName;
            Port = port;

            GetIPv6CallBack = Connect;
            GetIPv6CallBack(hostName + "&&ipv4");


        }
        /// <summary>
        /// Runs under lock(this) so it cannot interleave with ReConnect, Disconnect or PostReceive
        /// on this instance. The socket of any earlier attempt is closed first.
        /// </summary>
        void Connect(string formatHost)
        {
            try
            {
                // Defensive code
                lock (this)
                {
                    if (connectEventArgs != null)
                    {
                        Socket s = (Socket)connectEventArgs.UserToken;
                        try
                        {
                            s.Close();
                            adress = string.Empty;
                        }
                        catch
                        {
                            Debug.LogError("Disconnect");
                        }
                    }
                    //处理IP格式
                    AddressFamily newAddressFamily = AddressFamily.InterNetwork;
                    // newAddressFamily is overwritten here, but the socket family later comes from
                    // the chosen IPAddress, not from this value.
                    getIPType(formatHost, out Host, out newAddressFamily);
                    Debug.LogWarning(String.Format("转换后的IP {0}:{1}", Host, Port));
                    IPAddress ip = new IPAddress(0);
                    // A literal address is used directly. Otherwise DNS resolves the name and the
                    // last entry of AddressList is taken; with two entries, the second is used.
                    if (IPAddress.TryParse(Host, out ip) == false)
                    {
                        // Get the destination host info.
                        IPHostEntry hostInfo = Dns.GetHostEntry(Host);
                        var list = hostInfo.AddressList;
                        ip = list[list.Length - 1];
                    }

                    hostEndPoint = new IPEndPoint(ip, Port);
                    clientSocket = new Socket(hostEndPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                    // Send timeout of 10000 ms (10 s); ReConnect and the Disconnect fallback set
                    // the same value.
                    clientSocket.SendTimeout = 10000;

                    connectEventArgs = new SocketAsyncEventArgs();
                    connectEventArgs.UserToken = clientSocket;
                    connectEventArgs.RemoteEndPoint = hostEndPoint;
                    connectEventArgs.Completed += new EventHandler<SocketAsyncEventArgs>(OnConnect);

                    // ConnectAsync returns false when it finished synchronously. Completed is then
                    // not raised, so OnConnect is called here to keep the result from being lost.
                    Boolean completed = clientSocket.ConnectAsync(connectEventArgs);
                    if (!completed)
                    {
                        OnConnect(this.clientSocket, connectEventArgs);
                    }
                }
            }
            catch (SocketException ex)
            {
                // A resolution or connect failure still signals autoConnectEvent so that
                // waitConnect returns. It then reports the error code through the connect event.
                Debug.LogWarning("mylog:" + ex.ToString());
                autoConnectEvent.Set();

                SocketEventArgs e = new SocketEventArgs();

                e.Error = new SocketException(ex.ErrorCode);
                fireConnectEvent(e);
            }
        }

        /// <summary>
        /// Repeats the last connect with a new socket to the stored hostEndPoint, without resolving
        /// the host again. It requires an earlier Connect to have set hostEndPoint.
        /// </summary>
        internal void ReConnect()
        {
            lock (this)
            {
                if (connectEventArgs != null)
                {
                    Socket s = (Socket)connectEventArgs.UserToken;
                    try
                    {
                        s.Close();
                        adress = string.Empty;
                    }
                    catch
                    {
                        Debug.LogError("Disconnect");
                    }
                }
                clientSocket = new Socket(hostEndPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                clientSocket.SendTimeout = 10000;

                Debug.LogWarning("reconnect to " + hostEndPoint.ToString());
                connectEventArgs = new SocketAsyncEventArgs();
                connectEventArgs.UserToken = clientSocket;
                connectEventArgs.RemoteEndPoint = hostEndPoint;
                connectEventArgs.Completed += new EventHandler<SocketAsyncEventArgs>(OnConnect);

                Boolean completed = clientSocket.ConnectAsync(connectEventArgs);
                if (!completed)
                {
                    OnConnect(this.clientSocket, connectEventArgs);
                }
            }
        }

        /// <summary>
        /// Blocks until a connect attempt signals or the timeout in ms passes, and does not tell
        /// the caller which happened. Because the event auto-resets, a signal set before this call
        /// is consumed by it.
        /// </summary>
        internal void waitConnect(Int32 timeout = Timeout.Infinite)
        {
            autoConnectEvent.WaitOne(timeout);
        }

        /// <summary>
        /// 发送
        /// </summary>
        internal void Send(Byte[] buf)
        {

            // Each send gets its own args and uses the caller's array in place, so buf must stay
            // unchanged until the send completes.
            SocketAsyncEventArgs sae = new SocketAsyncEventArgs();
            sae.UserToken = clientSocket;
            sae.SetBuffer(buf, 0, buf.Length);
            sae.Completed += new EventHandler<SocketAsyncEventArgs>(IO_Completed);
            // The count is raised before SendAsync, so a completion on another thread cannot
            // decrement first and leave a negative count for waitSend to read.
            Interlocked.Increment(ref sendingCount);


            // Same synchronous-completion handling as for ConnectAsync: IO_Completed is invoked
            // directly.
            Boolean completed = clientSocket.SendAsync(sae);
            if (!completed)
            {
                IO_Completed(this.clientSocket, sae);
            }
        }
        /// <summary>
        /// Each completed send signals once, and the loop waits again while sends remain. With two
        /// sends pending, the first signal sees count 1 and waits again; the second sees 0 and
        /// breaks. A timed-out wait ends the loop even if sends remain.
        /// </summary>
        internal void waitSend(Int32 timeout = Timeout.Infinite)
        {
            Boolean signalResult;
            do
            {
                signalResult = autoSendReceiveEvents[SendOperation].WaitOne(timeout);
                if (signalResult && 0 >= Interlocked.Read(ref sendingCount))
                {
                    break;
                }
            } while (signalResult);
        }
        /// <summary>
        /// 断开
        /// </summary>
        internal void Disconnect()
        {

            // Closes the current socket under lock(this) and clears connectEventArgs, so the next
            // Connect or ReConnect skips its close step. It then raises the close event with error
            // code 0. Nothing happens if no socket was ever created.
            lock (this)
            {
                if (clientSocket != null)
                {
                    try
                    {
                        clientSocket.Close();
                        adress = string.Empty;
                    }
                    catch
                    {
                        // If Close threw while the socket still reports connected, a fresh
                        // unconnected socket to hostEndPoint replaces it.
                        if (Connected)
                        {
                            clientSocket = new Socket(hostEndPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                            clientSocket.SendTimeout = 10000;
                        }
                        Debug.LogError("Disconnect");
                    }
                    connectEventArgs = null;
                    SocketEventArgs e = new SocketEventArgs();
                    e.Error = new SocketException(0);

                    fireCloseEvent(e);
                }
            }
        }
        #endregion
        #region socket 回调
        /// <summary>
        /// Completion handler for connect, reached from ConnectAsync or called directly after a
        /// synchronous finish. On failure it raises the connect event with the SocketError code and
        /// signals the waiter. On success it raises the connect event with code 0 first, and only
        /// then records the local end point, signals the waiter and starts receiving.
        /// </summary>
        private void OnConnect(object sender, SocketAsyncEventArgs e)
        {
            // Success
            SocketError error = e.SocketError;
            if (error != SocketError.Success)
            {

                // General
                SocketEventArgs evt = new SocketEventArgs();
                evt.Error = new SocketException((Int32)error);
                fireConnectEvent(evt);
                autoConnectEvent.Set();
                return;
            }

            SocketEventArgs evt1 = new SocketEventArgs();
            evt1.Error = new SocketException(0);
            fireConnectEvent(evt1);
            try
            {
                // Throws ObjectDisposedException if the socket was closed right after connecting.
                // The waiter is still released, but no receive is posted.
                sadress = clientSocket.LocalEndPoint.Serialize();
            }
            catch (ObjectDisposedException)
            {
                //连接刚建立就被关闭
                autoConnectEvent.Set();
                return;
            }

            autoConnectEvent.Set();
            // Starts the receive loop; each successful receive posts the next one.
            PostReceive();

            // Scans all interfaces and stores a unicast address in adress: IPv4 addresses from
            // interfaces that support IPv4, IPv6 addresses from the rest. Later matches overwrite
            // earlier ones, so the last one found wins.
            NetworkInterface[] fNetworkInterfaces = NetworkInterface.GetAllNetworkInterfaces();

            foreach (NetworkInterface fNetAdapter in fNetworkInterfaces)
            {
                if (fNetAdapter.Supports(NetworkInterfaceComponent.IPv4))
                {
                    UnicastIPAddressInformationCollection fUnicastIPAddressInformationCollection = fNetAdapter.GetIPProperties().UnicastAddresses;
                    if (fUnicastIPAddressInformationCollection.Count > 0)
                    {
                        foreach (var ipa in fUnicastIPAddressInformationCollection)
                        {
                            if (ipa.Address.AddressFamily == AddressFamily.InterNetwork)
                            {
                                adress = ipa.Address.ToString();
                            }
                        }

                    }
                }
                else
                {
                    UnicastIPAddressInformationCollection fUnicastIPAddressInformationCollection = fNetAdapter.GetIPProperties().UnicastAddresses;
                    if (fUnicastIPAddressInformationCollection.Count > 0)
                    {
                        foreach (var ipa in fUnicastIPAddressInformationCollection)
                        {
                            if (ipa.Address.AddressFamily == AddressFamily.InterNetworkV6)
                            {
                                adress = ipa.Address.ToString();
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// 异步接收数据
        /// </summary>
        private void PostReceive()
        {
            // Each receive uses new args holding a slice borrowed from bufferMgr. SetBuffer
            // returning false means no slice was available. A borrowed slice must go back to the
            // pool once its data is copied or the receive is abandoned.
            SocketAsyncEventArgs readEventArgs = new SocketAsyncEventArgs();
            readEventArgs.UserToken = clientSocket;
            // Set buffer from the buffer pool.
            if (!bufferMgr.SetBuffer(readEventArgs))
            {

                // Memory buffer is full, throw error.
                fireErrorEvent(new SocketException(8));
                // After reporting error code 8 for the failed borrow, the connection is closed,
                // which ends the receive loop.
                Disconnect();
                return;
            }
            readEventArgs.Completed += new EventHandler<SocketAsyncEventArgs>(IO_Completed);


            //循环接收数据
            lock (this)
            {
                // The lock keeps the receive from being posted while Connect, ReConnect or
                // Disconnect is swapping or closing clientSocket. If the socket is already
                // disposed, the borrowed slice is returned and the loop stops.
                try
                {
                    Boolean completed = clientSocket.ReceiveAsync(readEventArgs);
                    // ReceiveAsync returning false means data was ready at once. Processing it
                    // inline recurses through ProcessReceive and PostReceive for as long as
                    // receives keep completing synchronously.
                    if (!completed)
                    {
                        IO_Completed(this.clientSocket, readEventArgs);
                    }
                }
                catch (ObjectDisposedException)
                {
                    //连接已断开, 不再接收
                    bufferMgr.FreeBuffer(readEventArgs);
                }
            }
        }
        /// <summary>
        /// 当socket接受或者发送数据后调用
        /// </summary>
        private void IO_Completed(object sender, SocketAsyncEventArgs e)
        {
            // Shared Completed handler for send and receive args. Connect args use OnConnect
            // instead, so any other operation is rejected with ArgumentException.
            switch (e.LastOperation)
            {
                case SocketAsyncOperation.Receive: // 异步接收
                    ProcessReceive(e);
                    break;
                case SocketAsyncOperation.Send://异步发送
                    ProcessSend(e);
                    break;
                default:
                    throw new ArgumentException("The last operation completed on the socket was not a receive or send");

            }

        }
        /// <summary>
        /// 当异步发送数据成功后调用
        /// </summary>
        private void ProcessSend(SocketAsyncEventArgs e)
        {
            // The count is decremented and the event signalled before the error check, so waitSend
            // is woken for failed sends too.
            Interlocked.Decrement(ref sendingCount);

            autoSendReceiveEvents[SendOperation].Set();
            bufferMgr.FreeBuffer(e);
            if (e.SocketError == SocketError.Success)
            {

                SocketEventArgs evt = new SocketEventArgs();
                evt.Error = new SocketException(0);
                fireSendEvent(evt);
            }
            else
            {
                ProcessError(e);
            }
        }
        /// <summary>
        /// 当异步接受数据后掉用
        /// </summary>
        private void ProcessReceive(SocketAsyncEventArgs e)
        {
            autoSendReceiveEvents[ReceiveOperation].Set();
            // A successful receive of zero bytes means the peer closed the connection, so it takes
            // the error path together with socket errors.
            if (e.SocketError == SocketError.Success && e.BytesTransferred > 0)
            {
                SocketEventArgs evt = new SocketEventArgs();
                evt.Error = new SocketException(0);
                // Copies out of the pool slice into an array of exactly BytesTransferred bytes,
                // because the slice is freed below and may be reused by the next receive. For
                // example, 300 bytes at Offset 32768 become a 300-byte array.
                Byte[] buf = new Byte[e.BytesTransferred];

                Array.Copy(e.Buffer, e.Offset, buf, 0, e.BytesTransferred);

                evt.Data = buf;


                // Frees the slice, raises the receive event, then posts the next receive, so
                // handlers see this data before another receive is started on this path.
                bufferMgr.FreeBuffer(e);
                fireReceiveEvent(evt);
                PostReceive();
            }
            else
            {
                // On close or error, the slice is returned and the socket is closed if it still
                // reports connected. The connect event is then raised with the Shutdown code so
                // listeners learn the link is gone.
                bufferMgr.FreeBuffer(e);
                ProcessError(e);


                SocketEventArgs evt = new SocketEventArgs();
                evt.Error = new SocketException((Int32)SocketError.Shutdown);
                fireConnectEvent(evt);

            }
        }
        /// <summary>
        /// 当socket错误时候调用
        /// </summary>
        private void ProcessError(SocketAsyncEventArgs e)
        {
            // Uses the socket carried in UserToken, which may be older than clientSocket. Only a
            // socket that still reports connected is closed and reported through the error event;
            // otherwise nothing happens.
            Socket s = e.UserToken as Socket;
            if (s.Connected)
            {
                // close the socket associated with the client
                try
                {
                    s.Close();
                    adress = string.Empty;
                }
                catch (Exception)
                {
                }
                fireErrorEvent(new SocketException((Int32)e.SocketError));
            }
        }
        #endregion

        #region 实现IDisposable接口
        /// <summary>
        /// Closes the three wait handles, after which waitConnect and waitSend can no longer wait
        /// on them, then closes the socket if it is connected. The buffer pool and event
        /// subscriptions are left as they are.
        /// </summary>
        public void Dispose()
        {

            autoConnectEvent.Close();
            autoSendReceiveEvents[SendOperation].Close();
            autoSendReceiveEvents[ReceiveOperation].Close();
            if (clientSocket.Connected)
            {
                try
                {
                    clientSocket.Close();
                    adress = string.Empty;

                }
                catch
                {
                    Debug.LogError("DISCONNECT");
                }

            }
        }

        #endregion


    }
}
