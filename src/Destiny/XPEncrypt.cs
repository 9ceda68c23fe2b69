/*
 * Pads a byte array into whole 8-byte blocks with a trailer, then encodes each block with a
 * five-round Feistel-style network keyed by the caller's key and four fixed words. encrypt stores
 * the data, paddingAndMakeBuffer builds eBuffer and sets eSize, and doEncrypt reads the buffer
 * block by block into a new rewound stream. The instance keeps per-call state in its fields, so
 * concurrent calls on one object would interfere.
 */
using System;

namespace ConsoleApplication1
{
	
	public class XPEncrypt
	{
	    public static int ALIGN = 8;
		public static int MAGIC = 0x45677654;
		private byte[] eData;
		private System.IO.MemoryStream eBuffer;
		private int eSize;
		private int key;
		
		public XPEncrypt(int key)
		{
			this.key = key;
		}
		
		
		public System.IO.MemoryStream encrypt(System.IO.MemoryStream data)
		{
			return encrypt(data.ToArray());
		}
		
		public System.IO.MemoryStream encrypt(byte[] data)
		{
			if (data == null)
			{
				return null;
			}
			eData = data;
			paddingAndMakeBuffer();
			
			return doEncrypt();
		}
		private System.IO.MemoryStream doEncrypt()
		{
			System.IO.MemoryStream res = new System.IO.MemoryStream(eSize);
			byte[] buf = new byte[ALIGN];
			XPEncryptGroup xpGroup = new XPEncryptGroup(key);
			
			eBuffer.Seek(0, System.IO.SeekOrigin.Begin);
			
			// Capacity equals eSize here. Each block is read as a big-endian 64-bit value,
			// encoded, and written back big-endian.
			for(int i=0; i < eBuffer.Capacity; i+= ALIGN)
			{   
				eBuffer.Read(buf, 0, XPEncrypt.ALIGN);       
	            Int64 data = BitConverter.ToInt64(buf,0);
				Int64 code = xpGroup.encode( System.Net.IPAddress.NetworkToHostOrder(data));
				
				data = System.Net.IPAddress.HostToNetworkOrder(code);
	            res.Write(BitConverter.GetBytes(data),0,XPEncrypt.ALIGN);
				
			}
			res.Seek(0, System.IO.SeekOrigin.Begin);
			return res;
		}
		
		private void paddingAndMakeBuffer()
		{
			int dataLen = eData.Length;
			int isFit = 0;
			int padLen = 0;
			 
			// The length is padded so that data, zero padding and the length word fill whole
			// blocks. For example, 5 bytes gives isFit 0 and padLen 11, which is 7 zeros plus the
			// 4-byte length, for 16 bytes. The final 8 bytes make eSize 24. Empty input gives 8
			// bytes plus 8, so 16.
			isFit = (dataLen & 7) + 3 & 7;
			
			padLen = XPEncrypt.ALIGN + 3 - isFit;
			
			int paddingLen = padLen - sizeof(Int32);
			
			eSize = dataLen + padLen + XPEncrypt.ALIGN;
			eBuffer = new System.IO.MemoryStream(eSize);
			eBuffer.Write(eData, 0, eData.Length);
			
			for (int i=0; i<paddingLen; i++)
			{
				eBuffer.WriteByte(0);
			}
			Int32 tmp = System.Net.IPAddress.HostToNetworkOrder(dataLen);
			
			eBuffer.Write(BitConverter.GetBytes(tmp), 0, sizeof(Int32));
			
			dataLen = 0;
			int i2=0;
			byte[] tmp2 = new byte[XPEncrypt.ALIGN];
			
			eBuffer.Seek(0, System.IO.SeekOrigin.Begin);

			// Sums every 32-bit word before the last block as big-endian integers; the sum wraps
			// on overflow in the default unchecked context. The reads leave the position at eSize
			// minus 8, where the magic and the sum are then written.
			for (i2=0; i2 < eBuffer.Capacity - XPEncrypt.ALIGN; i2+= sizeof(Int32))
			{
				eBuffer.Read(tmp2,0, sizeof(Int32));
				tmp = BitConverter.ToInt32(tmp2,0);
				dataLen += System.Net.IPAddress.NetworkToHostOrder(tmp);
			}
			
			
			tmp = System.Net.IPAddress.HostToNetworkOrder(MAGIC);
			eBuffer.Write(BitConverter.GetBytes(tmp), 0, sizeof(Int32));
			
			
			
			
			tmp = System.Net.IPAddress.HostToNetworkOrder(dataLen);
			
			eBuffer.Write(BitConverter.GetBytes(tmp), 0, sizeof(Int32));
		}
	}
	
	public class XPEncryptGroup
	{
		int[] keys;

		public XPEncryptGroup(int key)
		{
			keys = new int[5];
			keys[0] = key;
		    keys[1] = (int)Convert.ToUInt32(0x11111111u);
		    keys[2] = (int)Convert.ToUInt32(0x22222222u);
		    keys[3] = (int)Convert.ToUInt32(0x33333333u);
		    keys[4] = (int)Convert.ToUInt32(0x44444444u);
		
		}
		
		
		
		
		 

		
		public Int64 encode(Int64 data)
		{
			Pair p = new Pair(data);
			// Each round maps (a, b) to (b XOR f(key, a), a). The closing swap lets decode, which
			// runs the same rounds in reverse key order, undo encode.
			for (int i=0; i<keys.Length;i++)
			{
				p.round(keys[i]);
			}
			p.exchange();
			return p.getValue();
		}

	    public Int64 decode(Int64 data)
		{
		   Pair p = new Pair(data);  
			for (int i=keys.Length - 1; i>=0; --i)
			{
				p.round(keys[i]);
			}
			p.exchange();
			return p.getValue();			
		}
		
		public static  XPEncryptGroup instance;

	    private class Pair
		{
			int a;
			int b;

			public Pair(int _a, int _b)
			{
				a = _a;
				b = _b;
			}
			
			public Pair(Int64 data)
			{
				// The high 32 bits become a and the low 32 bits become b.
				Int32 _a = (Int32)((data >> 32) & 0xFFFFFFFF);
				Int32 _b = (Int32)(data & 0xFFFFFFFF);
				a = _a;
				b = _b;
			}                                       

			public void exchange()
			{
				int tmp = a;
				a = b;
				b = tmp;
			}

			public void round(int key)
			{
				int tmp = a;
				a = b ^ secretMap(key, a);
				b = tmp;
			}

			public int secretMap(int x, int y)
			{
				// The multiplication wraps in 32 bits before the XOR.
				return  x * y ^ Convert.ToInt32(737934331);
			}


			public Int64 getValue()
			{
				Int64 tmpA = (Int64)(((Int64)a) << 32);
				// b is masked so its sign does not spread into the high half.
				Int64 tmpValue = tmpA | ((Int64) b & (Int64)0xFFFFFFFF);
				return tmpValue;
			}

		}
	}
}
