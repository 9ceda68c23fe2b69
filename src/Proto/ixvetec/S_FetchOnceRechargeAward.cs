/*
 * Defines a protobuf-net contract of a required ret enum and three optional ints, award, item and
 * count, where each optional int is skipped on write while it equals its DefaultValue of 0, so a
 * reader cannot tell an explicit zero from an absent field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;
using core;

namespace ixvetec.S_FetchOnceRechargeAward
{
	[Serializable, ProtoContract(Name="data")]
	public class data : IExtensible
	{
		private core.ProtoEnum.GeneralErrorResult _ret;
		[ProtoMember(1, IsRequired = true, Name="ret", DataFormat = DataFormat.TwosComplement)]
		public core.ProtoEnum.GeneralErrorResult ret
		{
			get { return this._ret; }
			set { this._ret = value; }
		}
		private int _award;
		[ProtoMember(2, IsRequired = false, Name="award", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int award
		{
			get { return this._award; }
			set { this._award = value; }
		}
		private int _item;
		/// <summary>
		/// TwosComplement writes plain varints: item 300 becomes key 0x18 then 0xAC 0x02, but a
		/// negative value takes ten bytes.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name="item", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int item
		{
			get { return this._item; }
			set { this._item = value; }
		}
		private int _count;
		[ProtoMember(4, IsRequired = false, Name="count", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int count
		{
			get { return this._count; }
			set { this._count = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
	}
	
}
