/*
 * Frames outgoing messages and splits the incoming byte stream into packets for a SocketClient.
 * Each frame is a 2-byte big-endian total length that counts the header, one opcode byte, one
 * subcode byte, a 2-byte big-endian sequence number, then the body. Socket callbacks do not call
 * game code directly: connect, receive and error events become NetMsgItem entries in a locked
 * NetMsgQueue. DispactchMessage later drains that queue, sending data packets to
 * ProtolHandler.FireMessage and connect or error results to the OnConnect and OnSocketError
 * subscribers.
 */
using System;
using System.Linq;
using System.IO;

using System.Net.Sockets;

namespace CrystalNetClient
{ 
	/// <summary>
	/// 网络数据流连接器（Server端）
	/// 1. 连接到流Server端
	/// 2. 从流中读取出返回数据，并分派
	/// </summary>
	public class CrystalConnector
	{
		/// <summary>
		/// The client's events are hooked here, so the results of any later Connect reach the
		/// queue.
		/// </summary>
		public CrystalConnector(int bufferSize, int bufferCount = 100)
		{
			this._client = new SocketClient (bufferSize, bufferCount);
			this._client.OnConnectEvent += new EventHandler<SocketEventArgs> (_client_OnConnectEvent);
			this._client.OnReceiveEvent += new EventHandler<SocketEventArgs> (_client_OnReceiveEvent);
			this._client.OnErrorEvent += new EventHandler<SocketEventArgs> (_client_OnErrorEvent);
		}
		
        
		public event NetEventHandler OnSocketError;
		public event NetEventHandler OnConnect;
		

		
		public bool Connected
		{
			get { return this._client.Connected; }
		}

        public bool isEndPointArrive
        {
            get { return this._client.SocketAddress != null; }
        }

        public string SocketAddress
        {
            get { return this._client.IPString; }
        }
		//==enable
		public bool Enable
		{
			get { return this._enable; }
			set { this._enable = value; }
		}
        
        /// <summary>
        /// True while any item waits for DispactchMessage, including connect and error items, not
        /// only data.
        /// </summary>
        public bool DataAvailable
        {
            get
            {
                return !this.msgqueue.empty();
            }
        }

		/// <summary>
		/// 连接到服务器
		/// </summary>
		public void Connect(string hostname, int port)
		{
			_client.Connect (hostname, port);

		}

		/// <summary>
		/// 关闭连接
		/// </summary>
		public  void Close()
		{
			if (_client != null)
            {
				_client.Disconnect ();
			}
            // Drops undelivered items and any half-received frame, so nothing from the old
            // connection is dispatched or joined to the bytes of the next one.
            this.msgqueue.clear();
            this._backBuffer.SetLength(0);
		}
        /// <summary>
        /// 重连接到服务器
        /// </summary>
        public void ReConnect()
        {
            if (_client != null)
            {
                // The partial frame belongs to the old connection, and keeping it would misalign
                // the first frame read after reconnecting; unlike Close, queued items are kept.
                this._backBuffer.SetLength(0);
                _client.ReConnect();
            }
        }

		/// <summary>
		/// 发送数据，内部包装上opCode,subCode,seqnum
		/// </summary>
		/// <param name="opCode">操作码</param>
		/// <param name="subCode">子操作码</param>
        /// <param name="seqnum">序号</param>
		/// <param name="proto">数据</param>
		public  void Send(int opCode, int subCode, ushort seqnum, byte[] proto)
		{
            // When not connected, an error item is queued for OnSocketError, and the frame is
            // still built and handed to the client.
            if (!this.Connected)
            {
                this.addMsg(NetMsgType.MsgType_Error, null, new System.Net.Sockets.SocketException(10057));
            }
			int protoLen = 0;
            byte[] protoArray;
			if (proto == null) 
			{
                protoArray = new byte[0];
				protoLen = 0;
			}
			else
            {
                protoArray = proto;
				protoLen =  proto.Length;
			}
			// The length is cast to a signed 16-bit value, so header plus body must stay within
			// 32767 bytes; e.g. a 4-byte body gives length 10, sent as 00 0A.
			short totallength = (short) (protoLen + HeaderLength);
			MemoryStream ms = new MemoryStream(protoLen + HeaderLength);

			byte[] totallengthArray = BigEndianUIntHelper.ToBytes (totallength);
            ms.Write(totallengthArray, 0, 2);//包头
            // Only the low byte of opCode and subCode is written, e.g. 0x117 goes out as 0x17.
            ms.WriteByte ((byte)opCode);
			ms.WriteByte ((byte)subCode);
            byte[] seqnumArray = BigEndianUIntHelper.ToBytes(seqnum);
            ms.Write(seqnumArray, 0, 2);//包头
            
            ms.Write(protoArray, 0, protoLen);//包体
            
            _client.Send(ms.ToArray());
		}
		
		/// <summary>
		/// Overloads without a subCode send subcode 0.
		/// </summary>
		public  void Send(int opCode, ushort seqnum, byte[] proto)
		{
			this.Send (opCode, 0, seqnum, proto);
		}

		public  void Send(int opCode, int subCode, ushort seqnum, ProtoBuf.IExtensible proto)
		{
            if (!this.Connected)
            {
                this.addMsg(NetMsgType.MsgType_Error, null, new System.Net.Sockets.SocketException(10057));
            }
			// The message is serialized first so its length is known for the header; the frame
			// layout matches the byte[] overload.
			MemoryStream dms = new MemoryStream();
			ProtoBuf.Serializer.Serialize<ProtoBuf.IExtensible>(dms, proto);
			short totallength = (short)(dms.Length + HeaderLength);
			MemoryStream ms = new MemoryStream();
			byte[] totallengthArray = BigEndianUIntHelper.ToBytes (totallength);
            ms.Write(totallengthArray, 0, 2);//长度
			ms.WriteByte ((byte)opCode);
			ms.WriteByte ((byte)subCode);
            byte[] seqnumArray = BigEndianUIntHelper.ToBytes(seqnum);
            ms.Write(seqnumArray, 0, 2);//包头
            dms.WriteTo(ms);//包体
            
			_client.Send(ms.ToArray());
		}
		
		public  void Send(int opCode, ushort seqnum, ProtoBuf.IExtensible proto) 
		{
			this.Send(opCode, 0, seqnum, proto);
		}

		/// <summary>
		/// Sends the bytes unchanged with no header, so a caller wanting a framed message supplies
		/// the whole frame, e.g. from NetworkPacket.SerializeWithSeqNum.
		/// </summary>
		public  void Send(byte[] bytes) 
		{
			this._client.Send (bytes);
		}

		public  void WaitConnect(int timeout = -1) {
			if (_client != null) {
				_client.waitConnect(timeout);
			}
		}

		public  void WaitSend(int timeout = -1) {
			if (_client != null) {
				_client.waitSend(timeout);
			}
		}

		private  void _client_OnConnectEvent(object sender, SocketEventArgs e)
        {
            // Only a Success code reaches OnConnect; a failed connect is queued as an error for
            // OnSocketError. The exception object is kept in both cases because the Fire methods
            // ignore null.
            if (e.Error.SocketErrorCode == SocketError.Success)
            {
                this.addMsg(NetMsgType.MsgType_Connected, null, e.Error);
            }
            else
            {
                this.addMsg(NetMsgType.MsgType_Error, null, e.Error);
            }
		}

		private  void _client_OnErrorEvent(object sender, SocketEventArgs e)
        {
            this.addMsg(NetMsgType.MsgType_Error, null, e.Error);
		}

        public void FireConnectEvent(SocketException ex)
        {
            if (ex == null)
            {
                return;
            }
            if (this.OnConnect != null)
            {
                this.OnConnect(this, ex);
            }
        }

        public void FireErrorEvent(SocketException ex)
        {
            if (ex == null)
            {
                return;
            }
            if (this.OnSocketError != null)
            {
                this.OnSocketError(this, ex);
            }
        }

        /// <summary>
		/// 收到数据后读取数据并分派
		/// </summary>
		private  void _client_OnReceiveEvent(object sender, SocketEventArgs e)
		{
            // A null or empty read is queued as an error item rather than parsed.
            if (e.Data != null && e.Data.Length > 0)
            {
                
                this._backBuffer.Write(e.Data, 0, e.Data.Length);

                // Loops because one read can carry several frames; the loop stops once fewer than
                // six bytes remain or the next frame is incomplete.
                while (this._backBuffer.Length >= 6)//至少得有2个字节的总长度，一个opcode和一个subopcode
                {
                    byte[] totalArray = this._backBuffer.ToArray();
                    short totallength = BigEndianUIntHelper.ToShort(totalArray);
                    byte opcode = totalArray[2];
                    byte subcode = totalArray[3];
                    ushort seqnum = BigEndianUIntHelper.ToUShort(totalArray, 4);

                    // A length below the header size is rejected; the exception leaves the buffer
                    // as it is and propagates out of this callback.
                    if (totallength < HeaderLength)
                    {
                        throw new Exception("_client_OnReceiveEvent received error message, length = " + totallength);
                    }

                    // An incomplete frame stays buffered until more bytes arrive.
                    if (totallength > totalArray.Length)
                    {
                        break;
                    }

                    // The body excludes the six header bytes; a frame of exactly six bytes gives
                    // an empty body.
                    byte[] packdata = new byte[totallength - 6];
                    Array.Copy(totalArray, 6, packdata, 0, totallength - 6);

                    NetworkPacket np = new NetworkPacket(opcode, subcode, packdata, seqnum);

                    this.addMsg(NetMsgType.MsgType_Data, np);

                    // Shifts the unread remainder to the front: e.g. 16 buffered bytes with a
                    // 10-byte frame leave 6, written from position 0, after which the position
                    // sits at their end so the next read appends.
                    this._backBuffer.Seek(0, SeekOrigin.Begin);
                    this._backBuffer.SetLength(totalArray.Length - totallength);
                    this._backBuffer.Write(totalArray, totallength, totalArray.Length - totallength);


                }
            }
            else
            {
                this.addMsg(NetMsgType.MsgType_Error, null, new System.Net.Sockets.SocketException(10058));
            }

		}

        /// <summary>
        /// Filled from socket callbacks and drained only by DispactchMessage; NetMsgQueue locks
        /// each call.
        /// </summary>
        private NetMsgQueue msgqueue = new NetMsgQueue();
        private void addMsg(NetMsgType type, NetworkPacket np)
        {
            NetMsgItem msg = new NetMsgItem();
            msg.Type = type;
            msg.Np = np;

            this.msgqueue.put(msg);
        }

        private void addMsg(NetMsgType type, NetworkPacket np, System.Net.Sockets.SocketException error)
        {
            NetMsgItem msg = new NetMsgItem();
            msg.Type = type;
            msg.Np = np;
            msg.Error = error;

            this.msgqueue.put(msg);
        }

        /// <summary>
        /// Does nothing while Enable is false, leaving items queued. Otherwise it empties the queue
        /// in arrival order on the calling thread, so handlers run wherever this is called; an
        /// exception from a handler ends the loop and leaves later items for the next call.
        /// </summary>
        public void DispactchMessage()
        {
            if (!this._enable)
            {
                return;
            }
            while (!this.msgqueue.empty())
            {
                NetMsgItem item = this.msgqueue.get();

                if (item == null)
                {
                    continue;
                }

                if (item.Type == NetMsgType.MsgType_Data)
                {
                    NetworkPacket np = item.Np;
                    if (np != null)
                    {
                        PluginSingleton<ProtolHandler>.Instance.FireMessage(np);
                    }
                }
                else if (item.Type == NetMsgType.MsgType_Error)
                {
                    this.FireErrorEvent(item.Error);
                }
                else if (item.Type == NetMsgType.MsgType_Connected)
                {
                    this.FireConnectEvent(item.Error);
                }

            }

        }


        #region private methods
        
        /// <summary>
        /// Combined size of the length, opcode, subcode and sequence number fields.
        /// </summary>
        private const int HeaderLength = 6;

        private SocketClient _client = null;

        private bool _enable = true;

		/// <summary>
		/// Holds received bytes that do not yet form a complete frame; its position stays at the
		/// end so new data is appended.
		/// </summary>
		private MemoryStream _backBuffer=new MemoryStream(1024);
		
		#endregion
		
		
	}
	
}//end of namespace
