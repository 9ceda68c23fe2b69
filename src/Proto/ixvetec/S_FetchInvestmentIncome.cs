/*
 * Defines a protobuf-net contract of four fields: a required ret enum, an optional award int, a
 * required income message of type core.UniformItem.data and an optional total int; the serializer
 * matches fields by tag, not by property order, so tags 1 to 4 fix each field's identity on the
 * wire and renumbering one would no longer match data written under the old tag.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;
using core;

namespace ixvetec.S_FetchInvestmentIncome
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
		[DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, Name="award", DataFormat = DataFormat.TwosComplement)]
		public int award
		{
			get { return this._award; }
			set { this._award = value; }
		}
		private core.UniformItem.data _income;
		/// <summary>
		/// Message fields are length-delimited, so income's key byte is (3 &lt;&lt; 3) | 2 = 0x1A.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name="income", DataFormat = DataFormat.Default)]
		public core.UniformItem.data income
		{
			get { return this._income; }
			set { this._income = value; }
		}
		private int _total;
		[ProtoMember(4, IsRequired = false, Name="total", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int total
		{
			get { return this._total; }
			set { this._total = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
	}
	
}
