/*
 * Defines a protobuf-net contract of a required ret enum and two optional ints, crystal and vipLv,
 * under tags 1 to 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;
using core;

namespace ixvetec.S_FetchPreRechargeGift
{
	[Serializable, ProtoContract(Name="data")]
	public class data : IExtensible
	{
		private core.ProtoEnum.GeneralErrorResult _ret;
		/// <summary>
		/// Being required, ret is written on every serialize, even when its underlying value is 0,
		/// so the key byte 0x08 always appears.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name="ret", DataFormat = DataFormat.TwosComplement)]
		public core.ProtoEnum.GeneralErrorResult ret
		{
			get { return this._ret; }
			set { this._ret = value; }
		}
		private int _crystal;
		[ProtoMember(2, IsRequired = false, Name="crystal", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int crystal
		{
			get { return this._crystal; }
			set { this._crystal = value; }
		}
		private int _vipLv;
		/// <summary>
		/// vipLv at 0 is omitted; at 3 it is written as 0x18 0x03.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name="vipLv", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int vipLv
		{
			get { return this._vipLv; }
			set { this._vipLv = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
	}
	
}
