/*
 * Holds two optional ints, op under tag 1 and sub under tag 2, as a protobuf-net message with no
 * result code.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.S_HandleResult
{
	[Serializable]
	[ProtoContract(Name="data")]
	public class data : IExtensible
	{
		/// <summary>
		/// Both fields default to 0 and are skipped on write at that value, so a message with both
		/// at 0 has an empty body.
		/// </summary>
		private int _op;
		private int _sub;
		private IExtension extensionObject;

		public data()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[DefaultValue(0), ProtoMember(1, IsRequired=false, Name="op", DataFormat=DataFormat.TwosComplement)]
		public int op
		{
			get
			{
				return this._op;
			}
			set
			{
				this._op = value;
			}
		}

		[DefaultValue(0), ProtoMember(2, IsRequired=false, Name="sub", DataFormat=DataFormat.TwosComplement)]
		public int sub
		{
			get
			{
				return this._sub;
			}
			set
			{
				this._sub = value;
			}
		}
	}
}
