/*
 * Holds one protocol message: opcode and subcode bytes, a body kept in a MemoryStream, and a
 * sequence number. CrystalConnector builds incoming packets with the header already split off.
 * PacketData then decodes the body with protobuf-net into a type the caller names, caching the
 * result for GetPacketData and recording the class name that ProtolHandler logs. Outgoing bodies
 * can be filled with SetRawData and turned into a frame with SerializeWithSeqNum, whose layout
 * matches CrystalConnector.Send, or into the shorter opcode, subcode, body form of Serialize.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace CrystalNetClient
{
	/// <summary>
	/// 包装网上数据
	/// </summary>
	public class NetworkPacket
	{
		/// <summary>
		///1个字节的opcode，1个字节的subcode
		/// </summary>
		public const int HeaderSize = 2;

		/// <summary>
		/// 按功能分组的opcode
		/// </summary>
		public static class OpcodeType
		{
			public const byte EventMessage = 0x17;
			public const byte StarLangMessage = 0x18;
			public const byte SearchLevelMessage = 0x19;
		}
		
		#region private member
		/// <summary>
		/// Last object decoded by PacketData; null until then.
		/// </summary>
		object res = null;
		
		byte opcode = 0;
		byte subcode = 0;
		/// <summary>
		/// Codes passed to the most recent PacketData call.
		/// </summary>
		byte pullop = 0;
		byte pullsub = 0;
		string debugStr = string.Empty;
		string protoName = null;

        private MemoryStream _dataStream = new MemoryStream();
        
        public ushort seqnum = 0;
        /// <summary>
        /// Shared counter for outgoing sequence numbers, seeded from the clock so it starts between
        /// 0 and 49999.
        /// </summary>
        public static ushort Seqnum = (ushort) (DateTime.Now.ToFileTime() % 50000);
		
		#endregion
		
		
		#region public methods
		public NetworkPacket()
		{
           // Each packet made with this constructor takes the next number; the ushort cast wraps
           // 65535 round to 0.
           seqnum = NetworkPacket.Seqnum = (ushort)(NetworkPacket.Seqnum + 1);
		}

		/// <summary>
		/// Used for received packets: the sequence number comes from the frame and the shared
		/// counter is left alone; data must not be null.
		/// </summary>
		public NetworkPacket(byte opcode, byte subcode, byte[] data, ushort _seqnum)
		{
			this.opcode = opcode;
			this.subcode = subcode;
            this._dataStream.Write(data, 0, data.Length);
            this.seqnum = _seqnum;
		}

		public byte Opcode {
			set {
				opcode = value; 
			}
			get {
				return opcode; 
			}
		}

		public byte Subcode {
			set {
				subcode = value; 
			}
			get {
				return subcode; 
			}
		}

		public byte Pullop {
			set {
				pullop = value; 
			}
			get {
				return pullop; 
			}
		}

		public byte Pullsub {
			set {
				pullsub = value; 
			}
			get {
				return pullsub; 
			}
		}

		public  string ProtoClassName {
			set {
				protoName = value;
			}
			
			get {
				return protoName;
			}
		}


        public MemoryStream RawDataStream
        {
            get
            {
                return _dataStream;
            }
        }

        public byte[] GetRawData()
        {
            return this._dataStream.ToArray();
        }

        public void SetRawData(byte[] data, int offset, int count)
        {
            this._dataStream.Write(data, offset, count);
        }
        /// <summary>
        /// 获取数据+2长度，（opcode和subopcode的长度）
        /// </summary>
        public int Length
        {
			get {
                return  (int)_dataStream.Length + NetworkPacket.HeaderSize;
			}
		}

        /// <summary>
        /// 反序列化，将data转化为opcode,subcode,relybody
        /// data不能包括2个字节的总长度的信息
        /// </summary>
        /// <param name="data">保存着useful的网络数据流.不包括2个字节的总长度的信息</param>
        public void Unserialize(byte[] data)
		{
            // Byte 0 sets the opcode, byte 1 the subcode, and the rest is written from the start
            // of the stream; with fewer bytes the missing fields keep their values.
            this._dataStream.Seek(0, SeekOrigin.Begin);
            this._dataStream.Position = 0;


            if (data.Length >= 1)
            {
                this.opcode = data[0];
            }

            if (data.Length >= 2)
            {
                this.subcode = data[1];
            }
           
            if (data.Length > 2)
            {
                this._dataStream.Write(data, 2, data.Length - 2);
            }


		}

		/// <summary>
		/// 序列化，将opcode,subcode,relybody转化为data
        /// 不包括2个字节的总长度的信息
		/// </summary>
		/// <returns></returns>
		public byte[] Serialize()
		{
			// Length adds 2 to the body size, e.g. a 5-byte body gives 7 bytes: opcode, subcode,
			// then the body.
			byte[] data = new byte[Length];
			data[0] = opcode;
			data[1] = subcode;
            this._dataStream.ToArray().CopyTo(data, 2);
			
			return data;
		}

        /// <summary>
        /// 序列化，将opcode,subcode,relybody,序号转化为data
        /// </summary>
        /// <returns></returns>
        public byte[] SerializeWithSeqNum(ushort seqnum)
        {
            // The frame is six bytes longer than the body; e.g. a 4-byte body gives length bytes
            // 00 0A, then opcode, subcode, the sequence number high byte first, and the body.
            MemoryStream ms = new MemoryStream((int)(this._dataStream.Length + 6));

            //计算长度，整个数据包的长度，包括自己本身2位的长度
            ms.Write(BigEndianUIntHelper.ToBytes((short)(this._dataStream.Length + 6)), 0, 2);
            ms.WriteByte(this.opcode);
            ms.WriteByte(this.subcode);
            ms.Write(BigEndianUIntHelper.ToBytes(seqnum), 0, 2);
            ms.Write(this._dataStream.ToArray(), 0, (int)this._dataStream.Length);

            return ms.ToArray();
        }


		/// <summary>
		/// Protobuf object method to get the packet data. This call must used carefully.
		/// </summary>
		/// <param name="_pullop"></param>
		/// <param name="_pullsub"></param>
		/// <returns>返回一个类</returns>
		public T PacketData<T>(int _pullop, int _pullsub)
		{
            try
            {
                pullop = (byte)_pullop;
                pullsub = (byte)_pullsub;


                // Rewinds so decoding starts at the first body byte even after an earlier read
                // moved the position.
                this._dataStream.Seek(0, SeekOrigin.Begin);
                this._dataStream.Position = 0;
                res = ProtoBuf.Serializer.Deserialize<T>(this._dataStream);

				// SetDebugStr is conditional on MJ_DEBUG; without that symbol the call and its
				// arguments are dropped, and debugStr stays empty.
				SetDebugStr(CommonUtility.GetInfoPropertys(res),"unabel to indentify");

				// Overwrites the name SetDebugStr stores, so the type name is what FireMessage
				// logs.
				ProtoClassName = typeof(T).FullName;
                return (T)res;
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}
	
		/// <summary>
		/// Returns the object cached by the last PacketData call without decoding; before any such
		/// call res is null, which gives null for a reference type and a NullReferenceException for
		/// a value type.
		/// </summary>
		public T GetPacketData<T>()
		{
			return (T)res;
		}
		
		[System.Diagnostics.Conditional("MJ_DEBUG")]
		public void SetDebugStr(string _msg,string _type = "unabel to indentify")
		{
			debugStr = _msg;
			ProtoClassName = _type;
		}
		
		public string  GetDebugStr() {
			return debugStr;
		}
		
		#endregion

    }
}
